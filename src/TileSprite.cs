/*
 * Resizes the Image to its sprite's native size and recenters the object. The Image is fetched on
 * the first call and then cached.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 方块的 "sprite" 子对象：图片按原尺寸显示，并居中在方块里
/// </summary>
[RequireComponent(typeof(Image))]
public class TileSprite : MonoBehaviour
{
    private Image image;

    public void UpdatePosition()
    {
        if (image == null)
        {
            image = GetComponent<Image>();
        }
        image.SetNativeSize();
        transform.localPosition = Vector3.zero;
    }
}
