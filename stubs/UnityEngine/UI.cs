// Stand-in for the engine's UI (UnityEngine.UI, UnityEngine.Events): the widgets' state, no drawing.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray())
            {
                call();
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
        public Sprite overrideSprite;
        public Color color = Color.white;

        /// <summary>Sizes the object to the shown sprite's pixels.</summary>
        public void SetNativeSize()
        {
            Sprite shown = overrideSprite ?? sprite;
            if (shown != null && shown.texture != null)
            {
                ((RectTransform)transform).sizeDelta = new Vector2(shown.texture.width, shown.texture.height);
            }
        }
    }

    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Slider : MonoBehaviour
    {
        float _value;

        public float value
        {
            get { return _value; }
            set { _value = Mathf.Clamp01(value); }
        }
    }

    public class Button : MonoBehaviour, IPointerClickHandler
    {
        public UnityEvent onClick = new UnityEvent();

        /// <summary>
        /// Invokes onClick on every call. Unity's Button ignores the click when it is inactive or
        /// not interactable.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            onClick.Invoke();
        }
    }

    public class InputField : MonoBehaviour
    {
        public string text = "";
    }
}
