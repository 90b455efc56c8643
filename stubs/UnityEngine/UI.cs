// Stand-in for the Unity engine's UI (UnityEngine.UI): Graphic, Image, Text, Button, GridLayoutGroup
using System;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI;

public class Graphic : MonoBehaviour
{
    [field: SerializeField] public Color color { get; set; } = Color.white;
    public RectTransform rectTransform => transform as RectTransform;
}

public class Image : Graphic
{
    [SerializeField] float m_FillAmount = 1;

    [field: SerializeField] public Sprite sprite { get; set; }
    public float fillAmount { get => m_FillAmount; set => m_FillAmount = Mathf.Clamp01(value); }

    // Sizes the rect to the sprite's pixel size.
    public void SetNativeSize()
    {
        if (sprite != null && rectTransform != null)
        {
            // The sprite's pixel size is used as is; Unity divides it by the sprite's pixels per
            // unit relative to the canvas's reference pixels per unit.
            rectTransform.sizeDelta = sprite.rect.size;
        }
    }
}

public class Text : Graphic
{
    [SerializeField] string m_Text = "";

    public string text { get => m_Text; set => m_Text = value ?? ""; }
}

public class Button : MonoBehaviour, IPointerClickHandler
{
    [Serializable]
    public class ButtonClickedEvent : UnityEvent
    {
    }

    [field: SerializeField] public ButtonClickedEvent onClick { get; set; } = new();
    [field: SerializeField] public bool interactable { get; set; } = true;

    public void OnPointerClick(PointerEventData eventData)
    {
        if (isActiveAndEnabled && interactable)
        {
            onClick.Invoke();
        }
    }
}

// Lays out its active children every frame (rows first, no padding) and sizes them to cellSize.
public class GridLayoutGroup : MonoBehaviour
{
    public enum Corner
    {
        UpperLeft, UpperRight, LowerLeft, LowerRight
    }

    public enum Constraint
    {
        Flexible, FixedColumnCount, FixedRowCount
    }

    [SerializeField] int m_ConstraintCount = 2;

    [field: SerializeField] public Vector2 cellSize { get; set; } = new Vector2(100, 100);
    [field: SerializeField] public Vector2 spacing { get; set; }
    [field: SerializeField] public Corner startCorner { get; set; }
    [field: SerializeField] public Constraint constraint { get; set; }
    [field: SerializeField] public TextAnchor childAlignment { get; set; }
    public int constraintCount { get => m_ConstraintCount; set => m_ConstraintCount = Math.Max(1, value); }

    internal void Layout()
    {
        // Every active child is placed here, even one without a RectTransform; Unity's layout
        // groups take only RectTransform children and skip those marked to ignore layout.
        var kids = transform.children.Where(c => c.gameObject.activeSelf).ToList();
        int n = kids.Count;
        if (n == 0)
        {
            return;
        }
        Rect r = transform is RectTransform rt ? rt.rect : new Rect();
        Vector2 cell = cellSize + spacing;
        int cols = constraint == Constraint.FixedColumnCount ? m_ConstraintCount
            : constraint == Constraint.FixedRowCount ? (n + m_ConstraintCount - 1) / m_ConstraintCount
            : Math.Max(1, (int)((r.width + spacing.x + 0.001f) / cell.x));
        int usedCols = Math.Min(cols, n);
        int usedRows = (n + cols - 1) / cols;
        int a = (int)childAlignment;
        float left = r.xMin + (r.width - usedCols * cell.x + spacing.x) * (a % 3) * 0.5f;
        float top = r.yMax - (r.height - usedRows * cell.y + spacing.y) * (a / 3) * 0.5f;
        for (int i = 0; i < n; i++)
        {
            int x = i % cols;
            int y = i / cols;
            x = startCorner == Corner.UpperRight || startCorner == Corner.LowerRight ? usedCols - 1 - x : x;
            y = startCorner == Corner.LowerLeft || startCorner == Corner.LowerRight ? usedRows - 1 - y : y;
            var kid = kids[i] as RectTransform;
            Vector2 pivot = kid != null ? kid.pivot : new Vector2(0.5f, 0.5f);
            if (kid != null)
            {
                kid.sizeDelta = cellSize;
            }
            kids[i].localPosition = new Vector3(left + x * cell.x + pivot.x * cellSize.x,
                top - y * cell.y - (1 - pivot.y) * cellSize.y, kids[i].localPosition.z);
        }
    }
}
