/*
 * Special cell that matches only on its own and, when crushed, marks the grids from GetAroundGrid
 * to be crushed next.
 */
using System.Collections.Generic;
using Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Battle
{
    public class CellFiveCrush : CellGeneric
    {
        [SerializeField]
        private Transform img;
        private void OnEnable()
        {
            img.DORotate(new Vector3(0, 0, -360), 4f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops(-1);
        }

        /// <summary>
        /// Returns false if the list already holds a cell, so it matches only as a one-cell seed
        /// and never spreads to its neighbours.
        /// </summary>
        public override bool Match(List<GridGeneric> list, GridGeneric self)
        {
            if (list.Count > 0)
                return false;
            list.Add(self);
            return true;
        }

        public override void Crush(GridGeneric self)
        {
            ExtendBattle.SetNextCrush(self.GetAroundGrid());
            self.SetEmpty();
            EventManager.Instance.Dispatch<string>(Events.Event_Battle_CubeCrush, guid);
        }

        /// <summary>
        /// This PlayCrushSound call and the base one fall in the same frame and collapse into one
        /// sound; 0.15 s is returned in place of the base duration.
        /// </summary>
        public override float CrushAnimation(GridGeneric self)
        {
            BattleFsm.Instance.PlayCrushSound();
            base.CrushAnimation(self);
            return 0.15f;
        }
    }
}
