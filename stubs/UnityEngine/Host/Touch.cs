// Stand-in for the phone's touch screen and keyboard (pointer events, Input keys, text commands) and for its display (ScreenPrinter)
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine.Host;

public static class Touch
{
    // Game seconds run (paced as in Engine.RunUntil) after a click, drag or key command.
    public static float SettleSeconds = 0.5f;

    // Pointer down, up and click, each on the first object up the parent chain that handles it
    // (a Button handles clicks).
    public static void Click(GameObject go)
    {
        if (go == null || !go.activeInHierarchy)
        {
            return;
        }
        Vector2 p = go.transform.position;
        var data = new PointerEventData { position = p, pressPosition = p };
        Send<IPointerDownHandler>(Owner<IPointerDownHandler>(go), h => h.OnPointerDown(data));
        Send<IPointerUpHandler>(Owner<IPointerUpHandler>(go), h => h.OnPointerUp(data));
        Send<IPointerClickHandler>(Owner<IPointerClickHandler>(go), h => h.OnPointerClick(data));
    }

    // Pointer down at go's position, a frame, begin drag, five drag moves to `to` with a frame after
    // each, end drag and pointer up at `to`.
    public static void Drag(GameObject go, Vector2 to)
    {
        if (go == null || !go.activeInHierarchy)
        {
            return;
        }
        Vector2 from = go.transform.position;
        var data = new PointerEventData { position = from, pressPosition = from };
        var up = Owner<IPointerUpHandler>(go);
        var drag = Owner<IDragHandler>(go);
        var end = Owner<IEndDragHandler>(go);
        Send<IPointerDownHandler>(Owner<IPointerDownHandler>(go), h => h.OnPointerDown(data));
        Send<IBeginDragHandler>(Owner<IBeginDragHandler>(go), h => h.OnBeginDrag(data), true);
        for (int i = 1; i <= 5; i++)
        {
            Vector2 p = from + (to - from) * (i / 5f);
            data.delta = p - data.position;
            data.position = p;
            Send<IDragHandler>(drag, h => h.OnDrag(data));
            Engine.Step(1f / 30);
        }
        Send<IEndDragHandler>(end, h => h.OnEndDrag(data));
        Send<IPointerUpHandler>(up, h => h.OnPointerUp(data));
    }

    // Input.GetKeyDown(key) is true during the next frame.
    public static void Key(KeyCode key)
    {
        Input.pending.Add(key);
    }

    // "click <path>", "drag <path> <x> <y>", "key <KeyCode>", "wait <seconds>"; "quit" returns false.
    // A path may be given by its end.
    public static bool Command(string line)
    {
        var w = (line ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string verb = w.Length > 0 ? w[0].ToLowerInvariant() : "";
        string path = string.Join(" ", w.Skip(1).Take(verb == "drag" ? w.Length - 3 : w.Length));
        float x = 0;
        float y = 0;
        bool xy = w.Length > 3 && Number(w[w.Length - 2], out x) && Number(w[w.Length - 1], out y);
        if (verb == "quit" || verb == "exit")
        {
            return false;
        }
        if (verb == "" || verb == "wait" && Number(path, out x))
        {
            Engine.RunUntil(() => false, x);
            return true;
        }
        if (verb == "key" && Enum.TryParse(path, true, out KeyCode key))
        {
            Key(key);
        }
        else if ((verb == "click" || verb == "drag" && xy) && Engine.Find(path) is GameObject go)
        {
            if (verb == "click")
            {
                Click(go);
            }
            else
            {
                Drag(go, new Vector2(x, y));
            }
        }
        else
        {
            Console.WriteLine(verb == "click" || xy ? "nothing shown at: " + path
                : "commands: click <path> | drag <path> <x> <y> | key <KeyCode> | wait <seconds> | quit");
            return true;
        }
        Engine.RunUntil(() => false, SettleSeconds);
        return true;
    }

    static bool Number(string s, out float v) => float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v);

    // The first object up the parent chain with an active and enabled handler of T.
    static GameObject Owner<T>(GameObject go)
    {
        for (var t = go.transform; t != null; t = t.parentT)
        {
            if (t.go.components.Any(c => IsHandler<T>(c)))
            {
                return t.go;
            }
        }
        return null;
    }

    static bool IsHandler<T>(Component c)
    {
        return c is T && !c.destroyed && (!(c is Behaviour b) || b.isActiveAndEnabled);
    }

    // Calls every handler of T on the owner (after one frame when frameBefore).
    static void Send<T>(GameObject owner, Action<T> call, bool frameBefore = false)
    {
        if (frameBefore)
        {
            Engine.Step(1f / 30);
        }
        if (owner == null || !owner.activeInHierarchy)
        {
            return;
        }
        foreach (var c in owner.components.Where(c => IsHandler<T>(c)).ToList())
        {
            try
            {
                call((T)(object)c);
            }
            catch (Exception e)
            {
                Engine.Report(e);
            }
        }
    }
}

public static class ScreenPrinter
{
    // Each active root that shows something, then one line per active object with a text, an image
    // (sprite name), a button or a pointer handler, indented by depth, with its position.
    public static string Print()
    {
        var sb = new StringBuilder();
        foreach (var root in Engine.Roots)
        {
            var lines = new StringBuilder();
            Engine.Walk(root.transform, "", 0, (go, path, depth) =>
            {
                string d = Describe(go);
                if (d.Length > 0)
                {
                    Vector3 p = go.transform.position;
                    lines.Append(' ', 2 * depth + 2).Append(go.name).Append(d)
                        .AppendFormat(CultureInfo.InvariantCulture, " @{0:0},{1:0}\n", p.x, p.y);
                }
            });
            if (lines.Length > 0)
            {
                sb.Append('[').Append(root.name).Append("]\n").Append(lines);
            }
        }
        return sb.ToString();
    }

    static string Describe(GameObject go)
    {
        return string.Concat(go.components.Where(c => !(c is Behaviour b) || b.enabled).Select(c => c switch
        {
            Text t => " \"" + t.text.Replace("\n", "\\n") + "\"",
            Image i when i.sprite != null => " img=" + i.sprite.name + (i.fillAmount < 1 ? " fill=" + i.fillAmount.ToString("0.##", CultureInfo.InvariantCulture) : ""),
            SpriteRenderer r when r.sprite != null => " img=" + r.sprite.name,
            Button btn => btn.interactable ? " [button]" : " [button off]",
            IDragHandler or IBeginDragHandler => " [drag]",
            IPointerClickHandler or IPointerDownHandler => " [tap]",
            _ => ""
        }));
    }
}
