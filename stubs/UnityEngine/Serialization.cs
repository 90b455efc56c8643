// Stand-in for the Unity engine's serialization attributes (UnityEngine.Serialization)
using System;

namespace UnityEngine.Serialization;

public sealed class FormerlySerializedAsAttribute : Attribute
{
    public FormerlySerializedAsAttribute(string oldName)
    {
    }
}
