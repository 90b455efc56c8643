/*
 * Holds a serialized list of cell prefabs and indexes them in Init into three lookup tables: by
 * CellGeneric tag, by GameObject name and by CellGeneric guid. It also exposes the
 * random-generation settings and tag pool as read-only properties. Init must run before any
 * GetCellPrefab call, because the tables start empty. Init also initializes the random generation
 * config.
 */
using Common;
using Game.Battle;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class CellConfs : ConfigBase
    {
        [SerializeField]
        private List<GameObject> cellPrefabs;
        public List<GameObject> CellPrefabs
        {
            get
            {
                return cellPrefabs;
            }
        }
        /// <summary>
        /// Filled only in Init. Prefabs whose tag is None are left out, so
        /// GetCellPrefab(CellGenericTag.None) has no entry.
        /// </summary>
        private Dictionary<CellGenericTag, GameObject> cellTagDict = new Dictionary<CellGenericTag, GameObject>();
        private Dictionary<string, GameObject> cellNameDict = new Dictionary<string, GameObject>();
        private Dictionary<string, GameObject> cellGuidDict = new Dictionary<string, GameObject>();

        [SerializeField]
        private GenCellConf randGenConf;
        public GenCellConf RandGenConf
        {
            get
            {
                return randGenConf;
            }
        }

        [SerializeField]
        private CellGenericTag[] randPool;
        public CellGenericTag[] RandPool
        {
            get
            {
                return randPool;
            }
        }

        public override void Init()
        {
            foreach (var item in cellPrefabs)
            {
                CellGeneric cellGeneric = item.GetComponent<CellGeneric>();
                if (cellGeneric.tagGeneric != CellGenericTag.None)
                {
                    // When two prefabs share a tag, name or guid, the first one in cellPrefabs
                    // wins and later ones are skipped instead of making Add throw.
                    if (!cellTagDict.ContainsKey(cellGeneric.tagGeneric))
                    {
                        cellTagDict.Add(cellGeneric.tagGeneric, item);
                    }
                }
                if (!cellNameDict.ContainsKey(item.name))
                {
                    cellNameDict.Add(item.name, item);
                }
                if (!cellGuidDict.ContainsKey(cellGeneric.guid))
                {
                    cellGuidDict.Add(cellGeneric.guid, item);
                }
            }

            randGenConf.Init();
        }

        public GameObject GetCellPrefab(CellGenericTag tag)
        {
            // Indexer lookup, so an unknown tag or name throws KeyNotFoundException rather than
            // returning null.
            return cellTagDict[tag];
        }

        public GameObject GetCellPrefab(string name)
        {
            return cellNameDict[name];
        }

        public GameObject GetCellPrefabByGuid(string guid)
        {
            // Unlike the other lookups, an empty or unknown guid yields null instead of throwing,
            // since TryGetValue leaves go null on a miss.
            if (guid.IsEmpty())
            {
                return null;
            }
            GameObject go;
            cellGuidDict.TryGetValue(guid, out go);
            return go;
        }

        private bool HasCellComponent(GameObject go)
        {
            return go.GetComponent<CellGeneric>() != null;
        }
    }
}
