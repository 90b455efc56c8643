// Stand-in for the Unity engine's Object.Instantiate: clones a hierarchy and copies serialized fields as Unity's serializer does
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine.Host;

internal static class Cloner
{
    static readonly Dictionary<Type, FieldInfo[]> fields = new();

    // Serialized fields (public or [SerializeField], not [NonSerialized]) take the original's values,
    // references into the cloned hierarchy point at the copies, other fields keep their initial values.
    // The copy keeps its local position under the parent; its messages run once it is complete.
    public static T Instantiate<T>(T original, Transform parent) where T : Object
    {
        if (Object.IsNull(original))
        {
            throw new ArgumentException("The Object you want to instantiate is null.");
        }
        var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
        // Only a GameObject or a Component can be cloned by this stub, whereas Unity's Instantiate
        // also copies other Objects, such as a ScriptableObject.
        GameObject src = original as GameObject ?? (original as Component).gameObject;
        Engine.deferDepth++;
        var root = CloneTree(src, map);
        root.name = src.name + "(Clone)";
        foreach (var pair in map.Where(p => p.Key is Component && !(p.Key is Transform)).ToList())
        {
            CopyFields(pair.Key, pair.Value, map, 0);
        }
        root.transform.SetParent(parent, false);
        Engine.deferDepth--;
        Engine.RefreshTree(root);
        return (T)(original is GameObject ? root : map[original]);
    }

    static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
    {
        var go = src.transform is RectTransform ? new GameObject(src.name, typeof(RectTransform)) : new GameObject(src.name);
        go.activeSelfValue = src.activeSelfValue;
        go.transform.CopyLocal(src.transform);
        map[src] = go;
        map[src.transform] = go.transform;
        foreach (var c in src.components.Where(c => !(c is Transform) && !c.destroyed))
        {
            var copy = (Component)Activator.CreateInstance(c.GetType(), true);
            copy.go = go;
            go.components.Add(copy);
            map[c] = copy;
        }
        foreach (var child in src.transform.children)
        {
            var t = CloneTree(child.go, map).transform;
            t.parentT = go.transform;
            go.transform.children.Add(t);
        }
        return go;
    }

    static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth)
    {
        foreach (var f in SerializedFields(src.GetType()))
        {
            f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
        }
    }

    static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
    {
        var t = v?.GetType();
        if (v is Object o)
        {
            return map.TryGetValue(o, out var copy) ? copy : o;
        }
        // A null field of a [Serializable] class stays null in the copy here, whereas Unity's
        // serializer, which has no null for such fields, gives the copy a new instance with
        // default values.
        if (v == null || t.IsPrimitive || t.IsEnum || v is string || (t.IsValueType && t.Namespace == "UnityEngine") || depth > 10)
        {
            return v;
        }
        if (v is Array a)
        {
            var na = Array.CreateInstance(t.GetElementType(), a.Length);
            for (int i = 0; i < a.Length; i++)
            {
                na.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
            }
            return na;
        }
        if (v is IList list)
        {
            var nl = (IList)Activator.CreateInstance(t);
            foreach (var e in list)
            {
                nl.Add(CopyValue(e, map, depth + 1));
            }
            return nl;
        }
        var n = t.IsValueType || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
            ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
        CopyFields(v, n, map, depth + 1);
        return n;
    }

    static FieldInfo[] SerializedFields(Type type)
    {
        if (!fields.TryGetValue(type, out var list))
        {
            var all = new List<FieldInfo>();
            for (var t = type; t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                all.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(f => !f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField))) && IsSerializable(f.FieldType, false)));
            }
            fields[type] = list = all.ToArray();
        }
        return list;
    }

    // Unity's rules: primitives, enums, strings, Objects, [Serializable] classes and structs (Unity's
    // own structs are), and one-dimensional arrays and Lists of those. No dictionaries, delegates or nesting.
    static bool IsSerializable(Type t, bool inner)
    {
        if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
        {
            return !inner && (!t.IsArray || t.GetArrayRank() == 1) && IsSerializable(t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0], true);
        }
        return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
            || (t.IsSerializable && !t.IsAbstract && !typeof(Delegate).IsAssignableFrom(t) && !(t.Namespace ?? "").StartsWith("System"));
    }
}
