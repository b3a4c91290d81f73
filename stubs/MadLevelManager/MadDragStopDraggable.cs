// Small working replacement of the level manager plugin (MadLevelManager): a draggable list that stops on pages.
using UnityEngine;
using UnityEngine.EventSystems;

namespace MadLevelManager
{
    public class MadDragStopDraggable : MonoBehaviour, IDragHandler, IEndDragHandler
    {
        public int dragStopCurrentIndex;
        public int dragStopCount = 4;

        private float dragTotalX;

        public void OnDrag(PointerEventData eventData)
        {
            dragTotalX += eventData.delta.x;
        }

        // A gesture dragged left goes to the next stop, dragged right to the previous one.
        public void OnEndDrag(PointerEventData eventData)
        {
            if (dragTotalX < 0f && dragStopCurrentIndex < dragStopCount - 1)
            {
                dragStopCurrentIndex++;
            }
            else if (dragTotalX > 0f && dragStopCurrentIndex > 0)
            {
                dragStopCurrentIndex--;
            }
            dragTotalX = 0f;
        }
    }
}
