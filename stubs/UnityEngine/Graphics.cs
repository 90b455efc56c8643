// Stand-in for the Unity engine: Sprite, Texture2D, SpriteRenderer, Canvas, Camera and Animator (nothing is drawn)
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Host;

namespace UnityEngine;

public enum TextAnchor
{
    UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight
}

public enum RenderMode
{
    ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace
}

public sealed class Texture2D : Object
{
    public Texture2D(int width, int height)
    {
        this.width = width;
        this.height = height;
    }

    public int width { get; private set; }
    public int height { get; private set; }

    // Reads the size from PNG or JPEG data; false when the data is neither.
    public bool LoadImage(byte[] d)
    {
        int w = 0;
        int h = 0;
        if (d.Length > 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
        {
            w = d[18] << 8 | d[19];
            h = d[22] << 8 | d[23];
        }
        for (int i = 2; d.Length > 2 && d[0] == 0xFF && d[1] == 0xD8 && i + 9 < d.Length && d[i] == 0xFF; i += 2 + (d[i + 2] << 8 | d[i + 3]))
        {
            if (d[i + 1] >= 0xC0 && d[i + 1] <= 0xCF && d[i + 1] != 0xC4 && d[i + 1] != 0xC8 && d[i + 1] != 0xCC)
            {
                h = d[i + 5] << 8 | d[i + 6];
                w = d[i + 7] << 8 | d[i + 8];
                break;
            }
        }
        width = w > 0 && h > 0 ? w : width;
        height = w > 0 && h > 0 ? h : height;
        return w > 0 && h > 0;
    }
}

public sealed class Sprite : Object
{
    Sprite()
    {
    }

    public Texture2D texture { get; private set; }
    public Rect rect { get; private set; }

    // The sprite takes the texture's name.
    public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100)
    {
        return new Sprite { texture = texture, rect = rect, name = texture?.name ?? "" };
    }
}

public sealed class SpriteRenderer : Behaviour
{
    [field: SerializeField] public Sprite sprite { get; set; }
    [field: SerializeField] public Color color { get; set; } = Color.white;
    [field: SerializeField] public int sortingOrder { get; set; }
}

public sealed class Canvas : Behaviour
{
    [field: SerializeField] public RenderMode renderMode { get; set; }
    [field: SerializeField] public Camera worldCamera { get; set; }
    [field: SerializeField] public bool overrideSorting { get; set; }
    [field: SerializeField] public int sortingOrder { get; set; }
}

// Screen and world coincide.
public sealed class Camera : Behaviour
{
    static Camera main_;

    // Lives outside any scene (an asset): never printed, found or destroyed.
    public static Camera main
    {
        get
        {
            if (IsNull(main_))
            {
                using (Engine.Assets())
                {
                    main_ = new GameObject("Main Camera").AddComponent<Camera>();
                }
            }
            return main_;
        }
    }

    public Vector3 ScreenToWorldPoint(Vector3 position) => position;
}

// States are bools; the host declares clips with AddClip. A clip starts when its bool is set to true
// and, after its length in game time, sends its end method to the object (an animation event).
public sealed class Animator : Behaviour
{
    [Serializable]
    class Clip
    {
        public string boolName;
        public float length;
        public string endMethod;
    }

    [SerializeField] List<Clip> m_Clips = new();
    readonly Dictionary<string, bool> bools = new();
    readonly Dictionary<Clip, float> playing = new();

    public void AddClip(string boolName, float length, string endMethod)
    {
        m_Clips.Add(new Clip { boolName = boolName, length = length, endMethod = endMethod });
    }

    public bool GetBool(string name) => bools.TryGetValue(name, out var v) && v;

    public void SetBool(string name, bool value)
    {
        if (value && !GetBool(name))
        {
            m_Clips.Where(c => c.boolName == name).ToList().ForEach(c => playing[c] = c.length);
        }
        bools[name] = value;
    }

    internal override void EngineUpdate(float deltaTime)
    {
        foreach (var clip in playing.Keys.ToList())
        {
            playing[clip] -= deltaTime;
            if (playing[clip] <= 1e-5f)
            {
                playing.Remove(clip);
                if (!string.IsNullOrEmpty(clip.endMethod))
                {
                    gameObject.SendMessage(clip.endMethod);
                }
            }
        }
    }
}
