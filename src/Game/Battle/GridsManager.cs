/*
 * Owns the board. It builds a width × height array of squares from a prefab, links neighbours,
 * fills cells from level config, and has MapGenerator draw the tiles one frame later. During play
 * it positions a dragged piece over the bottom row, highlights the target columns and drops the
 * piece's cells in. OperationOver then runs the fall, match, crush and fall loop and adds score.
 * CrushGridManager collects match groups and crushes them in waves, queueing flagged cells for the
 * following wave; CrushGridList is one such group with its crush type.
 */
using Common;
using System;
using System.Collections;
using System.Collections.Generic;
using Game.Data;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using Random = UnityEngine.Random;

namespace Game.Battle
{
    public class GridsManager : MonoBehaviour, IEnumerable
    {
        [SerializeField] private BattleFsm battleFsm;
        [SerializeField] private GameObject gridPrefab;
        /// <summary>
        /// Read from this object in Awake; its column count is set to the board width.
        /// </summary>
        private GridLayoutGroup layoutGroup;

        /// <summary>
        /// Starts as a 1×1 placeholder. CleanGrids sets it to null, so width, height, the indexer
        /// and enumeration need InitGrids to refill it first.
        /// </summary>
        private GridGeneric[,] gridsMap = new GridGeneric[1, 1];
        private CrushGridManager crushGridManager = new CrushGridManager();
        private List<GridGeneric> fallList = new List<GridGeneric>();
        [SerializeField] private Transform cubesParent;

        [SerializeField] private MapGenerator mapGenerator;
        
        /// <summary>
        /// Width is array dimension 0 (x) and height is dimension 1 (y).
        /// </summary>
        public int gridsWidth => gridsMap.GetLength(0);
        public int gridsHeight => gridsMap.GetLength(1);

        private void Awake()
        {
            layoutGroup = GetComponent<GridLayoutGroup>();
        }

        void Start()
        {
        }

        private void OnEnable()
        {
            
        }

        private void OnDisable()
        {
            
        }

        /// <summary>
        /// Out-of-range coordinates yield null instead of throwing, which is how InitGrids gives
        /// edge squares null neighbours.
        /// </summary>
        public GridGeneric this[int x, int y]
        {
            get
            {
                if (x > gridsWidth - 1 || x < 0 || y > gridsHeight - 1 || y < 0)
                {
                    return null;
                }
                return gridsMap[x, y];
            }
        }

        #region IEnumerable

        /// <summary>
        /// A 2D array enumerates with the last index varying fastest: (0,0), (0,1) … (0,h−1),
        /// (1,0), so every foreach here walks column by column.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return gridsMap.GetEnumerator();
        }

        #endregion

