/*
 * Drives the boy's scripted walk. A paused tween built once at startup moves him left, and Run
 * plays it, swaps the wheel visuals and starts the walk animation after the same one-second delay,
 * then hands control back through a callback when the move ends. A static instance is kept so
 * other scripts reach it as Boy.Instance.
 */
using DG.Tweening;

using System;

using UnityEngine;

public class Boy : MonoBehaviour
{
    private static Boy _instance = null;
    public static Boy Instance
    {
        get
        {
            // When no Boy exists yet, a new object is made; adding the component runs Awake, which
            // sets _instance, so the new one is returned.
            if (_instance == null)
            {
                GameObject obj = new GameObject();
                obj.name = "Boy";
                obj.AddComponent<Boy>();
                Debug.LogError("Boy Instance  is null，already created..");
            }
            return _instance;
        }
    }

    private void Awake()
    {
        _instance = this;
        Init();
    }

    float delaytime = 1f;
    float time = 3f;
   

    GameObject wheel;
    GameObject wheel_pic;
    Animator animator;

    Tweener walk_tweener;
    GameObject line;

    void Init()
    {
        wheel_pic = transform.GetComponent<Transform>("wheelpic").gameObject;
        wheel = transform.Find("wheel").gameObject;
        line= transform.GetComponent<Transform>("line").gameObject;

        animator = GetComponent<Animator>();
        BoyAniState(StringUtils.IDLE);
        walk_tweener = transform.DOLocalMoveX(-880, time).Pause().SetDelay(delaytime);
    }

    public void Run(Action OnMoveComplete)
    {
        StartCoroutine(DelayToInvoke.DelayToInvokeDo(() =>
        {
            wheel_pic.SetActive(false);
            wheel.SetActive(true);
            line.SetActive(false);      
            BoyAniState(StringUtils.WALK);
        }, delaytime));
        AudioController.Instance.SoundPlay("boyling", 2f);
        walk_tweener.PlayForward();
        walk_tweener.OnComplete(() =>
        {
            OnMoveComplete();
        });
    }

    public void BoyAniState(string state)
    {
        if (animator != null)
        {
            animator.SetTrigger(state);
        }
    }
}
