/*
 * Models one board square. It holds its coordinates, links to its four neighbours set by
 * GridsManager, the cell it currently holds, its background tile, and a state used by the match
 * and crush passes. Obstacle squares refuse any cell, so SetCell and SwitchCell leave them
 * untouched. Matching, crushing and falling are delegated to the held cell, with this square
 * passed as the argument. All three line queries return the same shared list, which the next query
 * clears.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game.Battle
{
    public class GridGeneric : MonoBehaviour
    {
        public int x;
        public int y;

        public GridGeneric left;
        public GridGeneric right;
        public GridGeneric top;
        public GridGeneric bottom;

        public CellGeneric cell;
        public Block mapBlock;
        public GridState gridState = GridState.Normal;
        
        
        public bool isObstacle;

        /// <summary>
        /// Shared buffer returned by GetAroundGrid, GetHorizontalGrid and GetVerticalGrid. A caller
        /// keeping a result sees it overwritten by the next query on this square.
        /// </summary>
        List<GridGeneric> tempGridList = new List<GridGeneric>();
        
        // Start is called before the first frame update
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            
        }

        /// <summary>
        /// Every accepted assignment recomputes the state, so placing or removing a cell also drops
        /// any Checking or WaitingCrush mark.
        /// </summary>
        public void SetCell(CellGeneric target)
        {
            if(isObstacle)
                return;
            cell = target;
            ResetState();
        }
        
        public void SetEmpty()
        {
            SetCell(null);
        }

        public void ChangeTo(string guid)
        {
            ChangeTo(GameConfs.Instance.CellConfs.GetCellPrefabByGuid(guid));
        }

        /// <summary>
        /// Needs a current cell. The old cell's parent and position are read before it is
        /// destroyed, and the square is emptied before the replacement is assigned.
        /// </summary>
        public void ChangeTo(GameObject newCellGo)
        {
            var old = cell;
            SetEmpty();

            CellGeneric newCell = Instantiate(newCellGo, old.transform.parent).GetComponent<CellGeneric>();
            newCell.transform.position = old.transform.position;
            SetCell(newCell);
            
            Destroy(old.gameObject);
        }

        /// <summary>
        /// Swaps through a temporary, so each square ends with the other's previous cell and a
        /// fresh state. If either square is an obstacle, the swap is cancelled.
        /// </summary>
        public void SwitchCell(GridGeneric other)
        {
            if(other.isObstacle || this.isObstacle)
                return;
            var tempCell = other.cell;
            other.SetCell(this.cell); 
            this.SetCell(tempCell);
        }
        
        public void ResetState()
        {
            // An occupied grid starts as Normal, which makes it eligible for matching; an empty
            // grid is Empty and is skipped.
            gridState = cell == null ? GridState.Empty : GridState.Normal;
        }

        public bool IsEmpty()
        {
            return cell == null;
        }

        public bool NeedFall()
        {
            return IsEmpty();
        }

        /// <summary>
        /// Returns false for an empty square or when the cell's own Check rejects it. Otherwise it
        /// marks the square Checking, so GridsManager can reset it after the scan, and lets the
        /// cell add its matched squares to list.
        /// </summary>
        public bool CheckMatch(List<GridGeneric> list)
        {
            if(IsEmpty())
                return false;
            if (!cell.Check(this))
            {
                return false;
            }
            gridState = GridState.Checking;   // 查询过标志。
            
            return cell.Match(list, this);
        }

        /// <summary>
        /// The Crushing guard makes a square named in two crush groups crush only once; the second
        /// call returns 0. The animation duration is read before Crush runs.
        /// </summary>
        public float Crush()
        {
            if(IsEmpty() || gridState == GridState.Crushing)
                return 0;
            gridState = GridState.Crushing;
            var res = cell.CrushAnimation(this);
            cell.Crush(this);
            return res;
        }

        /// <summary>
        /// Needs a cell; GridsManager calls it only on occupied squares, and the return value is a
        /// duration.
        /// </summary>
        public float Fall()
        {
            return cell.Fall(this);
        }

        public List<GridGeneric> GetAroundGrid()
        {
            tempGridList.Clear();
            if (top != null)
            {
                tempGridList.Add(top);
            }

            if (bottom != null)
            {
                tempGridList.Add(bottom);
            }

            if (left != null)
            {
                tempGridList.Add(left);
            }

            if (right != null)
            {
                tempGridList.Add(right);
            }

            return tempGridList;
        }

        /// <summary>
        /// Order is self, then each square outward to the left, then each outward to the right. For
        /// x = 2 in a width-5 row the list holds x 2, 1, 0, 3, 4.
        /// </summary>
        public List<GridGeneric> GetHorizontalGrid()
        {
            tempGridList.Clear();
            tempGridList.Add(this);
            var tryLeft = left;
            var tryRight = right;
            while (tryLeft != null)
            {
                tempGridList.Add(tryLeft);
                tryLeft = tryLeft.left;
            }

            while (tryRight != null)
            {
                tempGridList.Add(tryRight);
                tryRight = tryRight.right;
            }

            return tempGridList;
        }

        /// <summary>
        /// Same pattern vertically: self, then upward through top (y − 1), then downward through
        /// bottom (y + 1).
        /// </summary>
        public List<GridGeneric> GetVerticalGrid()
        {
            tempGridList.Clear();
            tempGridList.Add(this);
            var tryTop = top;
            var tryBottom = bottom;
            while (tryTop != null)
            {
                tempGridList.Add(tryTop);
                tryTop = tryTop.top;
            }

            while (tryBottom != null)
            {
                tempGridList.Add(tryBottom);
                tryBottom = tryBottom.bottom;
            }

            return tempGridList;
        }

        /// <summary>
        /// Obstacle squares get no tile from MapGenerator, so they are skipped.
        /// </summary>
        public void RefreshColor(bool isNormal)
        {
            if (mapBlock != null)
            {
                mapBlock.SetColor(isNormal);
            }
        }
    }
}
