// Stand-in for the engine (UnityEngine): the runtime loop that the example and the tests drive in place of the engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 0.02f;

        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static bool loading;
        internal static string activeScene = "";
        internal static HashSet<KeyCode> keysUp = new HashSet<KeyCode>();
        static HashSet<KeyCode> keysPressed = new HashSet<KeyCode>();
        static string pendingScene;
        static int frame;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Builds the objects of the named scene; set by the program that plays the engine's part.</summary>
        public static Action<string> SceneBuilder;

        /// <summary>Exceptions thrown by scripts: printed and kept, as the engine logs them and goes on.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        public static bool QuitRequested { get; internal set; }

        public static IReadOnlyList<GameObject> Roots
        {
            get { return roots; }
        }

        /// <summary>Runs build with lifecycle calls held back, then wakes every active object: the whole tree exists first.</summary>
        public static void Build(Action build)
        {
            loading = true;
            try
            {
                build();
            }
            finally
            {
                loading = false;
            }
            foreach (GameObject root in roots.ToList())
            {
                AwakeTree(root);
            }
        }

        public static void PressKey(KeyCode key)
        {
            keysPressed.Add(key);
        }

        /// <summary>One frame: Start for new behaviours, FixedUpdate, Update, coroutines, then a pending scene load.</summary>
        public static void Step()
        {
            frame++;
            // Time moves exactly FrameTime per Step, unlike Unity, where it follows the real
            // clock.
            Time.time = frame * FrameTime;
            keysUp = keysPressed;
            keysPressed = new HashSet<KeyCode>();
            StartPending();
            // FixedUpdate runs once per Step here, unlike Unity, which runs it on its own fixed
            // timestep, zero or several times in a frame.
            foreach (MonoBehaviour b in Running())
            {
                Call(b, "FixedUpdate");
            }
            StartPending();
            foreach (MonoBehaviour b in Running())
            {
                Call(b, "Update");
            }
            foreach (Coroutine co in coroutines.ToList())
            {
                if (coroutines.Contains(co) && Time.time + 0.0001f >= co.resumeAt && !co.Advance())
                {
                    coroutines.Remove(co);
                }
            }
            keysUp.Clear();
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                LoadNow(scene);
            }
        }

        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds / FrameTime); i++)
            {
                Step();
            }
        }

        /// <summary>Destroys everything and clears time, keys, settings and saved values (for tests).</summary>
        public static void Reset()
        {
            foreach (GameObject root in roots.ToList())
            {
                Object.Destroy(root);
            }
            coroutines.Clear();
            Errors.Clear();
            keysPressed.Clear();
            pendingScene = null;
            activeScene = "";
            frame = 0;
            Time.time = 0;
            QuitRequested = false;
            Screen.width = 1080;
            Screen.height = 1920;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            PlayerPrefs.DeleteAll();
        }

        internal static void RequestScene(string name)
        {
            pendingScene = name;
        }

        static void LoadNow(string name)
        {
            foreach (GameObject root in roots.Where(r => !r.dontDestroy).ToList())
            {
                Object.Destroy(root);
            }
            activeScene = name;
            Console.WriteLine("[scene] " + name);
            Build(() => SceneBuilder?.Invoke(name));
        }

        internal static void AwakeTree(GameObject go)
        {
            if (!go.activeInHierarchy)
            {
                return;
            }
            foreach (Component comp in go.components.ToList())
            {
                Wake(comp);
            }
            foreach (Transform child in go.transform.children.ToList())
            {
                AwakeTree(child.gameObject);
            }
        }

        internal static void Wake(Component comp)
        {
            if (comp is MonoBehaviour b && !b.awoken && !b.destroyed && b.gameObject.activeInHierarchy)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
        }

        internal static void CallOnDestroy(GameObject go)
        {
            var all = new List<MonoBehaviour>();
            Collect(go.transform, all);
            foreach (MonoBehaviour b in all)
            {
                Call(b, "OnDestroy");
            }
        }

        internal static void DropCoroutines()
        {
            coroutines.RemoveAll(co => co.owner.destroyed || !co.owner.gameObject.activeInHierarchy);
        }

        static void StartPending()
        {
            List<MonoBehaviour> fresh;
            while ((fresh = Running(false).Where(b => !b.started).ToList()).Count > 0)
            {
                foreach (MonoBehaviour b in fresh)
                {
                    if (!b.started && Live(b))
                    {
                        b.started = true;
                        Call(b, "Start");
                    }
                }
            }
        }

        static IEnumerable<MonoBehaviour> Running(bool startedOnly = true)
        {
            var all = new List<MonoBehaviour>();
            foreach (GameObject root in roots.ToList())
            {
                Collect(root.transform, all);
            }
            return all.Where(b => Live(b) && (b.started || !startedOnly));
        }

        static void Collect(Transform t, List<MonoBehaviour> all)
        {
            if (!t.gameObject.activeInHierarchy)
            {
                return;
            }
            all.AddRange(t.gameObject.components.OfType<MonoBehaviour>());
            foreach (Transform child in t.children)
            {
                Collect(child, all);
            }
        }

        static bool Live(MonoBehaviour b)
        {
            return !b.destroyed && b.enabled && b.awoken && b.gameObject.activeInHierarchy;
        }

        static void Call(MonoBehaviour b, string name)
        {
            if (b.destroyed || (name != "Awake" && !Live(b)))
            {
                return;
            }
            Type type = b.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    method = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                methods[(type, name)] = method;
            }
            try
            {
                method?.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
        }

        internal static void Report(Exception e)
        {
            Errors.Add(e);
            Console.WriteLine("[exception] " + e);
        }
    }
}
