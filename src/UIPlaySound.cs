/*
 * Plays audioClip through an AudioSource on this object whenever the required Button is clicked,
 * unless AudioUtils reports that sound is paused.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class UIPlaySound : MonoBehaviour
{
    public AudioClip audioClip;
    private AudioSource audioSource;

     Button button;

    void Awake()
    {
        audioSource = transform.GetOrAddCompoment<AudioSource>();
        // The clip is copied into the source once here, so changing audioClip after Awake has no
        // effect.
        audioSource.clip = audioClip;
        audioSource.playOnAwake = false;
        audioSource.volume = 1f;
        button = transform.GetComponent<Button>();
        button.onClick.AddListener(OnPlaySound);
    }

    public void OnPlaySound()
    {
        if (!AudioUtils.IsSoundPause)
        {
            audioSource.Play(); 
        }
    }
}
