/*
 * Callback shape for touch events: the target object, the event data and any extra arguments.
 */
using UnityEngine;

public delegate void OnTouchHandle(GameObject target, object eventData, params object[] _params);
