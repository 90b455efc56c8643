// Stand-in for the Unity engine's bridge to the phone's Java side: AndroidJavaObject/AndroidJavaClass calls go to host handlers by Java class name
using System;
using System.Collections.Generic;

namespace UnityEngine;

// Calls go to the handler the host registered for the Java class name: handler(member, args);
// Get/GetStatic pass the field name and no arguments. Without a handler a call is logged and gives default.
public class AndroidJavaObject : IDisposable
{
    static readonly Dictionary<string, Func<string, object[], object>> handlers = new();
    readonly string className;

    public AndroidJavaObject(string className, params object[] args) => this.className = className;

    public static void Register(string className, Func<string, object[], object> handler)
    {
        lock (handlers)
        {
            handlers[className] = handler;
        }
    }

    public void Call(string methodName, params object[] args) => Invoke(methodName, args);
    public T Call<T>(string methodName, params object[] args) => Convert<T>(Invoke(methodName, args));
    public void CallStatic(string methodName, params object[] args) => Invoke(methodName, args);
    public T CallStatic<T>(string methodName, params object[] args) => Convert<T>(Invoke(methodName, args));
    public T Get<T>(string fieldName) => Convert<T>(Invoke(fieldName, new object[0]));
    public T GetStatic<T>(string fieldName) => Convert<T>(Invoke(fieldName, new object[0]));

    public void Dispose()
    {
    }

    object Invoke(string member, object[] args)
    {
        Func<string, object[], object> handler;
        lock (handlers)
        {
            handlers.TryGetValue(className, out handler);
        }
        if (handler == null)
        {
            Debug.Log("[Android] " + className + "." + member + "(" + string.Join(", ", args ?? new object[0]) + ")");
        }
        return handler?.Invoke(member, args ?? new object[0]);
    }

    static T Convert<T>(object v) => v == null ? default(T) : v is T t ? t : (T)System.Convert.ChangeType(v, typeof(T));
}

public class AndroidJavaClass : AndroidJavaObject
{
    public AndroidJavaClass(string className) : base(className)
    {
    }
}
