// Stand-in for the Unity engine's player loop: scenes, frames, script messages, coroutines and destruction (the host's API)
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine.UI;

namespace UnityEngine.Host;

public static class Engine
{
    static readonly Dictionary<string, Action> scenes = new();
    static readonly List<GameObject> objects = new();
    static readonly List<MonoBehaviour> pendingStart = new();
    static readonly List<Coroutine> routines = new();
    static readonly List<Object> pendingDestroy = new();
    static readonly Dictionary<(Type, string), MethodInfo> methods = new();
    internal static readonly List<AsyncOperation> sceneOperations = new();
    internal static double now;
    internal static int frame;
    internal static int deferDepth;
    static int assetDepth;
    static bool inStep;
    static bool inEndOfFrame;

    // Per-frame hook, after the coroutines (the DOTween stand-in advances tweens here).
    public static event Action<float> Updating;

    // Raised by Reset, so the other stand-ins can clear their state.
    public static event Action Resetting;

    // Exceptions thrown by scripts (messages, coroutines, handlers, hooks); also printed to stderr.
    public static List<Exception> Errors { get; } = new();

    public static IEnumerable<GameObject> Roots => objects.Where(go => go.transform.parentT == null).ToList();

    public static void RegisterScene(string name, Action build) => scenes[name] = build;

    // Destroys every object not kept by DontDestroyOnLoad, then builds the scene; its objects get
    // Awake/OnEnable once the build has returned.
    public static void LoadScene(string name)
    {
        if (!scenes.TryGetValue(name, out var build))
        {
            throw new ArgumentException("Scene '" + name + "' is not registered");
        }
        Roots.Where(go => !go.dontDestroy).ToList().ForEach(DestroyObject);
        deferDepth++;
        build();
        deferDepth--;
        Roots.ToList().ForEach(RefreshTree);
    }

    // Every GameObject created while the scope is open is an asset (prefab): no messages run on it,
    // scene loads and Reset keep it, Find and the printer skip it; Instantiate of it gives a live object.
    public static IDisposable Assets()
    {
        assetDepth++;
        return new Scope();
    }

    sealed class Scope : IDisposable
    {
        public void Dispose() => assetDepth--;
    }

    // One frame: Start, Update (and animators), coroutines, Updating, pending Destroy, Start of new
    // scripts, layout, end-of-frame coroutines, pending Destroy.
    public static void Step(float deltaTime)
    {
        inStep = true;
        frame++;
        now += deltaTime;
        Time.deltaTime = deltaTime;
        Input.down.UnionWith(Input.pending);
        Input.pending.Clear();
        FlushDestroy();
        LoadPendingScenes();
        FlushStart();
        foreach (var c in ActiveComponents())
        {
            if (c is MonoBehaviour m && m.started && m.onEnabled)
            {
                Message(m, "Update");
            }
            else if (c is Behaviour b && !(c is MonoBehaviour) && b.onEnabled)
            {
                b.EngineUpdate(deltaTime);
            }
        }
        ResumeRoutines();
        foreach (var hook in Updating?.GetInvocationList() ?? new Delegate[0])
        {
            try
            {
                ((Action<float>)hook)(deltaTime);
            }
            catch (Exception e)
            {
                Report(e);
            }
        }
        FlushDestroy();
        FlushStart();
        foreach (var g in ActiveComponents().OfType<GridLayoutGroup>().Where(g => g.onEnabled))
        {
            g.Layout();
        }
        inEndOfFrame = true;
        ResumeRoutines();
        FlushDestroy();
        inStep = inEndOfFrame = false;
        Input.down.Clear();
    }

    public static void Run(float seconds, float frame = 1f / 30)
    {
        for (int i = (int)Math.Ceiling(seconds / frame - 1e-4); i > 0; i--)
        {
            Step(frame);
        }
    }

    // Steps 1/30 s frames, sleeping 10 ms of real time after each, until done() or until
    // timeoutSeconds of game time have passed (for replies from a network thread). Returns done().
    public static bool RunUntil(Func<bool> done, float timeoutSeconds)
    {
        for (double end = now + timeoutSeconds - 1e-6; !done(); Thread.Sleep(10))
        {
            if (now >= end)
            {
                return false;
            }
            Step(1f / 30);
        }
        return true;
    }

