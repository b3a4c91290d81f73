// Stand-in for the engine (UnityEngine): the object model (objects, components, transforms, behaviours) run by Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // Returns only the name; Unity's ToString adds the object's type in parentheses after
            // it.
            return name;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        /// <summary>
        /// Clones the whole hierarchy with fresh components, copying their public and [SerializeField] fields (references
        /// into the cloned hierarchy point at the clones); the clone is a scene root and wakes at once.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            GameObject source = original is Component c ? c.gameObject : (GameObject)original;
            var map = new Dictionary<Object, Object>();
            GameObject clone;
            bool loading = Engine.loading;
            Engine.loading = true;
            try
            {
                clone = CloneTree(source, map);
            }
            finally
            {
                Engine.loading = loading;
            }
            foreach (var pair in map)
            {
                if (pair.Key is Transform || !(pair.Key is Component))
                {
                    continue;
                }
                for (Type t = pair.Key.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)
                        {
                            continue;
                        }
                        object value = f.GetValue(pair.Key);
                        if (value is Object o && map.TryGetValue(o, out Object mapped))
                        {
                            value = mapped;
                        }
                        else if (value is IList list && value.GetType().IsGenericType)
                        {
                            value = Activator.CreateInstance(value.GetType(), list);
                        }
                        f.SetValue(pair.Value, value);
                    }
                }
            }
            if (!Engine.loading)
            {
                Engine.AwakeTree(clone);
            }
            return map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            // The clone keeps the source's name unchanged; Unity's Instantiate appends "(Clone)"
            // to it.
            var go = new GameObject(source.name);
            go.active = source.active;
            Transform from = source.transform, to = go.transform;
            to.localPosition = from.localPosition;
            to.localScale = from.localScale;
            to.rotation = from.rotation;
            ((RectTransform)to).sizeDelta = ((RectTransform)from).sizeDelta;
            map[source] = go;
            map[from] = to;
            foreach (Component comp in source.components.Skip(1))
            {
                map[comp] = go.Add((Component)Activator.CreateInstance(comp.GetType()));
            }
            foreach (Transform child in from.children)
            {
                CloneTree(child.gameObject, map).transform.SetParent(to);
            }
            return go;
        }

        /// <summary>
        /// Destruction happens at once in this stub: OnDestroy runs, the object is unlinked and it
        /// compares equal to null within this call. Unity delays the actual destruction until after
        /// the current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj == null)
            {
                return;
            }
            if (obj is GameObject go)
            {
                Engine.CallOnDestroy(go);
                go.transform.Detach();
                go.MarkDestroyed();
            }
            else if (obj is Component comp && !(comp is Transform))
            {
                comp.gameObject.components.Remove(comp);
                comp.destroyed = true;
            }
            Engine.DropCoroutines();
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target is Component c ? c.gameObject : (GameObject)target;
            go.transform.Root().gameObject.dontDestroy = true;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool asset;
        internal bool dontDestroy;

        public Transform transform { get; }

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            // Every object gets a RectTransform here; in Unity a new GameObject gets a plain
            // Transform.
            transform = new RectTransform();
            Add(transform);
            Engine.roots.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        /// <summary>
        /// A registered prefab is an asset, never active in the hierarchy, so it gets no lifecycle calls.
        /// </summary>
        public bool activeInHierarchy
        {
            get
            {
                Transform p = transform.parent;
                return active && !destroyed && (p == null ? !asset : p.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            active = value;
            if (!value)
            {
                Engine.DropCoroutines();
            }
            else if (!Engine.loading && activeInHierarchy)
            {
                Engine.AwakeTree(this);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            T comp = (T)Add((Component)Activator.CreateInstance(typeof(T)));
            if (!Engine.loading && activeInHierarchy)
            {
                Engine.Wake(comp);
            }
            return comp;
        }

        internal Component Add(Component comp)
        {
            comp.owner = this;
            components.Add(comp);
            return comp;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        internal void MarkDestroyed()
        {
            destroyed = true;
            foreach (Component comp in components)
            {
                comp.destroyed = true;
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.MarkDestroyed();
            }
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject
        {
            get { return owner; }
        }

        public Transform transform
        {
            get { return owner.transform; }
        }

        public override string name
        {
            get { return owner.name; }
            set { owner.name = value; }
        }

        public T GetComponent<T>()
        {
            return owner.GetComponent<T>();
        }

        /// <summary>
        /// This object's and its descendants' components of type T, in hierarchy order, active objects only.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            var found = new List<T>();
            Collect(transform, found);
            return found.ToArray();
        }

        static void Collect<T>(Transform t, List<T> found)
        {
            if (!t.gameObject.activeInHierarchy)
            {
                return;
            }
            found.AddRange(t.gameObject.components.OfType<T>());
            foreach (Transform child in t.children)
            {
                Collect(child, found);
            }
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform _parent;

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Quaternion rotation;

        public Transform parent
        {
            get { return _parent; }
            set { SetParent(value); }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform newParent)
        {
            // Local position, scale and rotation are left unchanged. Unity's SetParent(parent)
            // keeps the world position instead, and changes the local values to do so.
            Detach();
            _parent = newParent;
            if (newParent == null)
            {
                Engine.roots.Add(gameObject);
            }
            else
            {
                newParent.children.Add(this);
            }
        }

        internal void Detach()
        {
            if (_parent != null)
            {
                _parent.children.Remove(this);
            }
            else
            {
                Engine.roots.Remove(gameObject);
            }
            _parent = null;
        }

        internal Transform Root()
        {
            return _parent == null ? this : _parent.Root();
        }

        public void SetSiblingIndex(int index)
        {
            List<Transform> list = _parent != null ? _parent.children : null;
            // A scene root is left where it is; Unity's SetSiblingIndex also reorders root objects
            // in the scene.
            if (list == null)
            {
                return;
            }
            list.Remove(this);
            list.Insert(Math.Min(Math.Max(index, 0), list.Count), this);
        }

        /// <summary>
        /// Finds a descendant by a path such as "a/b/c", inactive ones too; null when a name is missing.
        /// </summary>
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                t = t.children.FirstOrDefault(c => c.name == part);
                if (t == null)
                {
                    return null;
                }
            }
            return t;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        /// <summary>
        /// Runs the routine at once up to its first yield; it then goes on each frame until it ends or its object is
        /// deactivated or destroyed.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because " + name + " is inactive");
                return null;
            }
            var co = new Coroutine { owner = this, routine = routine };
            if (co.Advance())
            {
                Engine.coroutines.Add(co);
            }
            return co;
        }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal float resumeAt;

        internal bool Advance()
        {
            bool more;
            try
            {
                more = routine.MoveNext();
            }
            catch (Exception e)
            {
                Engine.Report(e);
                return false;
            }
            resumeAt = routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0f;
            return more;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
