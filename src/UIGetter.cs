/*
 * Finds a descendant of a given transform by a slash-separated path, reached through one lazily
 * created shared instance; a miss is logged as an error and handed back as null, and the
 * GameObject lookup passes that null through rather than dereferencing it.
 */
using UnityEngine;

/// <summary>
/// 按路径查找子对象
/// </summary>
public class UIGetter
{
    private static UIGetter instance = null;

    public static UIGetter GetInstance()
    {
        if (instance == null)
        {
            instance = new UIGetter();
        }
        return instance;
    }

    // Returns null (and logs) when the path finds nothing.
    public Transform FindTransform(Transform parent, string path)
    {
        Transform t = parent.Find(path);
        if (t == null)
        {
            Debug.LogError("UIGetter: not found " + path);
        }
        return t;
    }

    public GameObject FindGameObject(Transform parent, string path)
    {
        Transform t = FindTransform(parent, path);
        return t == null ? null : t.gameObject;
    }
}
