/*
 * Ice cell that never matches. When crushed it puts a new cell into its grid, either the one named
 * by its config string or a random pick from the level's pool, and fades out through its Animator.
 */
using System;
using System.Collections.Generic;
using Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Battle
{
    public class CellIce : CellGeneric
    {
        private string hideCellID = "";
        public override void InitWithConfStr(string str)
        {
            base.InitWithConfStr(str);
            this.hideCellID = str;
        }

        public override bool Match(List<GridGeneric> list, GridGeneric self)
        {
            return false;
        }

        /// <summary>
        /// The ice's own guid is sent while the new cell takes the grid. A new cell with neither
        /// tag is marked to crush next and fixed so that it does not fall.
        /// </summary>
        public override void Crush(GridGeneric self)
        {
            CellGeneric cell;
            if(ExtendCommon.IsEmpty(hideCellID))
            {
                CellGenericTag[] pool = BattleFsm.Instance.PreAreas.randPool;
                // Random.Range with ints excludes the upper bound, so any pool index can be drawn.
                cell = GameObject.Instantiate(GameConfs.Instance.CellConfs.GetCellPrefab(pool[UnityEngine.Random.Range(0,pool.Length)]), this.transform.parent).GetComponent<CellGeneric>();
            }
            else
            {
                cell = GameObject.Instantiate(GameConfs.Instance.CellConfs.GetCellPrefabByGuid(this.hideCellID), this.transform.parent).GetComponent<CellGeneric>();
            }
            //这两行代码做兼容作用。防止再出现意外的情况
            self.SetCell(cell);
            cell.transform.position = self.transform.position;
            EventManager.Instance.Dispatch<string>(Events.Event_Battle_CubeCrush, guid);
            if (cell.tagGeneric == CellGenericTag.None && cell.tagExtra == CellExtraTag.None)
            {
                cell.SetNextCrush();
                cell.fixedCell = true;
            }
        }

        public override float CrushAnimation(GridGeneric self)
        {
            //爆炸动画
            GetComponent<Animator>().SetBool("toFade", true);
            // Callers wait 0.5 s; the ice object itself is removed later through DestroyIce.
            return 0.5f;
        }
        /// <summary>
        /// 通过动画事件调用
        /// </summary>
        public void DestroyIce()
        {
            GameObject.Destroy(this.gameObject);
        }
    }
}
