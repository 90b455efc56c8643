/*
 * A draggable tray that holds one piece: a grid of cells arranged by a GridLayoutGroup. Each way
 * of building a piece clears the children, allocates preCells and sets the column count to the
 * width. It then adds one child per slot, row by row, with an empty placeholder for blank slots,
 * so the order of children matches the layout. Pressing and dragging pass the pointer position to
 * gridsManager. Releasing, while operations are enabled, tries to place the piece: on success
 * preCells becomes null, which marks the tray as empty for PreAreas, and the grid's OperationOver
 * coroutine starts. In every case the tray returns to its starting position.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Common;
using DG.Tweening;

namespace Game.Battle
{
    public class PreCubes : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler
    {
        [SerializeField]
        GridsManager gridsManager;
        [SerializeField]
        Transform cubesParent;

        [TooltipAttribute("偏移量")]
        public Vector2 offset = new Vector2(0, 60);

        [SerializeField]
        GameObject cellPrefab;
        [SerializeField]
        GameObject emptyObject;

        /// <summary>
        /// Taken in Start; every release puts the tray back here.
        /// </summary>
        Vector2 originPos;
        GridLayoutGroup layoutGroup;

        /// <summary>
        /// True from an accepted press until the release, or until CheckOperationEnable finds
        /// operations disabled.
        /// </summary>
        [HideInInspector]
        public bool draging;

        bool operationEnable;

        public bool OperationEnable
        {
            set
            {
                operationEnable = value;
            }
            get
            {
                return operationEnable;
            }
        }

        /// <summary>
        /// Indexed [x, y]; a null entry is a blank slot, and a null array means the tray is empty.
        /// </summary>
        public CellGeneric[,] preCells;

        List<CellGenericTag> randPoolClone = new List<CellGenericTag>();

        /// <summary>
        /// Reads preCells, so width and height throw while the tray is empty.
        /// </summary>
        public int width
        {
            get
            {
                return preCells.GetLength(0);
            }
        }

        public int height
        {
            get
            {
                return preCells.GetLength(1);
            }
        }

        void Awake()
        {
            layoutGroup = GetComponent<GridLayoutGroup>();
        }

        void Start()
        {
            originPos = transform.localPosition;
        }

        /// <summary>
        /// Copies into the existing array and does not touch the child objects; cells must be at
        /// least as large in both dimensions.
        /// </summary>
        public void SetCell(CellGeneric[,] cells)
        {
            for(int x = 0; x < preCells.GetLength(0); x++)
            {
                for(int y = 0; y < preCells.GetLength(1); y++)
                {
                    preCells[x, y] = cells[x, y];
                }
            }
        }

        public void GenCells(string[,] cells)
        {
            transform.RemoveAllChildren();
            preCells = new CellGeneric[cells.GetLength(0), cells.GetLength(1)];
            // Children are added y outer and x inner, so each row has width children. A 3 by 2
            // piece puts children 0 to 2 in row 0 and 3 to 5 in row 1.
            layoutGroup.constraintCount = width;

            for(int y = 0; y < cells.GetLength(1); y++)
            {
                for(int x = 0; x < cells.GetLength(0); x++)
                {
                    // Slots whose guid IsEmpty reports as empty get a placeholder, which keeps the
                    // layout positions in step.
                    if(!cells[x, y].IsEmpty())
                    {
                        GameObject cell = GameObject.Instantiate(GameConfs.Instance.CellConfs.GetCellPrefabByGuid(cells[x, y]), transform);
                        preCells[x, y] = cell.GetComponent<CellGeneric>();
                    }
                    else
                    {
                        GameObject.Instantiate(emptyObject, transform);
                    }
                }
            }
        }

        public CellGeneric[,] RandGenCells(CellGenericTag[] randPool)
        {
            // GetPool removes tags from the list it is given, so the copy is refilled from
            // randPool before every slot.
            void ResetRandPool()
            {
                randPoolClone.Clear();
                foreach (var cg in randPool)
                {
                    randPoolClone.Add(cg);
                }
            }

            transform.RemoveAllChildren();

            bool[,] map = GameConfs.Instance.CellConfs.RandGenConf.GetRandMap();

            CellGeneric[,] retGenCells = new CellGeneric[map.GetLength(0), map.GetLength(1)];
            // preCells is set before the loop, and pcgc gets the same array, so each placed cell
            // affects the pools of the slots after it.
            preCells = retGenCells;
            layoutGroup.constraintCount = width;

            PreCubesGenCells pcgc = new PreCubesGenCells(map, preCells);

            for (int y = 0; y < map.GetLength(1); y++)
            {
                for (int x = 0; x < map.GetLength(0); x++)
                {
                    if (map[x, y])
                    {
                        ResetRandPool();

                        List<CellGenericTag> pool = pcgc.GetPool(x, y, randPoolClone);
                        // When every tag is excluded, the full pool from the cell config is used,
                        // and that choice can form a match.
                        if(pool.Count == 0)
                        {
                            pool = new List<CellGenericTag>(GameConfs.Instance.CellConfs.RandPool);
                        }

                        // Random.Range with int bounds excludes the upper bound, so every index in
                        // pool can be picked.
                        GameObject cell = GameObject.Instantiate(GameConfs.Instance.CellConfs.GetCellPrefab(pool[Random.Range(0, pool.Count)]), transform);
                        preCells[x, y] = cell.GetComponent<CellGeneric>();
                    }
                    else
                    {
                        GameObject.Instantiate(emptyObject, transform);
                    }
                }
            }

            // The array returned is the same instance now held in preCells.
            return retGenCells;
        }

        public void GenAwardCell(List<int> awardCellList)
        {
            transform.RemoveAllChildren();

            bool[,] map = GameConfs.Instance.CellConfs.RandGenConf.GetRandMap(awardCellList.Count);
            awardCellList.Shuffle();

            CellGeneric[,] retGenCells = new CellGeneric[map.GetLength(0), map.GetLength(1)];
            preCells = retGenCells;
            layoutGroup.constraintCount = width;

            int awardIndex = 0;

            for (int y = 0; y < map.GetLength(1); y++)
            {
                for (int x = 0; x < map.GetLength(0); x++)
                {
                    if (map[x, y])
                    {
                        // awardIndex moves forward once per true slot, so the map must have no
                        // more true slots than there are codes. A code other than 5, 6 or 7 leaves
                        // its slot null even though no placeholder is added.
                        switch(awardCellList[awardIndex])
                        {
                            case 5:
                                preCells[x, y] = GameObject.Instantiate(GameConfs.Instance.CellConfs.GetCellPrefab("CellFiveCrush"), transform).GetComponent<CellGeneric>();
                                break;
                            case 6:
                                preCells[x, y] = GameObject.Instantiate(GameConfs.Instance.CellConfs.GetCellPrefab("CellSixCrush"), transform).GetComponent<CellGeneric>();
                                break;
                            case 7:
                                preCells[x, y] = GameObject.Instantiate(GameConfs.Instance.CellConfs.GetCellPrefab("CellSevenCrush"), transform).GetComponent<CellGeneric>();
                                break;
                        }

                        awardIndex++;
                    }
                    else
                    {
                        GameObject.Instantiate(emptyObject, transform);
                    }
                }
            }

            // This clears the caller's list, which is PreAreas.awardCellList, so each award is
            // given out once.
            awardCellList.Clear();
        }

        /// <summary>
        /// Each non-None tag clones the one generic cellPrefab and sets its tag, instead of looking
        /// up a prefab per tag.
        /// </summary>
        public void GenCells(CellGenericTag[,] cells)
        {
            transform.RemoveAllChildren();
            preCells = new CellGeneric[cells.GetLength(0), cells.GetLength(1)];
            layoutGroup.constraintCount = width;

            for (int y = 0; y < preCells.GetLength(1); y++)
            {
                for (int x = 0; x < preCells.GetLength(0); x++)
                {
                    if (cells[x, y] == CellGenericTag.None)
                    {
                        GameObject.Instantiate(emptyObject, transform);
                    }
                    else
                    {
                        GameObject cell = GameObject.Instantiate(cellPrefab, transform);
                        preCells[x, y] = cell.GetComponent<CellGeneric>();
                        preCells[x, y].SetCellProperty(cells[x, y]);
                    }
                }
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            // A press on an empty tray is ignored, and draging stays false, so the later drag and
            // release do nothing.
            if (preCells == null) { return; }

            ScaleAnim();

            draging = true;
            // The position is raised by half the tray's height so the pointer sits under the piece
            // rather than on its centre.
            gridsManager.HandlePosition(this, eventData.position + new Vector2(0, ExtendCommon.GetHeight(transform) / 2));

            //隐藏引导
            UIManager.Instance.GuideManager.HideGuide();
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if(!draging)
            {
                return;
            }

            draging = false;

            // When operations are disabled, CheckOperationEnable has already reset the position
            // and scale, so returning here is enough.
            if(!CheckOperationEnable())
            {
                return;
            }

            if(gridsManager.TryAddCells(preCells))
            {
                // Clearing preCells marks this tray as empty for PreAreas.OperationStart.
                preCells = null;

                transform.localPosition = originPos;
                // The coroutine runs on gridsManager, so it is tied to that object and not to this
                // tray.
                gridsManager.StartCoroutine(gridsManager.OperationOver());
            }
            else
            {
                transform.localPosition = originPos;
            }

            // The resting scale is 0.8; ScaleAnim grows the tray to 1 only while it is held.
            ScaleBack();
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (!draging)
            {
                return;
            }

            if(preCells == null){ return; }
            gridsManager.HandlePosition(this, eventData.position + new Vector2(0, ExtendCommon.GetHeight(transform) / 2));
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            
        }

        /// <summary>
        /// With no piece it returns false without moving or rescaling the tray; with a piece and
        /// operations disabled it cancels the drag and puts the tray back.
        /// </summary>
        bool CheckOperationEnable()
        {
            if (preCells == null)
            {
                return false;
            }

            if(!operationEnable)
            {
                draging = false;
                transform.localPosition = originPos;
                ScaleBack();
            }
            return operationEnable;
        }

        void ScaleAnim()
        {
            // DOKill stops any running tween first, so it does not fight the new scale; the tray
            // then grows from 0.8 to 1 over 0.2 seconds.
            transform.DOKill();
            transform.localScale = 0.8f.ToVector2();
            transform.DOScale(1f, 0.2f);
        }

        void ScaleBack()
        {
            transform.DOKill();
            transform.localScale = 0.8f.ToVector2();
        }
    }
}
