/*
 * Helps random piece generation avoid ready-made matches. It wraps the same cell array as the
 * PreCubes being filled, so cells placed earlier are seen by later checks. The indexer returns
 * null outside the bounds, so neighbour checks at the edges need no bounds tests. GetPool removes,
 * in place, every tag that would match a pair of neighbouring cells if it were placed at (x, y).
 */
using System.Collections.Generic;
using Common;

namespace Game.Battle
{
    public class PreCubesGenCells
    {
        /// <summary>
        /// The same array instance as PreCubes.preCells.
        /// </summary>
        CellGeneric[,] cells;
        bool[,] cellMap;

        public PreCubesGenCells(bool[,] map, CellGeneric[,] preCells)
        {
            cellMap = map;
            cells = preCells;
        }

        /// <summary>
        /// Out-of-range reads give null and out-of-range writes are ignored.
        /// </summary>
        public CellGeneric this[int x, int y]
        {
            get
            {
                if(x < 0 || x >= cells.GetLength(0)) { return null; }
                if(y < 0 || y >= cells.GetLength(1)) { return null; }

                if (cells[x, y] == null)
                { return null; }

                return cells[x, y];
            }
            set
            {
                if (x < 0 || x >= cells.GetLength(0)) { return; }
                if (y < 0 || y >= cells.GetLength(1)) { return; }
                cells[x, y] = value;
            }
        }

        public List<CellGenericTag> GetPool(int x, int y, List<CellGenericTag> pool)
        {
            // Gives the shared tag when both cells exist and match, otherwise None; removing None
            // only changes a pool that contains None.
            CellGenericTag GetSameTag(CellGeneric a, CellGeneric b)
            {
                if (a != null && b != null)
                {
                    if (a.tagGeneric != b.tagGeneric)
                    {
                        return CellGenericTag.None;
                    }
                    return a.tagGeneric;
                }
                return CellGenericTag.None;
            }

            //竖向-1
            pool.Remove(GetSameTag(this[x, y + 1], this[x, y + 2]));
            //横向-1
            pool.Remove(GetSameTag(this[x + 1, y], this[x + 2, y]));
            //竖向-2
            pool.Remove(GetSameTag(this[x, y - 1], this[x, y - 2]));
            //横向-2
            pool.Remove(GetSameTag(this[x - 1, y], this[x - 2, y]));

            //左右
            pool.Remove(GetSameTag(this[x + 1, y], this[x - 1, y]));
            //上下
            pool.Remove(GetSameTag(this[x, y + 1], this[x, y - 1]));

            //1
            pool.Remove(GetSameTag(this[x, y + 1], this[x - 1, y + 1]));
            //2
            pool.Remove(GetSameTag(this[x, y + 1], this[x + 1, y + 1]));
            //3
            pool.Remove(GetSameTag(this[x + 1, y], this[x + 1, y + 1]));
            //4
            pool.Remove(GetSameTag(this[x + 1, y], this[x + 1, y - 1]));
            //5
            pool.Remove(GetSameTag(this[x, y - 1], this[x + 1, y - 1]));
            //6
            pool.Remove(GetSameTag(this[x, y - 1], this[x - 1, y - 1]));
            //7
            pool.Remove(GetSameTag(this[x - 1, y], this[x - 1, y - 1]));
            //8
            pool.Remove(GetSameTag(this[x - 1, y], this[x - 1, y + 1]));

            // These four pairs take one horizontal and one vertical neighbour, the corners of an L
            // around (x, y). During RandGenCells the cells at y+1 and x+1 are not placed yet, so
            // their checks give None.
            pool.Remove(GetSameTag(this[x - 1, y], this[x, y + 1]));
            pool.Remove(GetSameTag(this[x + 1, y], this[x, y + 1]));
            pool.Remove(GetSameTag(this[x + 1, y], this[x, y - 1]));
            pool.Remove(GetSameTag(this[x - 1, y], this[x, y - 1]));

            return pool;
        }
    }
}
