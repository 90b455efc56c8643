// Stand-in for the Unity engine's UnityEvent (UnityEngine.Events): runtime listeners, and persistent ones that Instantiate points at the copy
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.Events;

public delegate void UnityAction();
public delegate void UnityAction<T0>(T0 arg0);

// A persistent call is serialized as (target, method name), so Instantiate points it at the copy.
[Serializable]
class PersistentCall
{
    [SerializeField] internal Object target;
    [SerializeField] internal string method;
}

// Invoke calls the persistent listeners, then the runtime ones (AddListener; not cloned).
[Serializable]
public abstract class UnityEventBase
{
    [SerializeField] List<PersistentCall> m_Calls = new();
    [NonSerialized] protected Delegate runtime;

    protected void AddPersistent(Delegate call)
    {
        if (!(call.Target is Object target))
        {
            throw new ArgumentException("A persistent listener must be a method of a UnityEngine.Object: " + call.Method.Name);
        }
        m_Calls.Add(new PersistentCall { target = target, method = call.Method.Name });
    }

    protected void CallPersistent(params object[] args)
    {
        foreach (var c in m_Calls.ToArray())
        {
            var m = c.target == null ? null : c.target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(x => x.Name == c.method && (x.GetParameters().Length == args.Length || x.GetParameters().Length == 0))
                .OrderByDescending(x => x.GetParameters().Length).FirstOrDefault();
            // Unity stores a persistent call's argument types and can pass a fixed argument set in
            // the Inspector. This stub looks the method up by name only: it prefers an overload
            // whose parameter count equals the event's, falls back to a parameterless one, and
            // passes only the event's own arguments.
            m?.Invoke(c.target, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : args, null);
        }
    }
}

[Serializable]
public class UnityEvent : UnityEventBase
{
    public void AddListener(UnityAction call) => runtime = Delegate.Combine(runtime, call);
    public void RemoveListener(UnityAction call) => runtime = Delegate.Remove(runtime, call);
    public void AddPersistentListener(UnityAction call) => AddPersistent(call);

    public void Invoke()
    {
        CallPersistent();
        (runtime as UnityAction)?.Invoke();
    }
}

[Serializable]
public class UnityEvent<T0> : UnityEventBase
{
    public void AddListener(UnityAction<T0> call) => runtime = Delegate.Combine(runtime, call);
    public void RemoveListener(UnityAction<T0> call) => runtime = Delegate.Remove(runtime, call);
    public void AddPersistentListener(UnityAction<T0> call) => AddPersistent(call);

    public void Invoke(T0 arg0)
    {
        CallPersistent(arg0);
        (runtime as UnityAction<T0>)?.Invoke(arg0);
    }
}
