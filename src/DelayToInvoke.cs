/*
 * Coroutine body: once started with StartCoroutine, it waits delaySeconds of scaled time, then
 * calls action once.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 延时调用：StartCoroutine(DelayToInvoke.DelayToInvokeDo(action, delay))
/// </summary>
public class DelayToInvoke
{
    public static IEnumerator DelayToInvokeDo(Action action, float delaySeconds)
    {
        yield return new WaitForSeconds(delaySeconds);
        action();
    }
}
