/*
 * Resets the star's scale to zero, then DOTween grows it to one over half a second with an
 * overshooting OutBack ease.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 信纸上的星星：从0弹出放大到1
/// </summary>
public class StarLetter : MonoBehaviour
{
    public void ShowStar()
    {
        transform.localScale = Vector3.zero;
        transform.DOScale(1, 0.5f).SetEase(Ease.OutBack);
    }
}
