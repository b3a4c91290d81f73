/*
 * Runs the start screen: play loads the next level, and gift offers an ad-based reward through
 * Ads.AutoShowAds. A finished rewarded video grants 10 hammers, an unfinished one shows the fail
 * tip, and the no-video path grants 3. Reward and offline messages appear in windows over mask_bg.
 * A click on mask_bg hides both windows.
 */
using UnityEngine;
using UnityEngine.UI;
using AdsUtils;
using DG.Tweening;
using MadLevelManager;
public class StartUI : MonoBehaviour {

    private static StartUI _instance = null;
    /// <summary>
    /// Returns null, after logging, until Awake has run.
    /// </summary>
    public static StartUI Instance
    {
        get
        {
            if(_instance == null)
            {
                Debug.Log("StartUI is null");
            }
            return _instance;
        }
    }

    private Transform play_button;
    private Transform gift_button;

    private GameObject mask;

    private Window award_window;
    private GameObject award_tip_succ;
    private GameObject award_tip_fail;
    private Text award_text;

    private GameObject mask_bg;
    private Window net_panel;

    void Awake () {
        _instance = this;
        InitUI();
        AudioController.Instance.BGMPlay("bg_music_begin", 1f);
    }
    void Start()
    {
        EventListener.Get(play_button).SetEventListener(E_TouchType.OnClick, OnPlayClick);
        EventListener.Get(gift_button).SetEventListener(E_TouchType.OnClick, OnGiftClick);
        EventListener.Get(mask_bg).SetEventListener(E_TouchType.OnClick, OnMaskBgClick);

        AndroidKeyInput.Instance.CatchBackInput();
    }

    /// <summary>
    /// Blocks repeated mask clicks while the windows are hiding; the Hide callbacks clear it.
    /// </summary>
    bool isBack = false;
    void OnMaskBgClick(GameObject target, object eventData, params object[] _params)
    {
        if (isBack)
            return;
        isBack = true;

        // Both windows are hidden whichever one is open. Each callback hides mask_bg and clears
        // isBack.
        net_panel.Hide(()=> {
            mask_bg.SetActive(false);
            isBack = false;
        });

        award_window.Hide(()=> {
            isBack = false;
            mask_bg.SetActive(false);
        });
    }

    void InitUI()
    {
        play_button = this.transform.GetComponent<Transform>("UICamera/ScreenAdaptor/Canvas/Container/UIPanel/Play");
        gift_button = this.transform.GetComponent<Transform>("UICamera/ScreenAdaptor/Canvas/Container/UIPanel/Gift");
        mask = UIGetter.GetInstance().FindGameObject(transform, "UICamera/ScreenAdaptor/Canvas/Container/Mask");
        mask.SetActive(true);

        award_window = this.transform.GetComponent<Window>("UICamera/ScreenAdaptor/Canvas/Container/award_panel");
        award_tip_fail = this.transform.GetComponent<Transform>("UICamera/ScreenAdaptor/Canvas/Container/award_panel/award_fail_tip").gameObject;
        award_tip_succ = this.transform.GetComponent<Transform>("UICamera/ScreenAdaptor/Canvas/Container/award_panel/award_succ_tip").gameObject;
        net_panel = this.transform.GetComponent<Window>("UICamera/ScreenAdaptor/Canvas/Container/net_panel");

        mask_bg = this.transform.GetComponent<Transform>("UICamera/ScreenAdaptor/Canvas/Container/mask_bg").gameObject;

        // mask_bg starts hidden and is shown only together with a window.
        ShowMasksBg(false);
        award_text = this.transform.GetComponent<Text>("UICamera/ScreenAdaptor/Canvas/Container/award_panel/Text");
    }

    void OnGiftClick(GameObject target, object eventData, params object[] _params)
    {
        // Reset so that a mask click after this gift attempt is not ignored.
        isBack = false;
        // When offline, the network panel shows instead and no ad is asked to show.
        if (!NetworkTools.GetInstance().isConnectNewwork())
        {
            ShowMasksBg();
            net_panel.Show();
            return;
        }
        // Video closes go to ShowGiftVideoTips, and the no-video path goes to ShowGiftInnerTips.
        Ads.Instance.AutoShowAds(ShowGiftVideoTips,ShowGiftInnerTips);


    }
    void OnPlayClick(GameObject target, object eventData, params object[] _params)
    {
        MadLevel.LoadNext();
    }

    /// <summary>
    /// Only a finished video adds hammers and replays the music; an unfinished one shows the fail
    /// tip with no reward.
    /// </summary>
    void ShowGiftVideoTips(bool isVideoFinished)
    {
        if (isVideoFinished)
        {
            award_tip_succ.SetActive(true);
            award_tip_fail.SetActive(false);

            ShowMasksBg();
            award_window.Show();
            MagicObjectController.GetInstance().AddHammerNum(10);
            award_text.text = "10";
            AudioController.Instance.BGMReplay();
        }
        else
        {
            award_tip_succ.SetActive(false);
            award_tip_fail.SetActive(true);
            ShowMasksBg();
            award_window.Show();
        }
    }


    /// <summary>
    /// Grants 3 hammers whether or not an interstitial appeared, since Ads calls this on every
    /// no-video path.
    /// </summary>
    void ShowGiftInnerTips()
    {

        award_tip_succ.SetActive(true);
        award_tip_fail.SetActive(false);

        ShowMasksBg();
        award_window.Show();

        MagicObjectController.GetInstance().AddHammerNum(3);
        award_text.text = "3";
        AudioController.Instance.BGMReplay();
    }

    void ShowMasksBg(bool isTrue = true)
    {
        mask_bg.SetActive(isTrue);
    }

}