    // Tests: destroys every live object (assets stay), clears scenes, coroutines, input, time,
    // errors and PlayerPrefs' cache, turns the log back on and raises Resetting.
    public static void Reset()
    {
        Roots.ToList().ForEach(DestroyObject);
        objects.Clear();
        pendingStart.Clear();
        routines.Clear();
        pendingDestroy.Clear();
        sceneOperations.Clear();
        scenes.Clear();
        Input.pending.Clear();
        Errors.Clear();
        deferDepth = frame = 0;
        now = Time.deltaTime = 0;
        inStep = inEndOfFrame = false;
        Debug.unityLogger.logEnabled = true;
        PlayerPrefs.Reload();
        Random.Reset();
        Resetting?.Invoke();
    }

    // The first active object whose hierarchy path ("A/B/C") ends with path.
    public static GameObject Find(string path)
    {
        path = path.Trim('/');
        GameObject found = null;
        WalkAll((go, p, depth) => found = found ?? (p == path || p.EndsWith("/" + path) ? go : null));
        return found;
    }

    // Visits the active objects under t, depth first, with their path and depth.
    internal static void Walk(Transform t, string prefix, int depth, Action<GameObject, string, int> visit)
    {
        if (t.go.activeSelf && !t.go.dying)
        {
            string path = prefix.Length == 0 ? t.go.name : prefix + "/" + t.go.name;
            visit(t.go, path, depth);
            t.children.ToList().ForEach(c => Walk(c, path, depth + 1, visit));
        }
    }

    static void WalkAll(Action<GameObject, string, int> visit)
    {
        foreach (var root in Roots)
        {
            Walk(root.transform, "", 0, visit);
        }
    }

    static List<Component> ActiveComponents()
    {
        var list = new List<Component>();
        WalkAll((go, p, d) => list.AddRange(go.components));
        return list;
    }

    static List<GameObject> Subtree(GameObject go)
    {
        var list = new List<GameObject> { go };
        for (int i = 0; i < list.Count; i++)
        {
            list.AddRange(list[i].transform.children.Select(c => c.go));
        }
        return list;
    }

    internal static void Register(GameObject go)
    {
        go.isAsset = assetDepth > 0;
        if (!go.isAsset)
        {
            objects.Add(go);
        }
    }

    static void LoadPendingScenes()
    {
        foreach (var op in sceneOperations.ToArray())
        {
            op.progressValue = 0.9f;
            if (op.allowSceneActivation)
            {
                sceneOperations.Remove(op);
                LoadScene(op.scene);
                op.done = true;
            }
        }
    }

    internal static void RefreshTree(GameObject go)
    {
        if (deferDepth == 0 && !go.isAsset)
        {
            Subtree(go).SelectMany(g => g.components).ToList().ForEach(Refresh);
        }
    }

    // Brings a component's messages in line with its state: Awake and OnEnable when it is (first)
    // active and enabled, OnDisable when not, and the end of its coroutines when its object is inactive.
    internal static void Refresh(Component c)
    {
        if (c.destroyed || c.go.isAsset || deferDepth > 0)
        {
            return;
        }
        bool active = c.go.activeInHierarchy;
        if (!(c is Behaviour b))
        {
            c.awoken |= active;
            return;
        }
        if (active && !b.awoken)
        {
            b.awoken = true;
            Message(b, "Awake");
            active = !b.destroyed && b.go.activeInHierarchy;
        }
        if (active && b.enabled && !b.onEnabled)
        {
            b.onEnabled = true;
            if (b is MonoBehaviour m && !m.started)
            {
                pendingStart.Add(m);
            }
            Message(b, "OnEnable");
        }
        else if ((!active || !b.enabled) && b.onEnabled)
        {
            b.onEnabled = false;
            Message(b, "OnDisable");
        }
        if (!active && b is MonoBehaviour mb)
        {
            StopCoroutines(mb);
        }
    }

    static void FlushStart()
    {
        while (pendingStart.Count > 0)
        {
            var list = pendingStart.ToList();
            pendingStart.Clear();
            foreach (var m in list.Where(m => !m.destroyed && !m.started && m.onEnabled))
            {
                m.started = true;
                if (Message(m, "Start") is IEnumerator e)
                {
                    StartCoroutine(m, e);
                }
            }
        }
    }

