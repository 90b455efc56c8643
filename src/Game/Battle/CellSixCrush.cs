/*
 * Special cell like CellSevenCrush that matches only on its own and, when crushed, marks the grids
 * from GetVerticalGrid to be crushed next.
 */
using System.Collections.Generic;
using Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Battle
{
    public class CellSixCrush : CellGeneric
    {
        [SerializeField]
        private Image brightStar;
        [SerializeField]
        private Image darkStar;

        [SerializeField]
        private float breathTime;
        /// <summary>
        /// The dark star's sequence is jumped half a cycle ahead, so the two stars alternate while
        /// each fades over breathTime.
        /// </summary>
        private void OnEnable()
        {
            Sequence DoBreath(Image img)
            {
                var seq = DOTween.Sequence();
                seq.Append(img.DOFade(0f, breathTime).SetEase(Ease.Linear))
                    .Append(img.DOFade(1f, breathTime).SetEase(Ease.Linear))
                    .SetLoops(-1);
                return seq;
            }
            brightStar.SetAlpha(1);
            darkStar.SetAlpha(1);
            DoBreath(brightStar);
            var seq2 = DoBreath(darkStar);
            seq2.Goto(breathTime, true);
        }

        public override bool Match(List<GridGeneric> list, GridGeneric self)
        {
            // Returns false whenever the list already holds a cell, so this cell can only seed a
            // match of one.
            if (list.Count > 0)
                return false;
            list.Add(self);
            return true;
        }

        public override void Crush(GridGeneric self)
        {
            ExtendBattle.SetNextCrush(self.GetVerticalGrid());
            self.SetEmpty();
            EventManager.Instance.Dispatch<string>(Events.Event_Battle_CubeCrush, guid);
        }

        /// <summary>
        /// Plays its own sound, runs the base animation, and returns a fixed 0.15 s in place of the
        /// base duration.
        /// </summary>
        public override float CrushAnimation(GridGeneric self)
        {
            SoundManager.Instance.PlaySound("消除-横消竖消");
            base.CrushAnimation(self);
            return 0.15f;
        }
    }
}
