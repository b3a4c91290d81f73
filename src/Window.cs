using System;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 弹窗：显示时从0放大到1，隐藏时缩小到0后关闭对象。
/// autoHideDelay 大于0时，显示后经过这么多秒自动隐藏（提示窗口用）。
/// </summary>
public class Window : MonoBehaviour
{
    [SerializeField]
    float autoHideDelay = 0;

    private float tween_time = 0.3f;
    private int show_count = 0;//每次显示加一，过期的自动隐藏不再执行
    private bool hiding = false;//正在缩小
    private Action hide_callback;//缩小结束后执行的回调

    public void Show()
    {
        show_count++;
        hiding = false;
        hide_callback = null;
        gameObject.SetActive(true);
        transform.DOKill();
        transform.localScale = Vector3.zero;
        transform.DOScale(Vector3.one, tween_time).SetEase(Ease.OutBack);
        if (autoHideDelay > 0 && gameObject.activeInHierarchy)
        {
            int count = show_count;
            StartCoroutine(DelayToInvoke.DelayToInvokeDo(() =>
            {
                if (count == show_count)
                {
                    Hide();
                }
            }, autoHideDelay));
        }
    }

    /// <summary>
    /// The callback always runs: at once when the window is already hidden, otherwise after the
    /// scale-down. A second Hide during the scale-down adds its callback to the first one's.
    /// A Show during the scale-down cancels it, and the waiting callbacks are dropped.
    /// </summary>
    public void Hide(Action callback = null)
    {
        if (!gameObject.activeSelf)
        {
            if (callback != null)
            {
                callback();
            }
            return;
        }
        hide_callback += callback;
        if (hiding)
        {
            return;
        }
        hiding = true;
        show_count++;
        transform.DOKill();
        transform.DOScale(Vector3.zero, tween_time).OnComplete(delegate ()
        {
            Action done = hide_callback;
            hiding = false;
            hide_callback = null;
            gameObject.SetActive(false);
            if (done != null)
            {
                done();
            }
        });
    }
}
