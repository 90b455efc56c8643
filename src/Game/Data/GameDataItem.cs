/*
 * Keeps item counts by item ID in memory. They are filled from a server response and changed
 * locally by AddItem, for example when BattleItem uses one.
 */
using System.Collections.Generic;
using Sollavan;

namespace Game.Data
{
    public class GameDataItem
    {
        public Dictionary<int, int> itemDict = new Dictionary<int, int>();

        public void SetItemData(HDResponseItem data)
        {
            // Counts in the response overwrite existing entries; items missing from the response
            // keep their current counts.
            foreach(HDResponseItem.Types.ItemData itemData in data.Itemdata)
            {
                if(!itemDict.ContainsKey((int)itemData.Item))
                {
                    itemDict.Add((int)itemData.Item, itemData.Num);
                }
                else
                {
                    itemDict[(int)itemData.Item] = itemData.Num;
                }
            }
        }

        /// <summary>
        /// An ID with no entry reads as 0, not as an error.
        /// </summary>
        public int GetItemNum(int itemID)
        {
            if(!itemDict.ContainsKey(itemID))
            {
                return 0;
            }
            return itemDict[itemID];
        }

        /// <summary>
        /// num may be negative. On a missing ID the entry is created with num itself, so AddItem(3,
        /// -1) leaves -1.
        /// </summary>
        public void AddItem(int itemID, int num)
        {
            if(itemDict.ContainsKey(itemID))
            {
                itemDict[itemID] += num;
            }
            else
            {
                itemDict.Add(itemID, num);
            }
        }
    }
}
