/*
 * Drives the in-level interface: Awake loads the UI sprites and looks up the panels, windows and
 * buttons by hierarchy path, then Start plays the season's background music, runs the opening
 * story animation and wires the click handlers. Other code reports outcomes through
 * ShowVectoryPanel, ShowFailPanel, ShowClockWindow and ShowMaskPanel, which bring in panels and
 * play sounds. The result, fail and mask panels are hidden by zero scale rather than deactivation,
 * while the award, tools and hammer-circle objects are switched with SetActive. Buttons hand off
 * to level loading, the countdown timer, the ads service and the magic-object controller.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.UI;
using AdsUtils;

/// <summary>
/// 主界面控制（主菜单游戏中的界面）
/// </summary>
public class MainUIController : MonoBehaviour {

	/// <summary>
	/// Set in Awake and read by the Instance getter.
	/// </summary>
	private static MainUIController _instance=null;//唯一实例

	private Transform result_panel;//结果面板
	private Window letter_window;//信纸窗口
	private Window dialog_window;//弹窗窗口
	private Window pause_window;//暂停窗口
	private Transform pause_panel_close;//暂停窗口关闭按钮
	private Transform fail_panel;//失败面板
	private Transform fail_home;//主页失败面板的主页按钮
	private Transform fail_reload;//主页失败面板的刷新页面按钮
	private Transform open_button;//打开按钮
	private Transform window_next_button;//进入下一关
	private Transform window_reload_button;//下一关页面重启当前关卡按钮
	private Transform window_bakcToSelect_button;//弹窗页面back返回主菜单
	private Transform backToSelect_button;//back返回主菜单
	private Transform pause_button;//暂停按钮
	private Transform reload_button;//重启当前关卡按钮
	private Window no_letter_window;//游戏失败的信纸窗口
	private Transform mask_panel;//遮罩窗口
    private Window clock_window;//时钟窗口
    private Window hammer_window;//锤子窗口
    private Text level_text;//关卡显示文本
    private Transform tools_button;//道具按钮
    private Transform hammer_button;//锤子按钮
    private Transform hammer_circle;//锤子光波
    private Transform trophy_button;//奖杯按钮
    private Transform clock_button;//时间按钮
    private GameObject tools_panel;//道具面板
    private Transform award_button;//奖励按钮
    private Transform award_panel;//奖励面板
    private Transform award_mail_button;//奖励信件按钮
    private Transform award_mail_panel;//信件奖励面板
    private Transform award_mail_panel_close;//信件奖励面板关闭按钮
    private Image award_clock;//时间图标
    private Image award_hammer;//锤子图标
    private Image award_trophy;//奖杯图标
    /// <summary>
    /// Delay in seconds before AwardLogic plays the award sound and starts the icon animations.
    /// </summary>
    private float award_time=1;//信件奖励持续时间
    private Window net_panel;//网络连接窗口
    /// <summary>
    /// Cached by BGMusicPlay to pick the background track.
    /// </summary>
    private Season season;
    private Transform tips_panel;//提示面板(游戏开始显示)
    private Transform story_img_01;//故事面板图片01
    private Transform story_img_02;//故事面板图片02
    private Transform story_img_03;//故事面板图片03
    private Transform story_close;//故事面板关闭按钮
    /// <summary>
    /// Kept so the opening story can be chained, because the third tween's completion restarts
    /// story_close_tweener.
    /// </summary>
    private Tweener story_twwen_01;//故事面板动画01
    private Tweener story_twwen_02;//故事面板动画02
    private Tweener story_twwen_03;//故事面板动画03
    private Tweener story_close_tweener;//故事面板关闭按钮动画
    private GameObject bottomUI;//底部UI,只在地图中显示
    /// <summary>
    /// Guards OnAwardClick. Once it is 1, later clicks return early, and this class never sets it
    /// back, so the award panel opens at most once per component instance.
    /// </summary>
    private int flag=0;//flag为1，点击一次按钮

	//单件模式，获取实例
	public static MainUIController Instance{
		// When no instance exists, AddComponent runs Awake on the new component, which assigns
		// _instance. The getter then returns that new object after logging an error.
		get{
			if(_instance==null){
				GameObject go=new GameObject ();
				go.name="MainUIController";
				go.AddComponent<MainUIController>();
				Debug.LogError("MainUIController Instance  is null，already created..");
			}
			return _instance;
		}
	}

	void Awake(){
		// Assigned first so that Instance returns this object from here on.
		_instance = this;
		// Sprites are loaded before any click can happen, because OnAwardClick later reads the
		// mian_down sprite from ResourceLoader's ui_dic.
		ResourceLoader.GetInstance ().LoadUISprites ();
		InitUI ();
	}

	//初始化UI控件
	void InitUI(){
		// Paths are relative to this object's transform, so renaming or moving a node in the
		// hierarchy breaks the matching lookup.
		clock_window = MonoBehaviourExtend.GetComponent<Window> (transform, "UICamera/ScreenAdaptor/Canvas/Container/ToolsTipPanel/clock_window");
		hammer_window = MonoBehaviourExtend.GetComponent<Window> (transform, "UICamera/ScreenAdaptor/Canvas/Container/ToolsTipPanel/hammer_window");
		// The order of lookups matters: result_panel, pause_window, dialog_window and fail_panel
		// must be resolved before the children searched beneath them.
		result_panel=UIGetter.GetInstance().FindTransform(transform,"UICamera/ScreenAdaptor/Canvas/Container/ResultPanel");
		// Hidden by zero scale right after the lookup; ShowVectoryPanel scales it back to one.
		ShowResultPanel(false);
		pause_window=MonoBehaviourExtend.GetComponent<Window>(transform,"UICamera/ScreenAdaptor/Canvas/Container/PausePanel");
		pause_panel_close=MonoBehaviourExtend.GetComponent<Transform>(pause_window.transform,"close");
		letter_window=UIGetter.GetInstance().FindTransform(result_panel,"Letter").GetComponent<Window>();
		dialog_window=UIGetter.GetInstance().FindTransform(result_panel,"Dialog").GetComponent<Window>();
		open_button=UIGetter.GetInstance().FindTransform(result_panel,"Letter/open");
		backToSelect_button=MonoBehaviourExtend.GetComponent<Transform>(transform,"UICamera/ScreenAdaptor/Canvas/Container/BottomUI/Background/BackToSelect");
		reload_button=MonoBehaviourExtend.GetComponent<Transform>(transform,"UICamera/ScreenAdaptor/Canvas/Container/BottomUI/Background/Reload");
		pause_button=MonoBehaviourExtend.GetComponent<Transform>(transform,"UICamera/ScreenAdaptor/Canvas/Container/BottomUI/Background/Pause");
		window_bakcToSelect_button=UIGetter.GetInstance().FindTransform(dialog_window.transform,"BackToSelect");
		window_reload_button=UIGetter.GetInstance().FindTransform(dialog_window.transform,"reload_button");
		window_next_button=UIGetter.GetInstance().FindTransform(dialog_window.transform,"next_button");
        mask_panel=UIGetter.GetInstance().FindTransform(transform,"UICamera/ScreenAdaptor/Canvas/Container/Logics/MaskPanel");
        level_text=MonoBehaviourExtend.GetComponent<Text>(transform, "UICamera/ScreenAdaptor/Canvas/Container/BottomUI/Background/Level/Text");
        //fail_panel
        fail_panel = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/FailPanel");
        // Hidden by zero scale the same way as the result panel; ShowFailPanel restores it.
        ShowFailScale(false);
        fail_home = MonoBehaviourExtend.GetComponent<Transform>(fail_panel,"NoLetter/home");
        fail_reload = MonoBehaviourExtend.GetComponent<Transform>(fail_panel,"NoLetter/reload");
        no_letter_window = MonoBehaviourExtend.GetComponent<Window>(fail_panel,"NoLetter");
        //mask toolsui
        tools_button = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/BottomUI/ToolsUI/tools_button");
        trophy_button= MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/BottomUI/ToolsUI/background/trophy");
        hammer_button = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/BottomUI/ToolsUI/background/hammer");
        clock_button= MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/BottomUI/ToolsUI/background/clock");
        tools_panel = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/BottomUI/ToolsUI/background").gameObject;
        //ResultPanel unlock
        award_button= MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/ResultPanel/Dialog/mian_button");
        award_panel= MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/AwardPanel");
        // Starts inactive; OnAwardClick activates it.
        award_panel.gameObject.SetActive(false);
        award_mail_button = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/AwardPanel/Mail");
        // Pulses the mail button between scale 1 and 1.1, one second each way, forever.
        // SetAutoKill(false) keeps the tween alive until AwardLogic kills it by target.
        award_mail_button.DOScale(1.1f*Vector3.one,1).SetLoops(-1,LoopType.Yoyo).SetAutoKill(false);
        award_mail_panel = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/AwardPanel/Panel");
        // Stays inactive until AwardLogic opens it.
        award_mail_panel.gameObject.SetActive(false);
        award_mail_panel_close = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/AwardPanel/close");
        award_clock = MonoBehaviourExtend.GetComponent<Image>(transform, "UICamera/ScreenAdaptor/Canvas/Container/AwardPanel/Panel/clock");
        award_hammer = MonoBehaviourExtend.GetComponent<Image>(transform, "UICamera/ScreenAdaptor/Canvas/Container/AwardPanel/Panel/hammer");
        award_trophy = MonoBehaviourExtend.GetComponent<Image>(transform, "UICamera/ScreenAdaptor/Canvas/Container/AwardPanel/Panel/trophy");
        //tips_panel
        tips_panel = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/TipsPanel");
        story_img_01= MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/TipsPanel/story/img01");
        story_img_02 = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/TipsPanel/story/img02");
        story_img_03 = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/TipsPanel/story/img03");
        story_close = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/TipsPanel/story/storyClose");
        //net_panel
        net_panel = MonoBehaviourExtend.GetComponent<Window>(transform, "UICamera/ScreenAdaptor/Canvas/Container/ResultPanel/NetPanel");
        
        hammer_circle = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/BottomUI/ToolsUI/background/hammer/circle");
        // The hammer ring starts hidden, and OnHammerClick shows it.
        ShowHammerCircle(false);
        //bottomUI
        bottomUI = MonoBehaviourExtend.GetComponent<Transform>(transform, "UICamera/ScreenAdaptor/Canvas/Container/BottomUI").gameObject;
        // The story tips panel is kept only when the current level name is level_01; every other
        // level deactivates it.
        if(MadLevelManager.MadLevel.currentLevelName!="level_01")
        {
            tips_panel.gameObject.SetActive(false);
        }
	}

	void Start () {
        AndroidKeyInput.Instance.CatchBackInput("Select",false);//返回键返回到上关
        //teather
        BGMusicPlay();
        // Each story image slides to local x 0 over 2 seconds with OutBack easing. They start at
        // 0.01, 3 and 5 seconds, so the third lands at about 7 seconds.
        story_twwen_01=story_img_01.
            DOLocalMoveX(0, 2).SetDelay(0.01f).SetEase(Ease.OutBack);
        story_twwen_02 = story_img_02.DOLocalMoveX(0, 2).SetDelay(3).SetEase(Ease.OutBack);
        story_twwen_03 = story_img_03.DOLocalMoveX(0, 2).SetDelay(5).SetEase(Ease.OutBack);
        // Created paused and not auto-killed so that Restart can start it later. It drops the
        // close button to local y -840 in 1 second.
        story_close_tweener = story_close.DOLocalMoveY(-840, 1).SetAutoKill(false).Pause();
        // When the third image settles, at about 7 seconds, the close button starts moving and
        // arrives at about 8 seconds.
        story_twwen_03.OnComplete(delegate() {
            story_close_tweener.Restart();
        });
        // Once in place, the close button pulses up to scale 1.2 and back, with no end.
        story_close_tweener.OnComplete(delegate () {
            story_close.transform.DOScale(1.2f,1).SetLoops(-1,LoopType.Yoyo);
        });
        //level btn click lisentner
        EventListener.Get (backToSelect_button).SetEventListener (E_TouchType.OnClick, OnBackToSelect);
		EventListener.Get (pause_button).SetEventListener (E_TouchType.OnClick, OnPauseClick);
		EventListener.Get (reload_button).SetEventListener (E_TouchType.OnClick, OnReloadClick);
        EventListener.Get (open_button.transform).SetEventListener (E_TouchType.OnClick, OnLetterClick);
		// The inline handlers ignore their three event arguments.
		EventListener.Get (window_bakcToSelect_button).SetEventListener(E_TouchType.OnClick,
			delegate(GameObject a, object b, object[] c) {
				MadLevelManager.MadLevel.LoadLevelByName("Select");
			});
		EventListener.Get (window_reload_button).SetEventListener(E_TouchType.OnClick,
			delegate(GameObject a, object b, object[] c) {
				MadLevelManager.MadLevel.ReloadCurrent();
			});
        EventListener.Get (window_next_button).SetEventListener (E_TouchType.OnClick, OnNextClick);
		// The timer resumes only in the Hide callback, so it stays paused until the close
		// animation finishes.
		EventListener.Get (pause_panel_close).SetEventListener (E_TouchType.OnClick,
            delegate (GameObject a, object b, object[] c) {
                pause_window.Hide(delegate () {
                    TimerCountDown.Instance.Resume();
                });
            });
		EventListener.Get (fail_reload).SetEventListener (E_TouchType.OnClick,
			delegate(GameObject a, object b, object[] c) {
				MadLevelManager.MadLevel.ReloadCurrent();
			});
		EventListener.Get (fail_home).SetEventListener (E_TouchType.OnClick,
			delegate(GameObject a, object b, object[] c) {
				// The fail panel's home button loads the Start scene, while the other back buttons
				// load Select.
				MadLevelManager.MadLevel.LoadLevelByName("Start");
			});
        //道具
        EventListener.Get(tools_button).SetEventListener (E_TouchType.OnClick,
			delegate(GameObject a, object b, object[] c) {
				// The toggle reads activeInHierarchy, so if a parent is inactive the panel is set
				// active rather than hidden.
				tools_panel.SetActive (!tools_panel.activeInHierarchy);
			});
        EventListener.Get(trophy_button).SetEventListener(E_TouchType.OnClick,OnTrophyClick);
        EventListener.Get(hammer_button).SetEventListener(E_TouchType.OnClick,OnHammerClick);
        EventListener.Get(clock_button).SetEventListener(E_TouchType.OnClick,OnClockClick);
        EventListener.Get(story_close).SetEventListener(E_TouchType.OnClick,
            delegate(GameObject a, object b, object[] c) {
                // Hides the whole story container, which is the close button's parent.
                story_close.parent.gameObject.SetActive(false);
            });
        //award button click
        EventListener.Get(award_button).SetEventListener(E_TouchType.OnClick,OnAwardClick);
        EventListener.Get(award_mail_button).SetEventListener(E_TouchType.OnClick,OnMailClick);
        EventListener.Get(award_mail_panel_close).SetEventListener(E_TouchType.OnClick,
            delegate(GameObject a, object b, object[] c) {
                // Deactivates the whole award panel after a 0.1 second coroutine delay instead of
                // at once.
                StartCoroutine(DelayToInvoke.DelayToInvokeDo(
                ()=> { award_panel.gameObject.SetActive(false); },0.1f));
            });
		//show level text
		level_text.text = MadLevelManager.MadLevel.arguments;
    }
    

    /// <summary>
    /// Requests an ad, then runs AwardLogic right away without waiting for the ad.
    /// </summary>
    private void OnMailClick(GameObject target, object eventData, object[] _params)
    {
        Ads.Instance.AutoShowAds();
        AwardLogic();
    }
    private void OnAwardClick(GameObject target, object eventData, object[] _params)
    {
        // Without a network connection only net_panel is shown and flag is left untouched, so the
        // player can try again.
        if(NetworkTools.GetInstance().isConnectNewwork()==false)
        {
            net_panel.Show();
        }else
        {
            if (flag == 1)
            {
                return;
            }else
            {
                flag = 1;
            }
            Sprite dowmSprite;
            // If mian_down is missing from ui_dic, TryGetValue yields null, and a null
            // overrideSprite leaves the Image showing its own sprite.
            ResourceLoader.GetInstance().ui_dic.TryGetValue("mian_down", out dowmSprite);
            award_button.GetComponent<Image>().overrideSprite = dowmSprite;
            award_panel.gameObject.SetActive(true);
        }
        
        
    }


    private void OnClockClick(GameObject target, object eventData, object[] _params)
    {
        MagicObjectController.GetInstance().AddTime();
    }

    private void OnHammerClick(GameObject target, object eventData, object[] _params)
    {
        // Needs at least one hammer in stock; with zero, only the click sound plays.
        if(MagicObjectController.GetInstance().hammer_num>=1)
        {
            hammer_window.Show();
            //hammer_circle
            ShowHammerCircle();
            // Runs after the window and ring are shown, and the ready sound follows.
            MagicObjectController.GetInstance().SetBoom();
            AudioController.Instance.SoundPlay("hammer_ready",2);
        }else
        {
            AudioController.Instance.SoundPlay("click", 2);
        }
       
    }

    private void OnTrophyClick(GameObject target, object eventData, object[] _params)
    {
        // The trophy skips the level through MagicObjectController rather than MadLevel directly.
        MagicObjectController.GetInstance().LoadNextLevel();
    }

    private void OnNextClick(GameObject target, object eventData, object[] _params)
    {
        MadlevelOption.GetInstance().LevelComplete();
    }
    private void OnLetterClick(GameObject target, object eventData, object[] _params)
    {
        // The dialog opens only after the letter's hide finishes, so the two windows do not show
        // together.
        letter_window.Hide(delegate () {
            dialog_window.Show();
        });
    }
    private void OnReloadClick(GameObject target, object eventData, object[] _params)
    {
		MadLevelManager.MadLevel.ReloadCurrent ();
    }
    private void OnPauseClick(GameObject target, object eventData, object[] _params)
    {
        // Both ad callbacks restart the background music, whatever the ad's outcome.
        Ads.Instance.AutoShowAds(delegate(bool b) {
            AudioController.Instance.BGMReplay();
        }, delegate() {
            AudioController.Instance.BGMReplay();
        });
        // The countdown stays paused while the pause window is open; the close handler wired in
        // Start resumes it.
        TimerCountDown.Instance.Pause();
        pause_window.Show();

    }
    private void OnBackToSelect(GameObject target, object eventData, object[] _params)
    {
        MadLevelManager.MadLevel.LoadLevelByName("Select");
    }

    /// <summary>
    /// 显示调整时间窗口
    /// </summary>
    public void ShowClockWindow()
    {
        clock_window.Show();
    }

    /// <summary>
    /// 显示胜利面板
    /// </summary>
    public void ShowVectoryPanel()
    {
		// The result panel is scaled in first because the letter window is its child and would
		// stay invisible at zero scale.
		ShowResultPanel(true);
        letter_window.Show();
        AudioController.Instance.BGMPause();
        AudioController.Instance.SoundPlay("win", 2);
		// Each of the three star children is looked up and shown unconditionally, so all three
		// stars appear on every win.
		StarLetter star_1 = MonoBehaviourExtend.GetComponent<StarLetter>(letter_window.transform,"star_1");
		star_1.ShowStar ();
		StarLetter star_2 = MonoBehaviourExtend.GetComponent<StarLetter>(letter_window.transform,"star_2");
		star_2.ShowStar ();
		StarLetter star_3 = MonoBehaviourExtend.GetComponent<StarLetter>(letter_window.transform,"star_3");
		star_3.ShowStar ();
	}
	/// <summary>
	/// 显示失败面板
	/// </summary>
	public void ShowFailPanel(){
        // Shows an ad, reveals the fail panel, swaps the music for the lost sound, then opens the
        // window.
        Ads.Instance.AutoShowAds();
        // As on the win path, the parent fail_panel is scaled in before its child no_letter_window
        // is shown.
        ShowFailScale(true);
        AudioController.Instance.BGMPause();
        AudioController.Instance.SoundPlay("lost", 2);
        no_letter_window.Show();
    }

    /// <summary>
    /// 是否显示ResultPanel
    /// </summary>
    /// <param name="isTrue">If set to <c>true</c> is true.</param>
    void ShowResultPanel(bool isTrue=true){
		ShowPanel(result_panel,isTrue);
	}
    void ShowFailScale(bool isTrue = true) {
        ShowPanel(fail_panel,isTrue);
    }
    /// <summary>
    /// 显示遮罩面板
    /// </summary>
    /// <param name="isTrue">If set to <c>true</c> is true.</param>
    public void ShowMaskPanel(bool isTrue=true){
		ShowPanel(mask_panel,isTrue);
	}

	/// <summary>
	/// 通过transform的scale值来控制显隐
	/// </summary>
	/// <param name="trans">Trans.</param>
	/// <param name="isTrue">If set to <c>true</c> is true.</param>
	void ShowPanel(Transform trans,bool isTrue){
		// At zero scale the panel is hidden while its GameObject stays active, so its scripts and
		// tweens keep running; scale one restores it.
		if (isTrue) {
			trans.localScale = Vector3.one;
		} else {
			trans.localScale = Vector3.zero;
		}
	}
    /// <summary>
    /// 信件奖励逻辑
    /// </summary>
    private void AwardLogic()
    {
        // Opens the reward panel, stops the mail pulse, then reveals a random tool after
        // award_time.
        award_mail_panel.gameObject.SetActive(true);
        // Kills the endless pulse from InitUI and resets scale to 1, because the pulse may have
        // stopped anywhere between 1 and 1.1.
        award_mail_button.DOKill(true);
        award_mail_button.localScale = Vector3.one;
        //reward sounds
        StartCoroutine(DelayToInvoke.DelayToInvokeDo(
            () => { AudioController.Instance.SoundPlay("get_award", 2); }, award_time));
        // A result of 1 highlights the trophy, 2 the clock and 3 the hammer. The chosen icon
        // pulses toward 0.8 scale while the other two fade out over 1 second, all after
        // award_time. Any other value leaves all three icons as they are.
        int _random = MagicObjectController.GetInstance().RandomObjectTool();
        if (_random == 1)
        {
            award_trophy.transform.DOScale(0.8f, 1).SetDelay(award_time).SetLoops(-1, LoopType.Yoyo);
            award_hammer.DOFade(0, 1).SetDelay(award_time);
            award_clock.DOFade(0, 1).SetDelay(award_time);
        }
        if (_random == 2)
        {
            award_clock.transform.DOScale(0.8f, 1).SetDelay(award_time).SetLoops(-1, LoopType.Yoyo);
            award_hammer.DOFade(0, 1).SetDelay(award_time);
            award_trophy.DOFade(0, 1).SetDelay(award_time);
        }
        if (_random == 3)
        {
            award_hammer.transform.DOScale(0.8f, 1).SetDelay(award_time).SetLoops(-1, LoopType.Yoyo);
            award_clock.DOFade(0, 1).SetDelay(award_time);
            award_trophy.DOFade(0, 1).SetDelay(award_time);
        }
    }
    /// <summary>
    /// 是否显示锤子光波
    /// </summary>
    /// <param name="isTrue">If set to <c>true</c> is true.</param>
    public void ShowHammerCircle(bool isTrue = true)
    {
        // Uses SetActive rather than the zero-scale hiding that ShowPanel applies.
        hammer_circle.gameObject.SetActive(isTrue);
    }
    /// <summary>
    /// 背景音乐播放
    /// </summary>
    private void BGMusicPlay()
    {
        season=GameLogicController.Instance.GetCurrentSeason();
        // Each season plays its own track with 0.5f as the second argument; any other value only
        // logs a message.
        switch (season)
        {
            case Season.Spring:
                AudioController.Instance.BGMPlay("bg_music_spring",0.5f);
                break;
            case Season.Summer:
                AudioController.Instance.BGMPlay("bg_music_summer",0.5f);
                break;
            case Season.Autumn:
                AudioController.Instance.BGMPlay("bg_music_autumn", 0.5f);
                break;
            case Season.Winter:
                AudioController.Instance.BGMPlay("bg_music_winter", 0.5f);
                break;
            default:
                Debug.Log("Season is null");
                break;
        }
    }
    /// <summary>
    /// 隐藏tools图标
    /// </summary>
    public void HideToolsPanel()
    {
        // Deactivates the tools panel; tools_button toggles it back on.
        tools_panel.SetActive(false);
    }
}
