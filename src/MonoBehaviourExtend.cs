/*
 * Extension helpers that resolve an optional child path from a GameObject or Transform, then get,
 * add or wire up components on the result. The Transform and MonoBehaviour overloads of
 * GetOrAddCompoment forward to the GameObject version.
 */
using UnityEngine;

public static class MonoBehaviourExtend {

	/// <summary>
	/// 获取或添加组件
	/// </summary>
	public static T GetOrAddCompoment<T>(this GameObject go, string path = "") where T : Component {
		Transform t;
		if (string.IsNullOrEmpty(path)) {
			t = go.transform;
		} else {
			t = go.transform.Find(path);
		}
		// Find returns null for a path that does not exist; this logs and returns null instead of
		// adding the component to the wrong object.
		if (t == null) {
			Debug.LogError("GetOrAddCompoment Not Find GameObject at Path" + path);
			return null;
		}
		T c = t.gameObject.GetComponent<T>();
		if (c == null) {
			c = t.gameObject.AddComponent<T>();
		}
		return c;
	}
	public static T GetOrAddCompoment<T>(this Transform trans, string path = "") where T : Component {
		return GetOrAddCompoment<T>(trans.gameObject, path);
	}

	public static T GetOrAddCompoment<T>(this MonoBehaviour momo, string path = "") where T : Component {
		return GetOrAddCompoment<T>(momo.gameObject, path);
	}

	/// <summary>
	/// Unlike GetOrAddCompoment, this never adds a component and returns null without logging when
	/// the path is not found.
	/// </summary>
	public static T GetComponent<T>(this Transform go, string path) where T : Component {
		Transform temp = go;
		if (!string.IsNullOrEmpty(path)) {
			temp = go.Find(path);
			if (temp == null)
				return null;
		}
		return temp.GetComponent<T>();
	}

    public static EventListener SetEventListener(this Transform go, E_TouchType touchType, OnTouchHandle handler, params object[] args) {
        // Passing an empty path makes the other overload skip Find and attach the listener to go
        // itself.
        return SetEventListener(go, string.Empty,touchType, handler, args);
    }

    public static EventListener SetEventListener(this Transform go, string path,E_TouchType touchType, OnTouchHandle handler, params object[] args) {
        if (!string.IsNullOrEmpty(path)) {
            go = go.Find(path);
        }
        EventListener eventListener = EventListener.Get(go);
        eventListener.SetEventListener(touchType, handler, args);
        return eventListener;
    }
}
