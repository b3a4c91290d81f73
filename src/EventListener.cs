/*
 * Receives click, drag and end-drag events on its object. Each event looks up the callback and
 * arguments stored for its touch type and calls it with the object. Get adds the component only
 * when one is missing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 事件监听：点击、拖拽、拖拽结束，每种事件保存一个回调和它的参数
/// </summary>
public class EventListener : MonoBehaviour, IPointerClickHandler, IDragHandler, IEndDragHandler
{
    private Dictionary<E_TouchType, OnTouchHandle> handlers = new Dictionary<E_TouchType, OnTouchHandle>();
    private Dictionary<E_TouchType, object[]> handlerArgs = new Dictionary<E_TouchType, object[]>();

    //获取或添加监听组件
    public static EventListener Get(GameObject go)
    {
        EventListener listener = go.GetComponent<EventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<EventListener>();
        }
        return listener;
    }

    public static EventListener Get(Transform trans)
    {
        return Get(trans.gameObject);
    }

    /// <summary>
    /// 设置某种事件的回调，同一种事件只保留最后一次设置的回调
    /// </summary>
    public void SetEventListener(E_TouchType touchType, OnTouchHandle handler, params object[] args)
    {
        // Both dictionaries are written together, so handlerArgs always has an entry wherever
        // handlers does. With no extra arguments, the stored args is an empty array.
        handlers[touchType] = handler;
        handlerArgs[touchType] = args;
    }

    private void Invoke(E_TouchType touchType, PointerEventData eventData)
    {
        OnTouchHandle handler;
        // A type with no callback, or a null one, is ignored.
        if (handlers.TryGetValue(touchType, out handler) && handler != null)
        {
            // The callback receives this object, not the pointer target, plus the stored args.
            handler(gameObject, eventData, handlerArgs[touchType]);
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        Invoke(E_TouchType.OnClick, eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        Invoke(E_TouchType.OnDrag, eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        Invoke(E_TouchType.OnDragEnd, eventData);
    }
}
