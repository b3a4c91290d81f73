// Stand-in for the engine (UnityEngine): assets read from the Resources folder beside the program, prefabs the example
// registers, and the speaker (an AudioSource prints what it plays).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        static string Root
        {
            get { return Path.Combine(AppContext.BaseDirectory, "Resources"); }
        }

        /// <summary>Makes a built object a prefab asset: it leaves the scene and gets no lifecycle calls.</summary>
        public static void Register(string path, GameObject prefab)
        {
            prefab.transform.Detach();
            prefab.asset = true;
            prefabs[path] = prefab;
        }

        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T) == typeof(GameObject))
            {
                // Only objects given to Register load as GameObjects here, unlike Unity, which
                // loads prefabs saved under a Resources folder.
                prefabs.TryGetValue(path, out GameObject prefab);
                return prefab as T;
            }
            string file = Extensions<T>().Select(ext => Path.Combine(Root, path + ext)).FirstOrDefault(File.Exists);
            return file == null ? null : (T)Read(file, typeof(T));
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            string dir = Path.Combine(Root, path);
            if (!Directory.Exists(dir))
            {
                return new T[0];
            }
            string[] exts = Extensions<T>();
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories)
                .Where(f => exts.Contains(Path.GetExtension(f)))
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => (T)Read(f, typeof(T)))
                .ToArray();
        }

        /// <summary>
        /// Only these file types are found here, unlike Unity, which imports many more formats.
        /// </summary>
        static string[] Extensions<T>()
        {
            if (typeof(T) == typeof(TextAsset))
            {
                return new[] { ".json", ".txt" };
            }
            if (typeof(T) == typeof(AudioClip))
            {
                return new[] { ".wav" };
            }
            return new[] { ".png" };
        }

        static Object Read(string file, Type type)
        {
            string key = type.Name + ":" + file;
            if (loaded.TryGetValue(key, out Object asset))
            {
                return asset;
            }
            string name = Path.GetFileNameWithoutExtension(file);
            if (type == typeof(TextAsset))
            {
                asset = new TextAsset { name = name, text = File.ReadAllText(file) };
            }
            else if (type == typeof(AudioClip))
            {
                asset = new AudioClip { name = name };
            }
            else
            {
                // A PNG's width and height are the big-endian ints at bytes 16 and 20.
                byte[] png = File.ReadAllBytes(file);
                // Only the size is read, unlike a Unity Texture2D, which holds pixels; a file
                // under 24 bytes gives 0 for both.
                var texture = new Texture2D { name = name, width = BigEndian(png, 16), height = BigEndian(png, 20) };
                asset = type == typeof(Sprite) ? new Sprite { name = name, texture = texture } : (Object)texture;
            }
            loaded[key] = asset;
            return asset;
        }

        static int BigEndian(byte[] b, int at)
        {
            return b.Length < at + 4 ? 0 : b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3];
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class Texture2D : Object
    {
        public int width;
        public int height;
    }

    public class Sprite : Object
    {
        public Texture2D texture;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        public bool playOnAwake = true;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            // isPlaying never turns false on its own, and loop and playOnAwake are never read
            // here, unlike Unity, where a finished clip stops and playOnAwake starts playback on
            // awake.
            isPlaying = clip != null;
            Print("");
        }

        public void Pause()
        {
            isPlaying = false;
            Print(" paused");
        }

        public void UnPause()
        {
            isPlaying = clip != null;
            Print(" resumed");
        }

        void Print(string what)
        {
            if (clip != null)
            {
                Console.WriteLine("[sound] " + clip.name + what);
            }
        }
    }

    public class Animator : Behaviour
    {
        /// <summary>
        /// Empty here; Unity sets the named trigger parameter on the controller.
        /// </summary>
        public void SetTrigger(string name)
        {
        }
    }
}
