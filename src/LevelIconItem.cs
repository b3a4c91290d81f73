/*
 * Plays a click sound when a level icon is tapped, and for levels 41 to 80 swaps the icon's
 * texture for a seasonal one from the loader's dictionary. Awake caches madLevelIcon before Start
 * reads it.
 */
using UnityEngine;
using MadLevelManager;

/// <summary>
/// 管理关卡选择上关卡图片的显示
/// </summary>
 
public class LevelIconItem : MonoBehaviour {
    MadLevelIcon madLevelIcon;

	// Use this for initialization
	void Awake () {
	    madLevelIcon = transform.GetComponent<MadLevelIcon>();
	}

    void Start()
    {
        EventListener.Get(transform).SetEventListener(E_TouchType.OnClick, OnClick);
        InitSeasonIcon();
    }

    private void OnClick(GameObject target, object eventData, object[] _params)
    {
        AudioController.Instance.SoundPlay(StringUtils.AUDIO_CLICK, 2f);
    }

    /// <summary>
    /// 关卡图标的统一替换
    /// </summary>
    void InitSeasonIcon()
    {
        // The level number is parsed from the icon's argument string, so text that is not a number
        // makes Convert.ToInt32 throw.
        int level = System.Convert.ToInt32(madLevelIcon.level.arguments);

        // Levels up to 40 and above 80 keep their own texture; for example, level 55 gets the
        // "icon_auctom_letter" texture.
        if (level<=20)
        {
            return;
        }else if(level>20&&level<=40)
        {
            return;
        }
        else if (level>40&&level<=60)
        {
            Texture2D texture2D;
            // If the key is missing, TryGetValue leaves texture2D null and the icon is given a
            // null texture.
            ResourceLoader.GetInstance().select_dic.TryGetValue("icon_auctom_letter",out texture2D);
            madLevelIcon.texture = texture2D;
        }else if(level>60&&level<=80)
        {
            Texture2D texture2D;
            ResourceLoader.GetInstance().select_dic.TryGetValue("icon_winter_letter", out texture2D);
            madLevelIcon.texture = texture2D;
        }

    }
}
