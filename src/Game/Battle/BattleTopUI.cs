/*
 * Drives the battle's top bar: the level label, a row of stars and a row of target counters.
 * InitTargets rebuilds one TargetCell per level target, keyed by its cell guid, and scales them
 * all down evenly when their combined width would overflow the parent. RefreshTargets then sets
 * each counter to what is still left, using a LevelData's crush tally for that guid.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Game.Data;
using Common;

namespace Game.Battle
{
    public class BattleTopUI : MonoBehaviour
    {
        [SerializeField]
        Text levelText;
        [SerializeField]
        Transform targetParent;
        [SerializeField]
        GameObject targetCell;
        [SerializeField]
        GameObject[] starList;
        
        /// <summary>
        /// Filled only by InitTargets; a guid that appears twice in the targets list makes Add
        /// throw.
        /// </summary>
        Dictionary<string, TargetCell> targetCells = new Dictionary<string, TargetCell>();

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        public void SetLevel(int chapter, int level)
        {
            levelText.text = string.Format("关卡:{0}-{1}", chapter, level);
            // Each level starts showing all three stars.
            SetStar(3);
        }

        public void SetStar(int num)
        {
            // Star i (1-based) is active when i <= num; with 3 stars, num 2 shows the first two,
            // num 0 hides all of them and a num above the length shows all.
            for(int i = 1; i <= starList.Length; i++)
            {
                starList[i - 1].SetActive(i <= num);
            }
        }

        public void RefreshScore(int score)
        {

        }

        public void InitTargets(List<LevelConfigTarget> targets)
        {
            targetParent.RemoveAllChildren();
            targetCells.Clear();

            float scale = 1;

            // Example: 5 targets of width 100 in a parent of width 400 gives 500 > 400, so scale =
            // 400 / 5 / 100 = 0.8. An empty list gives 0 and keeps scale at 1.
            if(targets.Count * targetCell.transform.GetWidth() > targetParent.GetWidth())
            {
                scale = targetParent.GetWidth() / targets.Count / targetCell.transform.GetWidth();
            }

            foreach(var target in targets)
            {
                TargetCell cell = GameObject.Instantiate(targetCell, targetParent).GetComponent<TargetCell>();
                // The clone is activated explicitly, since it copies the active state of the
                // template.
                cell.gameObject.SetActive(true);

                // The counter's icon is the main image of the board cell prefab that has this
                // guid.
                CellGeneric cg = GameConfs.Instance.CellConfs.GetCellPrefabByGuid(target.guid).GetComponent<CellGeneric>();

                cell.SetImg(cg.mainImage.sprite);
                cell.guid = target.guid;
                cell.transform.localScale = scale.ToVector2();
                cell.num = target.num;
                cell.Refresh();

                targetCells.Add(target.guid, cell);
            }
        }

        public void RefreshTargets(LevelData data)
        {
            foreach(var target in data.targetList)
            {
                // Targets with nothing crushed yet keep the count set by InitTargets.
                if(data.crushNum.ContainsKey(target.guid) && targetCells.ContainsKey(target.guid))
                {
                    // Remaining is target minus crushed, floored at 0: a target of 10 with 12
                    // crushed shows 0.
                    targetCells[target.guid].num = Mathf.Max(0, target.num - data.crushNum[target.guid]);
                    targetCells[target.guid].Refresh();
                }
            }
        }
    }
}
