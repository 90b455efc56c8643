// Stand-in for the Unity engine: GameObject (components, activation, SendMessage)
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Host;

namespace UnityEngine;

public sealed class GameObject : Object
{
    internal readonly List<Component> components = new();
    internal bool activeSelfValue = true;
    internal bool isAsset;
    internal bool dontDestroy;
    internal bool dying;

    public GameObject() : this("New Game Object")
    {
    }

    // Unity's `new GameObject(name, typeof(RectTransform))` makes a UI object.
    public GameObject(string name, params Type[] components)
    {
        this.name = name;
        transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
        transform.go = this;
        this.components.Add(transform);
        Engine.Register(this);
        foreach (var t in components)
        {
            AddComponent(t);
        }
    }

    public Transform transform { get; private set; }
    public GameObject gameObject => this;
    public bool activeSelf => activeSelfValue;
    public bool activeInHierarchy => !dying && !destroyed && activeSelfValue && (transform.parentT == null || transform.parentT.go.activeInHierarchy);

    public void SetActive(bool value)
    {
        // A destroyed object ignores SetActive in this stub, whereas Unity throws a
        // MissingReferenceException for it.
        if (activeSelfValue != value && !destroyed)
        {
            activeSelfValue = value;
            Engine.RefreshTree(this);
        }
    }

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    // Adding a RectTransform turns the Transform into one, as in Unity.
    public Component AddComponent(Type type)
    {
        // Nothing stops a component being added to a destroyed object here; Unity throws a
        // MissingReferenceException instead.
        if (typeof(Transform).IsAssignableFrom(type))
        {
            if (type == typeof(RectTransform) && !(transform is RectTransform))
            {
                var rt = new RectTransform { go = this };
                rt.TakeOver(transform);
                components[0] = transform = rt;
            }
            return transform;
        }
        var c = (Component)Activator.CreateInstance(type, true);
        c.go = this;
        components.Add(c);
        Engine.Refresh(c);
        return c;
    }

    public T GetComponent<T>() => components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault();

    // Calls the named method (any visibility, no parameter or one) on every script of the object.
    public void SendMessage(string methodName, object value = null)
    {
        var receivers = components.Where(c => c is MonoBehaviour && Engine.FindMethod(c.GetType(), methodName) != null).ToList();
        receivers.ForEach(c => Engine.Message(c, methodName, value));
        if (receivers.Count == 0)
        {
            Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
    }
}
