/*
 * Builds a lookup from item ID to the ItemBase component on each configured prefab. Init must run
 * before GetItem, or every lookup returns null.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game.Battle
{
    public class ItemConfs : ConfigBase
    {
        Dictionary<int, ItemBase> itemDict = new Dictionary<int, ItemBase>();

        [SerializeField]
        List<GameObject> itemList;

        public override void Init()
        {
            foreach(GameObject go in itemList)
            {
                ItemBase b = go.GetComponent<ItemBase>();

                // When two prefabs share an ID, the first in the list wins and later ones are
                // skipped.
                if(!itemDict.ContainsKey(b.itemID))
                {
                    itemDict.Add(b.itemID, b);
                }
            }
        }

        public ItemBase GetItem(int itemID)
        {
            ItemBase ib;
            // An unknown ID leaves ib at its default, so the caller gets null.
            itemDict.TryGetValue(itemID, out ib);
            return ib;
        }

        public ItemBase GetItem(Sollavan.EnumItems itemID)
        {
            // The enum value is cast to its int ID, so both overloads read the same dictionary.
            return GetItem((int)itemID);
        }

        bool HasItemComponent(GameObject go)
        {
            return go.GetComponent<ItemBase>() != null;
        }
    }
}