    internal static MethodInfo FindMethod(Type type, string name)
    {
        if (!methods.TryGetValue((type, name), out var found))
        {
            for (var t = type; found == null && t != null && t != typeof(Object); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition)
                    .OrderBy(m => m.GetParameters().Length).FirstOrDefault();
            }
            methods[(type, name)] = found;
        }
        return found;
    }

    // Calls a message method found by name (any visibility); exceptions are reported, not thrown.
    internal static object Message(Object target, string name, object arg = null)
    {
        var m = FindMethod(target.GetType(), name);
        try
        {
            return m?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { arg }, null);
        }
        catch (Exception e)
        {
            Report(e);
            return null;
        }
    }

    internal static void Report(Exception e)
    {
        Errors.Add(e);
        Console.Error.WriteLine("Exception: " + e);
    }

    internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
    {
        if (!owner.go.activeInHierarchy || owner.go.isAsset)
        {
            Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
            return null;
        }
        int f = frame;
        var co = new Coroutine { owner = owner, routine = routine, due = () => frame > f };
        routines.Add(co);
        if (routine != null)
        {
            co.stack.Push(routine);
            Advance(co);
        }
        return co;
    }

    internal static void StopCoroutines(MonoBehaviour owner)
    {
        foreach (var co in routines.Where(co => co.owner == (object)owner))
        {
            co.done = true;
        }
    }

    // Runs the coroutine until it waits; a yielded IEnumerator runs to its end first. A finished
    // coroutine resumes at once the ones that yielded it.
    static void Advance(Coroutine co)
    {
        while (!co.done)
        {
            if (co.stack.Count == 0)
            {
                co.done = true;
                co.waiters.Where(w => !w.done).ToList().ForEach(Advance);
                return;
            }
            var top = co.stack.Peek();
            try
            {
                if (!top.MoveNext())
                {
                    co.stack.Pop();
                    continue;
                }
            }
            catch (Exception e)
            {
                Report(e);
                co.done = true;
                return;
            }
            int f = frame;
            co.atEndOfFrame = top.Current is WaitForEndOfFrame;
            switch (top.Current)
            {
                case IEnumerator nested:
                    co.stack.Push(nested);
                    continue;
                case Coroutine other when other.done && other.stack.Count == 0:
                    continue;
                case Coroutine other:
                    co.due = () => false;
                    other.waiters.Add(co);
                    return;
                case WaitForSeconds w:
                    double until = now + w.seconds - 1e-5;
                    co.due = () => frame > f && now >= until;
                    return;
                case WaitForEndOfFrame _:
                    f = inStep && !inEndOfFrame ? f : f + 1;
                    co.due = () => frame >= f;
                    return;
                case AsyncOperation op:
                    co.due = () => frame > f && op.isDone;
                    return;
                default:
                    co.due = () => frame > f;
                    return;
            }
        }
    }

    // yield null/0, WaitForSeconds and AsyncOperation resume after Update of a later frame,
    // WaitForEndOfFrame at the end of the frame.
    static void ResumeRoutines()
    {
        foreach (var co in routines.Where(co => co.atEndOfFrame == inEndOfFrame && co.due()).ToList())
        {
            if (!co.done)
            {
                Advance(co);
            }
        }
        routines.RemoveAll(co => co.done);
    }

    internal static void Destroy(Object o, bool immediate)
    {
        if (Object.IsNull(o) || (!immediate && pendingDestroy.Contains(o)))
        {
            return;
        }
        if (o is Transform)
        {
            Debug.LogError("Destroying the transform component is not permitted; destroy the GameObject instead.");
        }
        else if (!immediate)
        {
            pendingDestroy.Add(o);
        }
        else if (o is GameObject go)
        {
            DestroyObject(go);
        }
        else if (o is Component c)
        {
            c.go.components.Remove(c);
            if (c is Behaviour b && b.onEnabled)
            {
                b.onEnabled = false;
                Message(b, "OnDisable");
            }
            if (c is MonoBehaviour m)
            {
                StopCoroutines(m);
                if (m.awoken)
                {
                    Message(m, "OnDestroy");
                }
            }
            c.destroyed = true;
        }
        else
        {
            o.destroyed = true;
        }
    }

    static void FlushDestroy()
    {
        while (pendingDestroy.Count > 0)
        {
            var list = pendingDestroy.ToList();
            pendingDestroy.Clear();
            list.ForEach(o => Destroy(o, true));
        }
    }

    // OnDisable, then OnDestroy (for scripts that were awake), for the object and its children.
    static void DestroyObject(GameObject go)
    {
        if (go.destroyed)
        {
            return;
        }
        var tree = Subtree(go);
        var all = tree.SelectMany(g => g.components).ToList();
        go.dying = true;
        all.ForEach(Refresh);
        all.Where(c => c is MonoBehaviour && c.awoken && !c.destroyed).ToList().ForEach(c => Message(c, "OnDestroy"));
        go.transform.parentT?.children.Remove(go.transform);
        go.transform.parentT = null;
        tree.ForEach(g => objects.Remove(g));
        tree.ForEach(g => g.destroyed = true);
        all.ForEach(c => c.destroyed = true);
    }
}
