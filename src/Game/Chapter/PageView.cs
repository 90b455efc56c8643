/*
 * Turns a mostly horizontal swipe into a page change. OnBeginDrag stores the press point and
 * OnEndDrag compares it with the release point. pageTo lays out every child of content one view
 * width apart, slides content so the chosen page sits at the origin, stores the index and raises
 * OnPageChanged.
 */
using System;
using Common;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game.Chapter
{
    /// <summary>
    /// Pages laid side by side under content. A horizontal drag turns to the next or previous
    /// page.
    /// </summary>
    public class PageView : MonoBehaviour, IBeginDragHandler, IEndDragHandler
    {
        public Transform content;
        [HideInInspector] public int currentPageIndex;
        public Action<int> OnPageChanged;

        private Vector2 beginPosition;

        public void OnBeginDrag(PointerEventData eventData)
        {
            beginPosition = eventData.position;
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            Vector2 delta = eventData.position - beginPosition;
            // A tie or a mostly vertical drag leaves the page alone; a leftward swipe (negative x)
            // goes to the next page.
            if (Mathf.Abs(delta.x) > Mathf.Abs(delta.y))
            {
                pageTo(delta.x < 0 ? currentPageIndex + 1 : currentPageIndex - 1);
            }
        }

        public void pageTo(int index)
        {
            index = Mathf.Clamp(index, 0, content.childCount - 1);
            float width = transform.GetWidth();
            for (int i = 0; i < content.childCount; i++)
            {
                content.GetChild(i).localPosition = new Vector3(i * width, 0);
            }
            // With width 720 and index 2, the children sit at 0, 720 and 1440, and content moves
            // to -1440, so child 2 lands at 0.
            content.localPosition = new Vector3(-index * width, 0);
            currentPageIndex = index;
            OnPageChanged?.Invoke(index);
        }
    }
}
