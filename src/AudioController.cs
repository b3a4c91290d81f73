/*
 * Keeps one persistent object with two AudioSources: a looping one for music and one for effects.
 * Clips are loaded by name from Resources/Audio on every call.
 */
using UnityEngine;

/// <summary>
/// 声音控制：背景音乐和音效，跨场景保留
/// </summary>
public class AudioController : MonoBehaviour
{
    private static AudioController _instance = null;

    private AudioSource music_source;//背景音乐
    private AudioSource sound_source;//音效

    public static AudioController Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("AudioController");
                DontDestroyOnLoad(go);
                // The getter never assigns _instance; Awake does that when AddComponent runs.
                go.AddComponent<AudioController>();
            }
            return _instance;
        }
    }

    void Awake()
    {
        _instance = this;
        music_source = gameObject.AddComponent<AudioSource>();
        music_source.loop = true;
        sound_source = gameObject.AddComponent<AudioSource>();
    }

    //播放音效
    public void SoundPlay(string name, float volume = 1f)
    {
        // The switch mutes only effects; background music is unaffected.
        if (AudioUtils.IsSoundPause)
        {
            return;
        }
        // Each call replaces the clip, so a new effect cuts off the one still playing.
        sound_source.clip = Resources.Load<AudioClip>("Audio/" + name);
        sound_source.volume = volume;
        sound_source.Play();
    }

    //播放背景音乐，同一首正在播放时不重新开始
    public void BGMPlay(string name, float volume)
    {
        AudioClip clip = Resources.Load<AudioClip>("Audio/" + name);
        music_source.volume = volume;
        // The volume changes even when the same clip keeps playing.
        if (music_source.clip == clip && music_source.isPlaying)
        {
            return;
        }
        music_source.clip = clip;
        music_source.Play();
    }

    //暂停背景音乐
    public void BGMPause()
    {
        music_source.Pause();
    }

    //继续播放背景音乐
    public void BGMReplay()
    {
        if (!music_source.isPlaying)
        {
            music_source.UnPause();
        }
    }
}
