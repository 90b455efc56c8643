/*
 * Candy cell that spins without end once enabled. Matching accepts it in the WaitingCrush grid
 * state as well as Normal, and it joins any match list whatever the other cells' tags.
 */
using System.Collections.Generic;
using Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Battle
{
    public class CellCandy:CellGeneric
    {
        [SerializeField]
        private Transform img;
        private void OnEnable()
        {
            img.DORotate(new Vector3(0, 0, -360), 4f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
        }

        public override bool Check(GridGeneric self)
        {
            return base.Check(self) || self.gridState == GridState.WaitingCrush;
        }

        /// <summary>
        /// Both branches add this cell, so unlike the base Match it joins whatever the seed's
        /// tagGeneric is, then spreads to its four neighbours; three or more entries return true.
        /// </summary>
        public override bool Match(List<GridGeneric> list, GridGeneric self)
        {
            if (list.Count == 0)
            {
                list.Add(self);
            }
            else
            {
                list.Add(self);
            }

            if (self.top != null)
            {
                self.top.CheckMatch(list);
            }
            if (self.bottom != null)
            {
                self.bottom.CheckMatch(list);
            }
            if (self.left != null)
            {
                self.left.CheckMatch(list);
            }
            if (self.right != null)
            {
                self.right.CheckMatch(list);
            }

            if (list.Count >= 3)
                return true;

            return false;
        }
    }
}
