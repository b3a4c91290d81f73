/*
 * Shows and hides a popup by tweening its scale; each call first kills any tween still on the
 * transform, so a Show during a Hide, or the reverse, replaces the running tween rather than
 * running alongside it.
 */
using System;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 弹窗：显示时从0放大到1，隐藏时缩小到0后关闭对象再回调。
/// autoHideDelay 大于0时，显示后经过这么多秒自动隐藏（提示窗口用）。
/// </summary>
public class Window : MonoBehaviour
{
    [SerializeField]
    float autoHideDelay = 0;

    private float tween_time = 0.3f;

    public void Show()
    {
        gameObject.SetActive(true);
        transform.DOKill();
        transform.localScale = Vector3.zero;
        transform.DOScale(Vector3.one, tween_time).SetEase(Ease.OutBack);
        if (autoHideDelay > 0)
        {
            // DOKill stops tweens, not coroutines, so this timer keeps running if Show is called
            // again.
            StartCoroutine(DelayToInvoke.DelayToInvokeDo(() => Hide(), autoHideDelay));
        }
    }

    public void Hide(Action callback = null)
    {
        transform.DOKill();
        // If a Show kills this tween before it ends, OnComplete never runs, so the window is not
        // deactivated and the callback is skipped.
        transform.DOScale(Vector3.zero, tween_time).OnComplete(delegate ()
        {
            gameObject.SetActive(false);
            if (callback != null)
            {
                callback();
            }
        });
    }
}
