// Stand-in for the Unity engine: Object (Unity's null, Instantiate, Destroy), Component, Behaviour, MonoBehaviour, ScriptableObject
using System;
using System.Collections;
using UnityEngine.Host;

namespace UnityEngine;

public class Object
{
    internal bool destroyed;

    public virtual string name { get; set; } = "";

    internal static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

    // Unity's null: a destroyed object compares equal to null.
    public static bool operator ==(Object x, Object y) => IsNull(x) || IsNull(y) ? IsNull(x) && IsNull(y) : ReferenceEquals(x, y);
    public static bool operator !=(Object x, Object y) => !(x == y);
    public static implicit operator bool(Object o) => !IsNull(o);
    public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
    public override int GetHashCode() => base.GetHashCode();
    public override string ToString() => name + " (" + GetType().FullName + ")";

    public static T Instantiate<T>(T original) where T : Object => Cloner.Instantiate(original, null);
    public static T Instantiate<T>(T original, Transform parent) where T : Object => Cloner.Instantiate(original, parent);

    // Takes effect at the end of the frame.
    public static void Destroy(Object obj) => Engine.Destroy(obj, false);
    public static void DestroyImmediate(Object obj) => Engine.Destroy(obj, true);

    public static void DontDestroyOnLoad(Object target)
    {
        GameObject go = target as GameObject ?? (target as Component)?.gameObject;
        if (!IsNull(go))
        {
            // For a child object this stub marks its root to be kept; Unity accepts only root
            // objects and, for a child, logs a warning and keeps nothing.
            go.transform.root.gameObject.dontDestroy = true;
        }
    }
}

public class Component : Object
{
    internal GameObject go;
    internal bool awoken;

    public GameObject gameObject => go;
    public Transform transform => go.transform;
    public override string name { get => go.name; set => go.name = value; }
    public T GetComponent<T>() => go.GetComponent<T>();
    public void SendMessage(string methodName, object value = null) => go.SendMessage(methodName, value);
}

public class Behaviour : Component
{
    [SerializeField] bool m_Enabled = true;
    internal bool onEnabled;

    public bool isActiveAndEnabled => onEnabled;

    public bool enabled
    {
        get => m_Enabled;
        set
        {
            if (m_Enabled != value)
            {
                m_Enabled = value;
                Engine.Refresh(this);
            }
        }
    }

    // Engine components (Animator) advance here each frame while active and enabled.
    internal virtual void EngineUpdate(float deltaTime)
    {
    }
}

public class MonoBehaviour : Behaviour
{
    internal bool started;

    public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
    public void StopAllCoroutines() => Engine.StopCoroutines(this);
}

public class ScriptableObject : Object
{
    public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

    public static ScriptableObject CreateInstance(Type type)
    {
        var so = (ScriptableObject)Activator.CreateInstance(type, true);
        Engine.Message(so, "Awake");
        Engine.Message(so, "OnEnable");
        return so;
    }
}
