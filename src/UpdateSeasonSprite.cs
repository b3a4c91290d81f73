/*
 * Swaps this object's Image to a season-specific sprite once at Start, using the current season
 * and the sprite names set in the inspector.
 */
using UnityEngine;
using UnityEngine.UI;
public class UpdateSeasonSprite : MonoBehaviour {

    public string SpringSprite;
    public string SummerSprite;
    public string AutumnSprite;
    public string WinterSprite;

    private Season season;
    private Image image;
    private void Awake()
    {
        // The Image must sit on this same object, because Start uses it.
        image = this.transform.GetComponent<Image>();
    }
    void Start()
    {
        // Empty, or any value outside the four seasons, leaves the image unchanged.
        season = GameLogicController.Instance.GetCurrentSeason();
        if(season == Season.Spring)
        {
            
            // A blank name skips the swap. A name missing from ui_dic sets overrideSprite to null,
            // so the Image falls back to its own sprite.
            if(SpringSprite != string.Empty)
            {
                Sprite sprite;
                ResourceLoader.GetInstance().ui_dic.TryGetValue(SpringSprite, out sprite);

                image.overrideSprite = sprite;

            }
        }else if(season == Season.Summer)
        {
            if(SummerSprite != string.Empty)
            {
                Sprite sprite;
                ResourceLoader.GetInstance().ui_dic.TryGetValue(SummerSprite, out sprite);
                image.overrideSprite = sprite;
            }
        }else if(season == Season.Autumn)
        {
            if(AutumnSprite != string.Empty)
            {
                Sprite sprite;
                ResourceLoader.GetInstance().ui_dic.TryGetValue(AutumnSprite, out sprite);
                image.overrideSprite = sprite;
            }
        }else if(season == Season.Winter)
        {
            if(WinterSprite != string.Empty)
            {
                Sprite sprite;
                ResourceLoader.GetInstance().ui_dic.TryGetValue(WinterSprite, out sprite);
                image.overrideSprite = sprite;
            }
        }
    }
}
