// Small working replacement of the level manager plugin (MadLevelManager): a tappable sprite with a texture.
using UnityEngine;
using UnityEngine.EventSystems;

namespace MadLevelManager
{
    public class MadSprite : MonoBehaviour, IPointerClickHandler
    {
        public Texture2D texture;
        public System.Action<MadSprite> onTap;

        public void OnPointerClick(PointerEventData eventData)
        {
            if (onTap != null)
            {
                onTap(this);
            }
        }
    }
}
