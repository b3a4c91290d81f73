using UnityEngine;
using UnityEngine.UI;

public class Dialog : MonoBehaviour
{

    public Sprite window_bg_boy;
    public Sprite window_bg_girl;
    private Image img;
    private int bg_random;  

    // Use this for initialization
    void Awake()
    {
        img = transform.GetComponent<Image>();
        bg_random = Random.Range(0, 10);
    }
    void Start()      
    {
          // bg_random is 0 to 9, so each background gets an even half chance.
          if (bg_random >= 5) 
        {
            img.overrideSprite = window_bg_boy;
        } else
        {
            img.overrideSprite = window_bg_girl;
        }      
    }
}
