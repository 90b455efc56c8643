/*
 * Arcon cell: it never joins a match, and when crushed it only empties its grid and sends its
 * guid, without marking any neighbours.
 */
using System.Collections.Generic;
using Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Battle
{
    public class CellArcon: CellGeneric
    {
        public override bool Match(List<GridGeneric> list, GridGeneric self)
        {
            return false;
        }

        public override void Crush(GridGeneric self)
        {
            self.SetEmpty();
            EventManager.Instance.Dispatch<string>(Events.Event_Battle_CubeCrush, guid);
        }
    }
}
