/*
 * Shows a tip panel on level_01 that hides itself, with a click sound, when tapped.
 */
using UnityEngine;
using UnityEngine.UI;
using MadLevelManager;
public class TipsPanel : MonoBehaviour {

    private void Awake()
    {
        // On other levels the panel is deactivated here, so its Start never runs and no click
        // listener is added.
        if(MadLevel.currentLevelName == "level_01")
        {
            this.gameObject.SetActive(true);
        }else
        {
            this.gameObject.SetActive(false);
        }
    }
    void Start()
    {
        EventListener.Get(this.transform).SetEventListener(E_TouchType.OnClick, OnTipsClick);
    }
    void OnTipsClick(GameObject target, object eventData, params object[] _params)
    {
        Debug.Log("Test");
        AudioController.Instance.SoundPlay("click", 2f);
        this.gameObject.SetActive(false);
    }
}
