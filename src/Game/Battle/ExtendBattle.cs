/*
 * Flags the cell of every grid in a list for the next crush pass and skips grids that hold no
 * cell.
 */
using System.Collections.Generic;

namespace Game.Battle
{
    public static class ExtendBattle
    {
        public static void SetNextCrush(this List<GridGeneric> list)
        {
            foreach (var grid in list)
            {
                if (grid.cell != null)
                {
                    grid.cell.SetNextCrush();
                }
            }
        }
    }
}
