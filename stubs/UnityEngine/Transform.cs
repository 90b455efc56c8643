// Stand-in for the Unity engine: Transform, RectTransform and RectTransformUtility (positions from the parent chain, rotation ignored)
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Host;

namespace UnityEngine;

public class Transform : Component
{
    internal Transform parentT;
    internal readonly List<Transform> children = new();
    Vector3 localEuler;

    public Vector3 localPosition { get; set; }
    public Vector3 localScale { get; set; } = Vector3.one;
    public Transform parent { get => parentT; set => SetParent(value, true); }
    public Transform root => parentT == null ? this : parentT.root;
    public int childCount => children.Count;
    public Transform GetChild(int index) => children[index];

    // World position = parent.position + parent's scale * localPosition.
    public Vector3 position
    {
        get => parentT == null ? localPosition : parentT.position + Vector3.Scale(parentT.lossyScale, localPosition);
        set => localPosition = parentT == null ? value : Divide(value - parentT.position, parentT.lossyScale);
    }

    public Vector3 lossyScale => parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale);

    // Angles read back in [0, 360), as Unity gives them.
    public Vector3 localEulerAngles { get => Normalize(localEuler); set => localEuler = value; }
    public Vector3 eulerAngles { get => Normalize(WorldEuler); set => localEuler = parentT == null ? value : value - parentT.WorldEuler; }
    /// <summary>
    /// World angles are the plain sum of the chain's local angles, which matches Unity only when
    /// every rotation turns about the same single axis; Unity composes rotations as quaternions.
    /// </summary>
    Vector3 WorldEuler => parentT == null ? localEuler : parentT.WorldEuler + localEuler;


    public void SetParent(Transform p, bool worldPositionStays)
    {
        var t = p;
        while (t != null && t != this)
        {
            t = t.parentT;
        }
        // A parent equal to the current one, or one that lies below this transform, is silently
        // ignored here; Unity also refuses a parent that would make a cycle, but logs an error.
        if (p == parentT || t == this)
        {
            return;
        }
        Vector3 pos = position;
        Vector3 scale = lossyScale;
        Vector3 euler = WorldEuler;
        parentT?.children.Remove(this);
        parentT = p;
        p?.children.Add(this);
        if (worldPositionStays)
        {
            position = pos;
            localScale = p == null ? scale : Divide(scale, p.lossyScale);
            localEuler = p == null ? euler : euler - p.WorldEuler;
        }
        Engine.RefreshTree(go);
    }

    // Finds a direct child by name, or a descendant by a "a/b" path.
    public Transform Find(string path)
    {
        Transform t = this;
        foreach (var part in path.Split('/'))
        {
            t = t?.children.FirstOrDefault(c => c.go.name == part);
        }
        return t;
    }

    internal virtual void CopyLocal(Transform src)
    {
        localPosition = src.localPosition;
        localScale = src.localScale;
        localEuler = src.localEuler;
    }

    // Takes the place of another transform of the same object (AddComponent<RectTransform>).
    internal void TakeOver(Transform old)
    {
        CopyLocal(old);
        parentT = old.parentT;
        if (parentT != null)
        {
            parentT.children[parentT.children.IndexOf(old)] = this;
        }
        children.AddRange(old.children);
        children.ForEach(c => c.parentT = this);
    }

    static Vector3 Divide(Vector3 a, Vector3 b) => new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
    static Vector3 Normalize(Vector3 e) => new Vector3(Mathf.Repeat(e.x, 360), Mathf.Repeat(e.y, 360), Mathf.Repeat(e.z, 360));
}

public sealed class RectTransform : Transform
{
    public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
    public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);

    // Anchors are not modelled: the anchored position is the local position.
    public Vector2 anchoredPosition { get => localPosition; set => localPosition = new Vector3(value.x, value.y, localPosition.z); }

    // In local space, around the pivot.
    public Rect rect => new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y);

    internal override void CopyLocal(Transform src)
    {
        base.CopyLocal(src);
        if (src is RectTransform r)
        {
            pivot = r.pivot;
            sizeDelta = r.sizeDelta;
        }
    }
}

public static class RectTransformUtility
{
    public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint) => RectangleContainsScreenPoint(rect, screenPoint, null);

    // Screen and world coincide: the point is brought into the rect's local space.
    public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
    {
        Vector3 s = rect == null ? Vector3.zero : rect.lossyScale;
        return s.x != 0 && s.y != 0 && rect.rect.Contains(new Vector2((screenPoint.x - rect.position.x) / s.x, (screenPoint.y - rect.position.y) / s.y));
    }
}