        public void InitGrids(int width, int height)
        {
            CleanGrids();
            
            // The column count equals the width, so the layout places children row by row.
            layoutGroup.constraintCount = width;
            gridsMap = new GridGeneric[width, height];
            cellSize.key = 112;
            cellSize.val = 112;
            // Instantiation runs y outer and x inner, so child order follows the layout's rows:
            // the square (x, y) is child y × width + x.
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    GridGeneric generic = Instantiate(gridPrefab, transform).GetComponent<GridGeneric>();
                    gridsMap[x, y] = generic;
                    generic.x = x;
                    generic.y = y;
                }
            }
            
            for (var x = 0; x < width; x++)
            {
                for (var y = 0; y < height; y++)
                {
                    // Top is y − 1 and bottom is y + 1, so row 0 is the top row and gridsHeight −
                    // 1 the bottom row. Missing neighbours come back as null from the indexer.
                    this[x, y].left = this[x - 1, y];
                    this[x, y].right = this[x + 1, y];
                    this[x, y].top = this[x, y - 1];
                    this[x, y].bottom = this[x, y + 1];
                }
            }
        }

        /// <summary>
        /// cellsConf is indexed [x, y] with dimension 0 as width. A null entry leaves an ordinary
        /// empty square and an isEmpty entry makes an obstacle. Otherwise the prefab found by guid
        /// is created under cubesParent, assigned to the square, then given its extra string. If no
        /// prefab is found, the square stays empty.
        /// </summary>
        public void InitWithData(LevelConfig data)
        {
            var gridsConf = data.cellsConf;
            InitGrids(gridsConf.GetLength(0), gridsConf.GetLength(1));
            for (int x = 0; x < gridsConf.GetLength(0); x++)
            {
                for (int y = 0; y < gridsConf.GetLength(1); y++)
                {
                    if (gridsConf[x, y] != null)
                    {

                        if (!gridsConf[x, y].isEmpty)
                        {
                            var prefab = GameConfs.Instance.CellConfs.GetCellPrefabByGuid(gridsConf[x, y].guid);
                            if (prefab != null)
                            {
                                var obj = Instantiate(prefab, cubesParent);
                                this[x, y].SetCell(obj.GetComponent<CellGeneric>());
                                obj.GetComponent<CellGeneric>().InitWithConfStr(gridsConf[x, y].extra);
                            }
                        }
                        else
                        {
                            this[x, y].isObstacle = true;
                        }
                    }
                }
            }
            
            // GenMap yields one frame before drawing, so the tiles copy square positions after the
            // layout has had a frame to place the new squares.
            StartCoroutine(GenMap()); 
        }
        
        IEnumerator GenMap()
        {
            yield return null;
            
            mapGenerator.GenMap(this);
        }

        /// <summary>
        /// 清空所有Grid格子
        /// </summary>
        public void CleanGrids()
        {
            // Removes every square and every cell object; the array becomes unusable until the
            // next InitGrids.
            transform.RemoveAllChildren();
            cubesParent.RemoveAllChildren();
            gridsMap = null;
        }
        
        /// <summary>
        /// Scans every square. Each successful match keeps its group in CrushGridManager, marks its
        /// squares WaitingCrush and opens a new group, while a failed attempt empties the current
        /// group for reuse. Returns whether any group formed.
        /// </summary>
        public bool CheckMatch()
        {
            bool result = false;
            var currentList = crushGridManager.GetNewList();
            currentList.crushType = CrushType.Normal;
            foreach (GridGeneric grid in this)
            {
                if (grid.CheckMatch(currentList.list))
                {
                    foreach (GridGeneric matchGrid in currentList)
                    {
                        matchGrid.gridState = GridState.WaitingCrush;
                    }
                    // A fresh group is left open after each match and may end empty. Crush counts
                    // only non-empty groups in readyCount, so an empty group adds no score.
                    currentList = crushGridManager.GetNewList();
                    currentList.crushType = CrushType.Normal;
                    result = true;
                }
                else
                {
                    currentList.Clear();
                }

                // 遍历后重制状态为可查询态。

                foreach (GridGeneric g in this)
                {
                    if (g.gridState == GridState.Checking)
                    {
                        g.ResetState();
                    }
                }
            }
            // The final reset clears WaitingCrush too, so those marks last only for this scan.
            foreach (GridGeneric g in this)
            {
                g.ResetState();
            }
            return result;
        }
        
        /// <summary>
        /// Switches to Crushing, waits delay, lets cells fall, and repeats match rounds until no
        /// match remains. It then calls endFunc and returns to WaitingOperation.
        /// </summary>
        public IEnumerator OperationOver(float delay = 0, Action endFunc = null)
        {
            BattleFsm.ChangeStateTo(BattleState.Crushing);
            yield return new WaitForSeconds(delay);
            yield return Move();
            yield return MatchFlow();
            endFunc?.Invoke();
            BattleFsm.ChangeStateTo(BattleState.WaitingOperation);
        }

        IEnumerator MatchFlow()
        {
            Debug.Log("开始消除流程");
            int times = 0;
            // times counts rounds in the chain. Each round's wave scores are multiplied by it, so
            // a second round that scores 300 adds 600.
            while (CheckMatch())
            {
                times++;
                yield return StartCrush();
                battleFsm.LevelData.score += crushGridManager.GetScore() * times;
                
                battleFsm.TopUI.RefreshScore(battleFsm.LevelData.score);
                yield return Move();
            }
        }

        /// <summary>
        /// Crushes in waves while groups are pending. After each wave, cells sharing a tag recorded
        /// from groups of 8 or more are flagged for the next crush. Every flagged cell is then
        /// collected into one Effect group, which keeps canCrush true for another wave.
        /// </summary>
        IEnumerator StartCrush()
        {
            Debug.Log("进行消除");
            var times = 0;
            while (crushGridManager.canCrush)
            {
                times++;
                yield return crushGridManager.Crush(times);

                // Every cell on the board whose tag matches a recorded one is flagged. The tag
                // list is then emptied so each tag is handled once.
                foreach (var tag in crushGridManager.waitingTag)
                {
                    foreach (GridGeneric grid in this)
                    {
                        if (grid.cell != null && grid.cell.tagGeneric == tag)
                        {
                            grid.cell.SetNextCrush();
                        }
                    }
                }
                crushGridManager.waitingTag.Clear();

                CrushGridList effectList = null;
                foreach (GridGeneric grid in this)
                {
                    if (grid.cell != null && grid.cell.isNextCrush)
                    {
                        // 暂时这边只是加入到下个消除中。
                        if (effectList == null)
                        {
                            effectList = crushGridManager.GetNewList();
                            effectList.crushType = CrushType.Effect;
                        }

                        effectList.Add(grid);
                    }
                }
            }
        }
        
        /// <summary>
        /// Asks each occupied square's cell to fall and waits for the longest returned duration.
        /// The landing sound plays only when some fall took time.
        /// </summary>
        IEnumerator Move()
        {
            Debug.Log("下落");
            var time = 0f;
            foreach (GridGeneric grid in this)
            {
                if (!grid.IsEmpty())
                {
                    time = Mathf.Max(grid.Fall(), time);
                }
            }
            yield return new WaitForSeconds(time);
            
            if (time > 0)
            {
                SoundManager.Instance.PlaySound("方块落下-接触");
            }
            
            fallList.Clear();
        }

         /// <summary>
         /// 检查是否能新增元素（检查目标位置是否有格子）。
         /// </summary>
         /// <param name="newCells"></param>
         /// <param name="dest"></param>
         /// <returns></returns>
         public bool CheckAddCells(CellGeneric[,] newCells, Coordinate2D dest)
         {
             // The piece is indexed [x, y] and its last row (y = h − 1) lands on dest.y, so it
             // covers board rows dest.y − h + 1 through dest.y. Example: a 2×3 piece at dest (4,
             // 7) covers x 4–5 and y 5–7.
             if (newCells == null)
                 return false;
             
             // 超出范围
             if(dest.x > gridsWidth - newCells.GetLength(0))
                return false;
             
             // The right-edge test above limits dest.x to the width minus the piece width, so
             // width 7 and piece width 3 allow dest.x ≤ 4. Only non-null piece entries need an
             // empty, non-obstacle square.
             for (int x = 0; x < newCells.GetLength(0); x++)
             {
                 for (int y = 0; y < newCells.GetLength(1); y++)
                 {
                     if (newCells[x, y] != null)
                     {
                         // 目标位置不为空。
                         if (!this[x + dest.x, dest.y - (newCells.GetLength(1) - 1) + y].IsEmpty())
                         {
                             return false;
                         }
                         // 目标位置是障碍物
                         if (this[x + dest.x, dest.y - (newCells.GetLength(1) - 1) + y].isObstacle)
                         {
                             return false;
                         }
                     }
                 }
             }

             return true;
         }
        
         /// <summary>
         /// Validates first, so cells are placed all or nothing. Each placed cell is reparented
         /// under cubesParent and keeps its current position.
         /// </summary>
         public bool AddCells(CellGeneric[,] newCells, Coordinate2D dest)
         {
             if(!CheckAddCells(newCells, dest))
                 return false;

             for (int y = 0; y < newCells.GetLength(1); y++)
             {
                for (int x = 0; x < newCells.GetLength(0); x++)
                {
                    if (newCells[x, y] != null)
                    {
                        this[x + dest.x, dest.y - (newCells.GetLength(1) - 1) + y].SetCell(newCells[x, y]);
                        newCells[x, y].transform.parent = this.cubesParent;
                    }
                }
             }

             return true;
         }

         /// <summary>
         /// destPos holds the columns chosen by the latest HandlePosition, and (−1, −1) means no
         /// target; TryAddCells reads it.
         /// </summary>
         KeyVal<float, float> cellSize;
         Coordinate2D destPos = new Coordinate2D();
         /// <summary>
         /// Moves the dragged piece with the pointer. When the pointer's world y is above this
         /// object's y, the piece's y is fixed midway between rows gridsHeight − 1 and gridsHeight
         /// − height; for height 2 on 8 rows that is rows 7 and 6.
         /// </summary>
         public void HandlePosition(PreCubes preCubes, Vector2 mousePos)
         {
             Vector3 worldPos = Camera.main.ScreenToWorldPoint(new Vector3(mousePos.x, mousePos.y));
             worldPos.z = 0;
             
             
             if (worldPos.y > this.transform.position.y)
             {
                 var tryPos = 0;
                 var posY = (this[0, gridsHeight - 1].transform.position.y + this[0, gridsHeight - preCubes.height].transform.position.y) / 2;
                 // The hit test below uses the bottom row's y, so only the pointer's x picks the
                 // column.
                 worldPos.y = this[0, gridsHeight - 1].transform.position.y;
                 // Past the columns no cell matches, so the piece follows with no target.
                 preCubes.transform.position = new Vector2(worldPos.x, posY);
                 destPos.x = -1;
                 destPos.y = -1;
                 // The range 0 to −1 is empty, so this only restores every tile to normal.
                 RefreshColor(0, -1);
                 for (int x = 0; x < gridsWidth; x++)
                 {
                     if (RectTransformUtility.RectangleContainsScreenPoint(this[x, gridsHeight - 1].GetComponent<RectTransform>(), worldPos))
                     {
                         // Centres the piece on the hovered column and clamps it to the board. For
                         // width 3 on a 7-wide board: x = 0 gives 0, x = 3 gives 2, and x = 6
                         // gives 4.
                         if (x - preCubes.width / 2 < 0)
                         {
                             tryPos = 0;
                         }
                         else if (x + preCubes.width / 2 > gridsWidth - 1)
                         {
                             tryPos = gridsWidth - preCubes.width;
                         }
                         else
                         {
                             tryPos = x - preCubes.width / 2;
                         }
                         var posX = (this[tryPos, 0].transform.position.x + this[tryPos + preCubes.width - 1, 0].transform.position.x) / 2;
                         // destPos keeps the attempted columns even when the piece doesn't fit.
                         // TryAddCells then fails through the same check.
                         destPos.x = tryPos;
                         destPos.y = gridsHeight - 1;
                         if(CheckAddCells(preCubes.preCells, destPos))
                         {
                             preCubes.transform.position = new Vector2(posX, posY);
                             RefreshColor(tryPos, tryPos + preCubes.width - 1);
                         }
                         else
                         {
                             preCubes.transform.position = new Vector2(worldPos.x, posY);
                             RefreshColor(0, -1);
                         }
                         break;
                     }
                 }
             }
             else
             {
                 // Below that line the piece follows the pointer freely and no target is kept.
                 preCubes.transform.position = worldPos;
                 destPos.x = -1;
                 destPos.y = -1;
                 RefreshColor(0, -1);
             }

         }

         /// <summary>
         /// 尝试为网格添加元素。
         /// </summary>
         public bool TryAddCells(CellGeneric[,] newCells)
         {
             // Highlights are cleared first. With no target it fails; otherwise the piece's last
             // row goes onto the bottom row at the stored column.
             RefreshColor(0, -1);
             if (destPos.x < 0 || destPos.y < 0)
             {
                 return false;
             }
             return AddCells(newCells, destPos);
         }

         /// <summary>
         /// 移动失败时重置碎片到网格。
         /// </summary>
         public void ResetCellsPosition()
         {
             // Puts each cell's pivot back to its centre and moves the cell onto its square's
             // position.
             foreach (GridGeneric unit in this)
             {
                 if (unit.cell != null)
                 {
                     unit.cell.transform.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 0.5f);
                     unit.cell.transform.position = unit.transform.position;
                 }
             }
         }

         public void RefreshColor(int min, int max)
         {
             // Every tile goes back to normal, then each row of columns min through max inclusive
             // is highlighted; min > max highlights nothing.
             foreach (GridGeneric g in this)
             {
                 g.RefreshColor(true);
             }
             
             for (int i = min; i <= max; i++)
             {
                 for (int j = 0; j < gridsHeight; j++)
                 {
                     this[i, j].RefreshColor(false);
                 }
             }
         }

    }

    /// <summary>
    /// Holds the match groups of the current crush wave and a second set for the following wave,
    /// which Clear swaps. Each Crush call records its wave score in scoreList, and GetScore sums
    /// and empties that list.
    /// </summary>
    public class CrushGridManager
    {
        private List<CrushGridList> gridGenericsLists = new List<CrushGridList>();
        private List<CrushGridList> gridGenericsListsWaiting = new List<CrushGridList>();
        private List<List<GridGeneric>> listPool = new List<List<GridGeneric>>();
        private List<int> scoreList = new List<int>();

        /// <summary>
        /// Filled by Crush from normal groups of 8 or more, and consumed and cleared by
        /// GridsManager.StartCrush.
        /// </summary>
        public List<CellGenericTag> waitingTag = new List<CellGenericTag>();

        public bool canCrush => gridGenericsLists.Count > 0;

        public CrushGridList GetNewList()
        {
            var newList = new CrushGridList();
            gridGenericsLists.Add(newList);
            return newList;
        }
        
        public CrushGridList GetNewNextList()
        {
            var newList = new CrushGridList();
            gridGenericsListsWaiting.Add(newList);
            return newList;
        }

        /// <summary>
        /// Empties the current wave and swaps the lists. Groups made with GetNewNextList become
        /// current, and the emptied list becomes the next-wave list.
        /// </summary>
        public void Clear()
        {
            gridGenericsLists.Clear();
            var temp = gridGenericsLists;
            gridGenericsLists = gridGenericsListsWaiting;
            gridGenericsListsWaiting = temp;
        }

        /// <summary>
        /// Crushes each grid of each current group, keeps the longest animation time and adds 100
        /// points per grid, then multiplies by the number of non-empty groups. Example: two groups
        /// of 3 give 600 × 2 = 1200.
        /// </summary>
        public IEnumerator Crush(int flowTimes)
        {
            int score = 0;
            float time = 0;
            int readyCount = 0;
            foreach (var list in gridGenericsLists)
            {
                if (list.Count > 0)
                {
                    readyCount++;
                }
                if (list.crushType == CrushType.Normal)
                {
                    // 重点消除：
                    if (list.Count == 5 && list[0].cell != null)
                    {
                       EventManager.Instance.Dispatch(Events.Event_Battle_FiveCrush);
                    }

                    if (list.Count == 6 && list[0].cell != null)
                    {
                        EventManager.Instance.Dispatch(Events.Event_Battle_SixCrush);
                    }
                    
                    if (list.Count == 7 && list[0].cell != null)
                    {
                        EventManager.Instance.Dispatch(Events.Event_Battle_SevenCrush);
                    }
                    
                    if (list.Count >= 8 && list[0].cell != null)
                    {
                        waitingTag.Add(list[0].cell.tagGeneric);
                    }
                }

                foreach (GridGeneric grid in list)
                {
                    time = Mathf.Max(grid.Crush(), time);
                    score += 100;
                }
            }

            score *= readyCount;
            scoreList.Add(score);
            // Next-wave groups are swapped in before waiting out the longest crush animation.
            Clear();

            yield return new WaitForSeconds(time);
        }
        
        /// <summary>
        /// Sums every wave scored since the last call and resets the list, so MatchFlow's round
        /// multiplier applies to all waves of one round.
        /// </summary>
        public int GetScore()
        {
            int score = 0;
            foreach (var s in scoreList)
            {
                score += s;
            }
            scoreList.Clear();
            
            return score;
        }
    }

    /// <summary>
    /// Represents one crush group: the squares to crush, and whether the group came from matching
    /// (Normal) or from next-crush flags (Effect).
    /// </summary>
    public class CrushGridList : IEnumerable
    {
        public List<GridGeneric> list = new List<GridGeneric>();
        
        public CrushType crushType;
        public int Count => list.Count;

        public GridGeneric this[int x]
        {
            get { return list[x]; }
        }

        /// <summary>
        /// The type also goes back to Normal, so a reused group starts out as a match group.
        /// </summary>
        public void Clear()
        {
            list.Clear();
            crushType = CrushType.Normal;
        }

        public void Add(GridGeneric item)
        {
            list.Add(item);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
