/*
 * Asset holding a chapter number and its pool of random cell tags.
 */
using UnityEngine;
using Sirenix.OdinInspector;
using Game.Battle;

namespace Game.Data
{
    public class ChapterConfig : SerializedScriptableObject
    {
        public int chapter;
        public CellGenericTag[] randPool;
    }
}
