/*
 * Special cell with two star images that pulse out of phase. It matches only as a one-cell seed
 * and, when crushed, marks the grids from GetHorizontalGrid to be crushed next.
 */
using System.Collections.Generic;
using Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Battle
{
    public class CellSevenCrush : CellGeneric
    {
        [SerializeField]
        private Image brightStar;
        [SerializeField]
        private Image darkStar;

        [SerializeField]
        private float breathTime;
        /// <summary>
        /// Both stars start opaque and loop a fade out and back in, taking breathTime for each
        /// half. Jumping the dark star's sequence ahead by breathTime puts it half a cycle ahead,
        /// so it brightens while the bright star dims.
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
            seq2.Goto(breathTime,true);
        }

        public override bool Match(List<GridGeneric> list, GridGeneric self)
        {
            // Any earlier entry in the list makes this return false, so the cell never spreads a
            // match.
            if (list.Count > 0)
                return false;
            list.Add(self);
            return true;
        }

        public override void Crush(GridGeneric self)
        {
            // Marks the row this cell sits in, using GetHorizontalGrid, for the next crush pass.
            ExtendBattle.SetNextCrush(self.GetHorizontalGrid());
            self.SetEmpty();
            EventManager.Instance.Dispatch<string>(Events.Event_Battle_CubeCrush, guid);
        }

        /// <summary>
        /// Plays its own sound directly, then runs the base animation; 0.15 s is returned in place
        /// of the base duration.
        /// </summary>
        public override float CrushAnimation(GridGeneric self)
        {
            SoundManager.Instance.PlaySound("消除-横消竖消");
            base.CrushAnimation(self);
            return 0.15f;
        }
    }
}
