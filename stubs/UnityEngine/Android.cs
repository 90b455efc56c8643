// Stand-in for the Unity engine's bridge to the phone's Java side: AndroidJavaObject calls go to host handlers by Java class name
using System;
using System.Collections.Generic;

namespace UnityEngine;

// Calls go to the handler the host registered for the Java class name: handler(member, args);
// Without a handler a call is logged.
public class AndroidJavaObject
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

    void Invoke(string member, object[] args)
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
        handler?.Invoke(member, args ?? new object[0]);
    }
}
