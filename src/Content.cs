/*
 * Picks a random sprite from one of three resource folders in Awake, then resizes the Image to
 * that sprite in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Content : MonoBehaviour {

    Image img;

	// Use this for initialization
	void Awake () {
        img = GetComponent<Image>();
	    RandomImg();
	}

    void Start()
    {
        img.SetNativeSize();
    }
	
	void RandomImg()
	{
	    // The integer Random.Range excludes its upper bound, so content_type is 0, 1 or 2.
	    int content_type = Random.Range(0, 3);
        if (content_type == 0)
        {
            Sprite[] sp = Resources.LoadAll<Sprite>("Imgs/content/face");
            // t is 0 to 6, so the face folder must hold at least seven sprites or sp[t] throws.
            var t = Random.Range(0, 7);
            img.overrideSprite = sp[t];
        } else if (content_type == 1)
        {
            Sprite[] sp = Resources.LoadAll<Sprite>("Imgs/content/food");
            var t = Random.Range(0, 10);
            img.overrideSprite = sp[t];
        } else if (content_type == 2)
        {
            Sprite[] sp = Resources.LoadAll<Sprite>("Imgs/content/weather");
            var t= Random.Range(0, 13);
            img.overrideSprite = sp[t];
        }
    }
}
