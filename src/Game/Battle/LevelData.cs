/*
 * Holds one level run: chapter and level, the step count and three star thresholds, the targets, a
 * crush tally per cell guid and an item-use tally per item ID. star checks the step count against
 * the thresholds, and IsCompleteAllTarget checks every target against the crush tally.
 */
using System.Collections.Generic;
using Common;
using Game.Data;

namespace Game.Battle
{
    public class LevelData
    {
        public int score;

        public int chapter;
        public int level;

        public int step;
        public int step1;
        public int step2;
        public int step3;

        /// <summary>
        /// Checked from 3 stars down: with step3 10, step2 15 and step1 20, a step of 12 gives 2
        /// and a step of 25 gives 0.
        /// </summary>
        public int star
        {
            get
            {
                if (step <= step3) { return 3; }
                if (step <= step2) { return 2; }
                if (step <= step1) { return 1; }
                return 0;
            }
        }


        public List<LevelConfigTarget> targetList = new List<LevelConfigTarget>();
        /// <summary>
        /// Keyed by cell guid and grown only by AddCrushCube; BattleTopUI and IsCompleteAllTarget
        /// read it.
        /// </summary>
        public Dictionary<string, int> crushNum = new Dictionary<string, int>();
        public Dictionary<int, int> itemUse = new Dictionary<int, int>();

        public LevelData(int cp, int lvl)
        {
            chapter = cp;
            level = lvl;

            score = 0;
        }

        /// <summary>
        /// The first call for a guid inserts num; later calls add to it, so a negative num lowers
        /// the tally.
        /// </summary>
        public void AddCrushCube(string guid, int num)
        {
            if (!crushNum.ContainsKey(guid))
            {
                crushNum.Add(guid, num);
            }
            else
            {
                crushNum[guid] = crushNum[guid] + num;
            }
        }

        public void AddItemUse(int itemID, int itemNum)
        {
            if (!itemUse.ContainsKey(itemID))
            {
                itemUse.Add(itemID, itemNum);
            }
            else
            {
                itemUse[itemID] += itemNum;
            }
        }

        /// <summary>
        /// Lists every saved item count from GameSave (key is the item ID, val is the count), not
        /// the itemUse tallies of this level.
        /// </summary>
        public List<KeyVal<int, int>> GetItemUseInfo()
        {
            List<KeyVal<int, int>> list = new List<KeyVal<int, int>>();

            foreach (var kv in GameSave.GameDataItem.itemDict)
            {
                KeyVal<int, int> kv_temp = new KeyVal<int, int>();
                kv_temp.key = kv.Key;
                kv_temp.val = kv.Value;
                list.Add(kv_temp);
            }
            return list;
        }

        public bool IsCompleteAllTarget
        {
            get
            {
                // An empty target list yields true; a target with no tally entry yields false.
                foreach (LevelConfigTarget target in targetList)
                {
                    if (!crushNum.ContainsKey(target.guid))
                    {
                        return false;
                    }
                    // A tally equal to the target counts as done.
                    if (crushNum[target.guid] < target.num)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Only the score is cleared; steps, targets and both tallies keep their values.
        /// </summary>
        public void Reset()
        {
            score = 0;
        }
    }
}
