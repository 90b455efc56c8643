/*
 * A string-keyed event bus with one instance that survives scene loads. Listeners of any Action
 * shape are merged into one multicast delegate per key, and Dispatch calls each of them with the
 * given arguments. The typed overloads only cast to Delegate and route to a single
 * AddListener/RemoveListener pair. Callers must therefore remove with the same key and an equal
 * delegate for the removal to match. The single-type overloads use typeof(T).ToString() as the
 * key, which lets message classes act as their own event names.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class EventManager : MonoBehaviour
    {
        /// <summary>
        /// One multicast delegate per event key. A key is deleted as soon as its last listener is
        /// removed, so a key with no listeners is simply absent.
        /// </summary>
        private Dictionary<string, Delegate> listeners = new Dictionary<string, Delegate>();

        static EventManager _instance;

        public static EventManager Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Makes this the global instance and keeps its object across scene loads. Instance is null
        /// until an EventManager's Awake has run, and any later Awake replaces the reference.
        /// </summary>
        void Awake()
        {
            DontDestroyOnLoad(this.gameObject);

            _instance = this;
        }

        void Update ()
        {

        }

        #region 添加监听

        public void AddListener<T1, T2, T3, T4>(string evt, Action<T1, T2, T3, T4> callback)
        {
            AddListener(evt, (Delegate)callback);
        }

        public void AddListener<T1, T2, T3>(string evt, Action<T1, T2, T3> callback)
        {
            AddListener(evt, (Delegate)callback);
        }

        public void AddListener<T1, T2>(string evt, Action<T1, T2> callback)
        {
            AddListener(evt, (Delegate)callback);
        }

        public void AddListener<T>(string evt, Action<T> callback)
        {
            AddListener(evt, (Delegate)callback);
        }

        public void AddListener(string evt, Action callback)
        {
            AddListener(evt, (Delegate)callback);
        }

        public void AddListener<T>(Action<T> callback)
        {
            AddListener(typeof(T).ToString(), (Delegate)callback);
        }

        public void AddListener(string evt, Delegate callback)
        {
            Delegate d;
            // Delegate.Combine requires both delegates to have the same type, so every listener
            // under one key must share one Action signature.
            if (listeners.TryGetValue(evt, out d))
            {
                listeners[evt] = Delegate.Combine(d, callback);
            }
            else
            {
                listeners[evt] = callback;
            }
        }

        #endregion

        #region 移除监听

        public void RemoveListener<T1, T2, T3, T4>(string evt, Action<T1, T2, T3, T4> callback)
        {
            RemoveListener(evt, (Delegate)callback);
        }

        public void RemoveListener<T1, T2, T3>(string evt, Action<T1, T2, T3> callback)
        {
            RemoveListener(evt, (Delegate)callback);
        }

        public void RemoveListener<T1, T2>(string evt, Action<T1, T2> callback)
        {
            RemoveListener(evt, (Delegate)callback);
        }

        public void RemoveListener<T>(string evt, Action<T> callback)
        {
            RemoveListener(evt, (Delegate)callback);
        }

        public void RemoveListener(string evt, Action callback)
        {
            RemoveListener(evt, (Delegate)callback);
        }

        public void RemoveListener<T>(Action<T> callback)
        {
            RemoveListener(typeof(T).ToString(), (Delegate)callback);
        }

        private void RemoveListener(string evt, Delegate callback)
        {
            Delegate d;
            if (listeners.TryGetValue(evt, out d))
            {
                // Delegate.Remove drops the last matching entry and returns null once nothing is
                // left. That is why the key is then deleted rather than stored as null.
                d = Delegate.Remove(d, callback);
                if (null == d)
                {
                    listeners.Remove(evt);
                }
                else
                {
                    listeners[evt] = d;
                }
            }
        }

        #endregion
        #region 消息事件
        public void Dispatch<T1, T2, T3, T4>(string evt, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            // GetInvocationList returns a separate array, so listeners that add or remove
            // themselves during this loop don't change which handlers this dispatch calls.
            Delegate[] ds = GetMethods(evt);
            if (null != ds)
            {
                foreach (Delegate d in ds)
                {
                    // Each handler runs in its own try block. If one throws, including an
                    // InvalidCastException when it was registered with other argument types, the
                    // error is logged and the remaining handlers still run.
                    try
                    {
                        ((Action<T1, T2, T3, T4>)d)(arg1, arg2, arg3, arg4);
                    }
                    catch (Exception e)
                    {
                        LogError(e);
                    }
                }
            }
        }

        public void Dispatch<T1, T2, T3>(string evt, T1 arg1, T2 arg2, T3 arg3)
        {
            Delegate[] ds = GetMethods(evt);
            if (null != ds)
            {
                foreach (Delegate d in ds)
                {
                    try
                    {
                        ((Action<T1, T2, T3>)d)(arg1, arg2, arg3);
                    }
                    catch (Exception e)
                    {
                        LogError(e);
                    }
                }
            }
        }

        public void Dispatch<T1, T2>(string evt, T1 arg1, T2 arg2)
        {
            Delegate[] ds = GetMethods(evt);
            if (null != ds)
            {
                foreach (Delegate d in ds)
                {
                    try
                    {
                        ((Action<T1, T2>)d)(arg1, arg2);
                    }
                    catch (Exception e)
                    {
                        LogError(e);
                    }
                }
            }
        }

        public void Dispatch<T>(string evt, T arg)
        {
            Delegate[] ds = GetMethods(evt);
            if (null != ds)
            {
                foreach (Delegate d in ds)
                {
                    try
                    {
                        ((Action<T>)d)(arg);
                    }
                    catch (Exception e)
                    {
                        LogError(e);
                    }
                }
            }
        }

        public void Dispatch<T>(Type t, T arg)
        {
            // Builds the key from the type's name the same way AddListener<T>(Action<T>) does.
            // DynamicInvoke accepts any handler whose parameter can take arg; its failures arrive
            // as exceptions that are logged below.
            Delegate[] ds = GetMethods(t.ToString());
            if (null != ds)
            {
                foreach (Delegate d in ds)
                {
                    try
                    {
                        d.DynamicInvoke(new object[] { arg });
                    }
                    catch (Exception e)
                    {
                        LogError(e);
                    }
                }
            }
        }

        public void Dispatch(string evt)
        {
            Delegate[] ds = GetMethods(evt);
            if (null != ds)
            {
                foreach (Delegate d in ds)
                {
                    try
                    {
                        ((Action)d)();
                    }
                    catch (Exception e)
                    {
                        LogError(e);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns null when no listener is registered for evt, which every Dispatch overload
        /// treats as nothing to do.
        /// </summary>
        private Delegate[] GetMethods(string evt)
        {
            Delegate d;
            if (listeners.TryGetValue(evt, out d))
            {
                return d.GetInvocationList();
            }
            return null;
        }

        static void LogError(Exception e)
        {
            Debug.LogError(e);
        }
    }
}
