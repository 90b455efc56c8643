using UnityEngine;

namespace Game
{
    /// <summary>
    /// Base of the config assets. GameConfs runs Init once, before any lookup.
    /// </summary>
    public abstract class ConfigBase : ScriptableObject
    {
        public abstract void Init();
    }
}
