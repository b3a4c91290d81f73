using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 声音控制：背景音乐和音效，跨场景保留
/// </summary>
public class AudioController : MonoBehaviour
{
    private static AudioController _instance = null;

    private AudioSource music_source;//背景音乐
    private AudioSource sound_source;//音效
    private Dictionary<string, AudioClip> clip_dic = new Dictionary<string, AudioClip>();

    public static AudioController Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("AudioController");
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<AudioController>();
                _instance.InitSources();
            }
            return _instance;
        }
    }

    void Awake()
    {
        _instance = this;
        InitSources();
    }

    private void InitSources()
    {
        if (music_source != null)
        {
            return;
        }
        music_source = gameObject.AddComponent<AudioSource>();
        music_source.loop = true;
        music_source.playOnAwake = false;
        sound_source = gameObject.AddComponent<AudioSource>();
        sound_source.loop = false;
        sound_source.playOnAwake = false;
    }

    private AudioClip GetClip(string name)
    {
        AudioClip clip;
        if (!clip_dic.TryGetValue(name, out clip) || clip == null)
        {
            clip = Resources.Load<AudioClip>("Audio/" + name);
            if (clip == null)
            {
                Debug.LogError("AudioClip not found: Audio/" + name);
                return null;
            }
            clip_dic[name] = clip;
        }
        return clip;
    }

    //播放音效
    public void SoundPlay(string name, float volume = 1f)
    {
        if (AudioUtils.IsSoundPause)
        {
            return;
        }
        AudioClip clip = GetClip(name);
        if (clip == null)
        {
            return;
        }
        sound_source.clip = clip;
        sound_source.volume = volume;
        sound_source.Play();
    }

    //播放背景音乐，同一首正在播放时不重新开始
    public void BGMPlay(string name, float volume)
    {
        AudioClip clip = GetClip(name);
        if (clip == null)
        {
            return;
        }
        music_source.volume = volume;
        if (music_source.clip == clip && music_source.isPlaying)
        {
            return;
        }
        music_source.Stop();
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
        if (music_source.clip != null && !music_source.isPlaying)
        {
            music_source.UnPause();
        }
    }
}
