/*
 * Runs the level select screen: it loads the select textures, adapts the title for tall screens,
 * and hooks home and play clicks on both the regular and the winter sprites. FixedUpdate watches
 * the draggable's stopped page index. Whenever that index changes, SwapSprite restyles or swaps
 * the play and home buttons for that page. Home loads the previous level, and play loads the first
 * locked level.
 */
using UnityEngine;
using MadLevelManager;

public class SelectUI : MonoBehaviour {

    private static SelectUI _instance = null;
    /// <summary>
    /// Returns null, after logging, when read before this object's Awake has run.
    /// </summary>
    public static SelectUI Instance
    {
        get
        {
            if(_instance == null)
            {
                Debug.Log("SelectUI is null");
            }
            return _instance;
        }
    }

    private MadDragStopDraggable mad_drag;
    private MadSprite select_level;
    private MadSprite select_play;
    private MadSprite select_home;

    private GameObject winter_play;
    private GameObject winter_home;

	void Awake () {
        _instance = this;

        // Must run before SwapSprite, which reads the loaded textures from select_dic.
        ResourceLoader.GetInstance().LoadSelectTexture();

        mad_drag = this.transform.GetComponent<MadDragStopDraggable>("Panel/Grid Layout/Draggable");
        select_level = this.transform.GetComponent<MadSprite>("Panel/Grid Layout/SelectTitleAnchor/select_level");
        select_play = this.transform.GetComponent<MadSprite>("Panel/Grid Layout/PlayAnchor/Play");
        select_home = this.transform.GetComponent<MadSprite>("Panel/Grid Layout/HomeAnchor/Home");

        winter_home = this.transform.GetComponent<Transform>("Panel/Grid Layout/HomeAnchor/winter_home").gameObject;
        winter_play = this.transform.GetComponent<Transform>("Panel/Grid Layout/PlayAnchor/winter_play").gameObject;
	}
	
	void Start () {
        AudioController.Instance.BGMPlay("bg_music_begin", 1f);
        // Screens from 2160 up to 2435 pixels tall shrink the title to 0.7, and 2436 and taller
        // use 0.6; for example, a height of 2340 gets 0.7. Both cases move the title to local x
        // 156, and shorter screens keep its scene layout.
        if (Screen.height >= 2160 && Screen.height < 2436)
        {
            select_level.transform.localScale = 0.7f * Vector3.one;
            select_level.transform.localPosition = new Vector3(156f, select_level.transform.localPosition.y);
        }
        if (Screen.height >= 2436)
        {
            select_level.transform.localScale = 0.6f * Vector3.one;
            select_level.transform.localPosition = new Vector3(156f, select_level.transform.localPosition.y);
        }

        MadlevelOption.GetInstance().OnSpriteClick(select_home, OnSelectHomeClick);
        MadlevelOption.GetInstance().OnSpriteClick(select_play, OnSelectPlayClick);

        // The winter sprites get the same handlers, so either pair leads to the same home and play
        // actions.
        MadlevelOption.GetInstance().OnSpriteClick(winter_home.GetComponent<MadSprite>(), OnSelectHomeClick);
        MadlevelOption.GetInstance().OnSpriteClick(winter_play.GetComponent<MadSprite>(), OnSelectPlayClick);
        
	}
    /// <summary>
    /// Starts at -1 so the first FixedUpdate restyles the buttons, unless the draggable already
    /// reports -1.
    /// </summary>
    int shown_page_index = -1;
    void FixedUpdate()
    {
        if (mad_drag.dragStopCurrentIndex != shown_page_index)
        {
            SwapSprite();
            shown_page_index = mad_drag.dragStopCurrentIndex;
        }
    }

    /// <summary>
    /// Pages 0 and 1 both use the spring play and Home textures, and page 2 uses the auctum ones.
    /// Page 3 hides the regular buttons and shows the winter pair, and any other index changes
    /// nothing. A key missing from select_dic leaves the texture null.
    /// </summary>
    void SwapSprite()
    {
        if(mad_drag.dragStopCurrentIndex == 0)
        {
            select_play.gameObject.SetActive(true);
            select_home.gameObject.SetActive(true);

            Texture2D tex;
            ResourceLoader.GetInstance().select_dic.TryGetValue("spring_play", out tex);
            Texture2D home_tex;
            ResourceLoader.GetInstance().select_dic.TryGetValue("Home", out home_tex);

            select_play.texture = tex;
            select_home.texture = home_tex;
            winter_play.SetActive(false);
            winter_home.SetActive(false);
        }
        if(mad_drag.dragStopCurrentIndex == 1)
        {
            select_play.gameObject.SetActive(true);
            select_home.gameObject.SetActive(true);

            Texture2D tex;
            ResourceLoader.GetInstance().select_dic.TryGetValue("spring_play", out tex);
            Texture2D home_tex;
            ResourceLoader.GetInstance().select_dic.TryGetValue("Home", out home_tex);
            select_play.texture = tex;
            select_home.texture = home_tex;
            winter_play.SetActive(false);
            winter_home.SetActive(false);
        }
        if (mad_drag.dragStopCurrentIndex == 2)
        {
            select_play.gameObject.SetActive(true);
            select_home.gameObject.SetActive(true);

            Texture2D tex;
            ResourceLoader.GetInstance().select_dic.TryGetValue("auctum_play", out tex);
            Texture2D home_tex;
            ResourceLoader.GetInstance().select_dic.TryGetValue("auctum_home", out home_tex);
            select_play.texture = tex;
            select_home.texture = home_tex;
            winter_play.SetActive(false);
            winter_home.SetActive(false);
        }
        if (mad_drag.dragStopCurrentIndex == 3)
        {
            select_play.gameObject.SetActive(false);
            select_home.gameObject.SetActive(false);

            winter_play.SetActive(true);
            winter_home.SetActive(true);

        }
    }

    void OnSelectHomeClick()
    {
        AudioController.Instance.SoundPlay("click", 2f);
        MadLevel.LoadPrevious();
    }
    void OnSelectPlayClick()
    {
        AudioController.Instance.SoundPlay("click", 2f);
        // Play always goes to the first locked level, not to the page being viewed.
        string lockedLevelName = MadLevel.FindFirstLockedLevelName();
        Debug.Log("lockedLevelName:"+lockedLevelName);
        MadLevel.LoadLevelByName(lockedLevelName);
    }
}
