/*
 * Holds inspector-authored boolean shape maps and groups them by area, meaning the count of true
 * entries, so that a random shape of a given size can be drawn. Init must run before the area
 * overload of GetRandMap can find anything.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Game.Battle
{
    public class GenCellConf : SerializedScriptableObject
    {
        public List<bool[,]> maps;

         /// <summary>
         /// Excluded from serialization, so the dictionary exists only at runtime and is filled by
         /// Init.
         /// </summary>
         [System.NonSerialized]
        Dictionary<int, List<bool[,]>> mapDict = new Dictionary<int, List<bool[,]>>();
        public void Init()
        {
            foreach (var map in maps)
            {
                int area = 0;
                for (int i = map.GetLowerBound(0); i <= map.GetUpperBound(0); i++)
                {
                    for (int j = map.GetLowerBound(1); j <= map.GetUpperBound(1); j++)
                    {
                        if (map[i, j])
                        {
                            area++;
                        }
                    }
                }
                // Example: a 2×2 map with three true entries gets area 3 and joins the list under
                // key 3.
                if (!mapDict.ContainsKey(area))
                {
                    mapDict.Add(area, new List<bool[,]>());
                }

                mapDict[area].Add(map);
            }
        }

        public bool[,] GetRandMap()
        {
            return maps[Random.Range(0, maps.Count)];
        }
        
        /// <summary>
        /// An area with no registered map throws KeyNotFoundException at the dictionary lookup.
        /// </summary>
        public bool[,] GetRandMap(int area)
        {
            return mapDict[area][Random.Range(0, mapDict[area].Count)];
        }
    }
}
