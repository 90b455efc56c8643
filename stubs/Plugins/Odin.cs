// Stand-in for Odin Inspector (Sirenix): SerializedScriptableObject, the asset base class whose extra serializer keeps fields Unity's cannot (2D arrays, lists of them); here a plain ScriptableObject.
namespace Sirenix.OdinInspector
{
    public class SerializedScriptableObject : UnityEngine.ScriptableObject
    {
    }
}
