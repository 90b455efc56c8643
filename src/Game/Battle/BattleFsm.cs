/*
 * Runs a falling-block battle: one BattleFsm component holds the grid, the pre-cube area, the top
 * bar and the level data, and switches among four state objects built from a static table, while
 * CellGeneric gives the base behaviour of a cell on the grid. Init creates one object per state
 * class and subscribes to step and item events. StartGame loads the level config, picks the random
 * pool, resets the pre area and the UI, and after the frame ends enters WaitingOperation. From
 * there Victory or Fail report the result to the server and show the result box. Cells build match
 * lists by calling CheckMatch on their four neighbours, empty their grid when crushed, and publish
 * a crush event that the Crushing state counts toward the level targets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Common;
using DG.Tweening;
using Sollavan;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Battle
{
    /// <summary>
    /// Only one live BattleFsm is expected: Init stores this in the static instance and the state
    /// tables are static, so a second component would overwrite both.
    /// </summary>
    public class BattleFsm : MonoBehaviour
    {
        [SerializeField]
        private GridsManager girdsManager;
        public GridsManager GridsManager
        {
            get { return girdsManager; }
        }

        [SerializeField]
        private PreAreas preAreas;
        public PreAreas PreAreas
        {
            get { return preAreas; }
        }

        [SerializeField]
        private BattleTopUI topUI;
        public BattleTopUI TopUI
        {
            get { return topUI; }
        }

        [SerializeField]
        private List<BattleItem> battleItems;
        public List<BattleItem> BattleItems
        {
            get { return battleItems; }
        }

        private LevelData levelData;
        public LevelData LevelData
        {
            get { return levelData; }
        }

        /// <summary>
        /// Maps each BattleState value to its class. Init creates one object per entry, so a new
        /// state needs both an entry here and a class with a parameterless constructor.
        /// </summary>
        private static Dictionary<BattleState, Type> battleStateTypeDict = new Dictionary<BattleState, Type>()
        {
            { BattleState.WaitingOperation, typeof(BattleStateWaitingOperation) },
            { BattleState.Crushing, typeof(BattleStateCrushing) },
            { BattleState.Fail, typeof(BattleStateFail) },
            { BattleState.Victory, typeof(BattleStateVictory) },
        };
        /// <summary>
        /// Static, so the static ChangeStateTo overloads and every state share it; it is null until
        /// the first state change and again after OnDestroy.
        /// </summary>
        private static BattleStateBase currentState;
        /// <summary>
        /// Keyed by state class and holding the single object Init made for it; both ChangeStateTo
        /// overloads look states up here.
        /// </summary>
        private static Dictionary<Type, BattleStateBase> battleStateDict = new Dictionary<Type, BattleStateBase>();

        public static BattleStateBase CurrentState
        {
            get { return currentState; }
        }
        /// <summary>
        /// Reads stateType from currentState, so it can only be used once a state has been entered.
        /// </summary>
        public static BattleState CurrentStateType
        {
            get { return currentState.stateType; }
        }

        private static BattleFsm instance;
        public static BattleFsm Instance
        {
            get { return instance; }
        }

        private void Start()
        {
            Init();
        }

        /// <summary>
        /// Raised by PlaySound for each crush sound and set back to 0 by WaitingOperation, so it
        /// counts the combo within one player move.
        /// </summary>
        [HideInInspector]
        public int crushLevel;

        /// <summary>
        /// RestartGame calls this again right after OnDestroy, so the state objects and the two
        /// event listeners are torn down before they are made again.
        /// </summary>
        public void Init()
        {
            instance = this;
            // The table is static and outlives this component, so objects from an earlier Init are
            // dropped first.
            battleStateDict.Clear();
            UIManager.Instance.GuideManager.battleFsm = this;
            foreach (var item in battleStateTypeDict)
            {
                // The check keeps one object per class even if two enum values map to the same
                // type.
                if (!battleStateDict.ContainsKey(item.Value))
                {
                    battleStateDict.Add(item.Value, Activator.CreateInstance(item.Value) as BattleStateBase);
                    // stateType is set before OnInit, so each state knows its enum value when it
                    // is initialised.
                    battleStateDict[item.Value].stateType = item.Key;
                    battleStateDict[item.Value].OnInit(this);
                }
            }
            EventManager.Instance.AddListener(Events.Event_Battle_UseOneStep, OnUseOneStep);
            EventManager.Instance.AddListener<int, int>(Events.Event_Battle_UseItem, OnUseItem);
        }

        /// <summary>
        /// Unity calls this when the object is destroyed and RestartGame calls it directly. It
        /// removes the Init listeners, lets each state unsubscribe, and resets the static fields,
        /// so CurrentStateType can't be read until the next state change.
        /// </summary>
        private void OnDestroy()
        {
            EventManager.Instance.RemoveListener(Events.Event_Battle_UseOneStep, OnUseOneStep);
            EventManager.Instance.RemoveListener<int, int>(Events.Event_Battle_UseItem, OnUseItem);
            foreach (var item in battleStateDict)
            {
                item.Value.OnDestroy();
            }
            currentState = null;
            battleStateDict.Clear();
            instance = null;
        }

        /// <summary>
        /// The drag listener follows enable and disable rather than Init, so RestartGame leaves it
        /// in place.
        /// </summary>
        private void OnEnable()
        {
            EventManager.Instance.AddListener<BattleItem>(Events.Event_Battle_ItemDrag, OnItemDrag);
        }
        private void OnDisable()
        {
            EventManager.Instance.RemoveListener<BattleItem>(Events.Event_Battle_ItemDrag, OnItemDrag);
        }
        /// <summary>
        /// Takes the first grid whose rect contains the pointer's screen position under the main
        /// camera. With no pointer data, or no grid hit, the item's target is cleared to null.
        /// </summary>
        private void OnItemDrag(BattleItem item)
        {
            if (item.pointerData != null)
            {
                foreach (GridGeneric grid in girdsManager)
                {
                    if (RectTransformUtility.RectangleContainsScreenPoint(grid.GetComponent<RectTransform>(), item.pointerData.position, Camera.main))
                    {
                        item.SetTarget(grid);
                        return;
                    }
                }
            }
            item.SetTarget(null);
        }

        /// <summary>
        /// Finds the class for the enum value and hands off to the Type overload; an unmapped value
        /// only logs an error and leaves the state as it was.
        /// </summary>
        public static void ChangeStateTo(BattleState state)
        {
            if (!battleStateTypeDict.ContainsKey(state))
            {
                Debug.LogError("没有该状态");
                return;
            }
            ChangeStateTo(battleStateTypeDict[state]);
        }

        /// <summary>
        /// A change to the state that is already current is ignored, and OnExit on the old state
        /// runs before OnEnter on the new one. Because currentState is set before OnEnter, a state
        /// may switch again from its own OnEnter: when WaitingOperation moves on to Victory, its
        /// OnExit runs first and then Victory enters.
        /// </summary>
        public static void ChangeStateTo(Type state)
        {
            if (!battleStateDict.ContainsKey(state))
            {
                Debug.LogError("没有该状态的对象");
                return;
            }
            if (currentState != null)
            {
                if (currentState.GetType() == state)
                    return;
                currentState.OnExit();
            }
            currentState = battleStateDict[state];
            currentState.OnEnter();
        }

        /// <summary>
        /// Same rules as the Type overload, but the same-state test uses is T, so a subclass of T
        /// also counts as already current.
        /// </summary>
        public static void ChangeStateTo<T>() where T : BattleStateBase
        {
            if (!battleStateDict.ContainsKey(typeof(T)))
            {
                Debug.LogError("没有该状态的对象");
                return;
            }
            if (currentState != null)
            {
                if (currentState is T)
                    return;
                currentState.OnExit();
            }
            currentState = battleStateDict[typeof(T)];
            currentState.OnEnter();
        }

        /// <summary>
        /// Uses the current levelData, so StartGame(chapter, level) must have run before this.
        /// </summary>
        public void StartGame()
        {
            Debug.Log("开始游戏");
            StartCoroutine(StartGameFlow());
        }

        /// <summary>
        /// StartCoroutine runs StartGameFlow up to its first yield at once, so the grid, the pre
        /// area and the top bar are already set when Event_Level_Enter is sent; WaitingOperation is
        /// entered only after the frame ends.
        /// </summary>
        public void StartGame(int chapter, int level)
        {
            Debug.Log("开始游戏：" + chapter + "," + level);
            levelData = new LevelData(chapter, level);
            topUI.SetLevel(chapter, level);
            StartCoroutine(StartGameFlow());
            EventManager.Instance.Dispatch<int, int>(Events.Event_Level_Enter, chapter, level);
        }

        private IEnumerator StartGameFlow()
        {
            var conf = GameConfs.Instance.LevelIndex.GetLevelConf(levelData.chapter, levelData.level);
            GridsManager.InitWithData(conf);

            // Example: chapter 1 level 1 draws from three fruits, chapter 1 levels 2 to 6 add
            // grape, any other level of a chapter that has a config uses that chapter's pool, and
            // a chapter with no config uses the shared pool from CellConfs.
            if (null != GameConfs.Instance.LevelIndex.GetChapterConfig(levelData.chapter))
            {
                if (conf.chapter == 1 && conf.level == 1)
                {
                    PreAreas.randPool = new CellGenericTag[3] { CellGenericTag.Apple, CellGenericTag.Strawberry, CellGenericTag.Orange };
                }
                else if (conf.chapter == 1 && (conf.level >= 2 && conf.level <= 6))
                {
                    PreAreas.randPool = new CellGenericTag[4] { CellGenericTag.Apple, CellGenericTag.Strawberry, CellGenericTag.Orange, CellGenericTag.Grape };
                }
                else
                {
                    //替换大概率
                    PreAreas.randPool = GameConfs.Instance.LevelIndex.GetChapterConfig(levelData.chapter).randPool;
                }
            }
            else
            {
                //使用通用大概率
                PreAreas.randPool = GameConfs.Instance.CellConfs.RandPool;
            }

            // The targets and the three step thresholds are copied from the level config into
            // LevelData.
            levelData.targetList = conf.targetList;
            levelData.step1 = conf.step1;
            levelData.step2 = conf.step2;
            levelData.step3 = conf.step3;

            // The step thresholds are set first: the refill counts a step, and its star check
            // reads them (after a restart, when the step listener is already on).
            PreAreas.ResetPreCells(conf.preList);
            PreAreas.ResetPreCubes();
            TopUI.RefreshScore(levelData.score);
            TopUI.InitTargets(conf.targetList);
            TopUI.RefreshTargets(levelData);

            // WaitingOperation is entered only after the end of the frame, and ResetCellsPosition
            // runs after that state's OnEnter has made its victory and fail checks.
            yield return new WaitForEndOfFrame();
            ChangeStateTo(BattleState.WaitingOperation);
            GridsManager.ResetCellsPosition();
        }

        /// <summary>
        /// OnDestroy is called by hand here, so listeners and state objects are cleared but the
        /// GameObject stays alive before Init rebuilds them. Chapter and level are read from the
        /// old levelData before StartGame replaces it with a new one.
        /// </summary>
        public void RestartGame()
        {
            OnDestroy();
            Init();
            levelData.Reset();
            StartGame(levelData.chapter, levelData.level);
        }

        /// <summary>
        /// Returns false as soon as any pre cube fits at any column of row gridsHeight - 1.
        /// Example: a grid 8 wide with 3 pre cubes makes at most 24 CheckAddCells calls, and the
        /// level is lost only if all of them fail. With no pre cubes it returns true.
        /// </summary>
        public bool CheckIsFail()
        {
            for (int i = 0; i < girdsManager.gridsWidth; i++)
            {
                foreach (var item in preAreas.PreCubes)
                {
                    if (girdsManager.CheckAddCells(item.preCells, new Coordinate2D()
                    {
                        x = i,
                        y = girdsManager.gridsHeight - 1,
                    }))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Counts one step, then shows whatever star value LevelData gives for the new count.
        /// </summary>
        private void OnUseOneStep()
        {
            levelData.step++;
            topUI.SetStar(levelData.star);
        }

        /// <summary>
        /// Records item use in LevelData, which Victory and Fail send with the game-over request
        /// through GetItemUseInfo.
        /// </summary>
        private void OnUseItem(int itemID, int itemNum)
        {
            levelData.AddItemUse(itemID, itemNum);
        }

        public void PlayCrushSound()
        {
            StartCoroutine(PlaySound());
        }

        private bool needPlaySound = false;
        /// <summary>
        /// Waits one frame so that every PlayCrushSound call in that frame collapses into one: each
        /// call sets needPlaySound, the first coroutine to resume plays and clears it, and the rest
        /// find it false. crushLevel then picks the sound: 1 gives the plain crush, 2 to 9 the
        /// matching combo sound, and anything above 9 the combo sound for 9.
        /// </summary>
        private IEnumerator PlaySound()
        {
            needPlaySound = true;
            yield return null;
            if (needPlaySound)
            {
                crushLevel++;
                if (crushLevel == 1)
                    SoundManager.Instance.PlaySound("消除");
                else if (crushLevel > 9)
                    SoundManager.Instance.PlaySound("消除-combo×9");
                else if (crushLevel > 0)
                    SoundManager.Instance.PlaySound("消除-combo×" + crushLevel);
            }
            needPlaySound = false;
        }
    }

    /// <summary>
    /// Each state gets OnInit once per BattleFsm.Init, OnEnter and OnExit around every transition,
    /// and OnDestroy when BattleFsm tears down; each subclass stores battleFsm in its OnInit.
    /// </summary>
    public abstract class BattleStateBase
    {
        protected BattleFsm battleFsm;
        public BattleState stateType;

        public abstract void OnInit(BattleFsm fsm);

        public abstract void OnEnter();

        public abstract void OnExit();

        public abstract void OnDestroy();
    }

    public class BattleStateWaitingOperation : BattleStateBase
    {
        public override void OnInit(BattleFsm fsm)
        {
            battleFsm = fsm;
        }

        /// <summary>
        /// Victory is checked before failure, so a level whose targets are all met wins even if no
        /// pre cube fits. The fail check runs after OperationStart, so it tests the pre cubes as
        /// they stand after that call. Only when both checks pass are controls enabled and
        /// crushLevel reset for a new combo.
        /// </summary>
        public override void OnEnter()
        {
            if (battleFsm.LevelData.IsCompleteAllTarget)
            {
                BattleFsm.ChangeStateTo(BattleState.Victory);
                return;
            }

            battleFsm.PreAreas.OperationStart();

            if (battleFsm.CheckIsFail())
            {
                Debug.Log("失败");
                BattleFsm.ChangeStateTo(BattleState.Fail);
                return;
            }

            battleFsm.PreAreas.SetOperationEnable(true);
            battleFsm.crushLevel = 0;
            EventManager.Instance.Dispatch(Events.Event_Battle_WaitingOperate);
        }

        /// <summary>
        /// Controls are switched off on every exit, including the immediate switch to Victory or
        /// Fail from OnEnter.
        /// </summary>
        public override void OnExit()
        {
            battleFsm.PreAreas.SetOperationEnable(false);
        }

        public override void OnDestroy()
        {

        }
    }

    public class BattleStateVictory : BattleStateBase
    {
        public override void OnInit(BattleFsm fsm)
        {
            battleFsm = fsm;
        }

        /// <summary>
        /// Shows the result box with the earned stars and starts a 30 s loading indicator whose
        /// timeout callback only logs. It then sends the result and the item use to the server, and
        /// the response handler hides the indicator.
        /// </summary>
        public override void OnEnter()
        {

            BoxGameOver box = UIManager.Instance.PopUpBox<BoxGameOver>("BoxGameOver");
            int chapter = battleFsm.LevelData.chapter;
            int level = battleFsm.LevelData.level;
            int score = battleFsm.LevelData.score;
            box.Init(battleFsm.LevelData.chapter, battleFsm.LevelData.level, battleFsm.LevelData.score, battleFsm.LevelData.star, true);
            UIManager.Instance.ShowLoading("GameOver", () =>
            {
                Debug.Log("Fail to report score");
            }, 30f);
            // Subscribed on each entry and removed in OnDestroy, which RestartGame also calls.
            EventManager.Instance.AddListener<HDResponseGameover>(OnRespGameOver);
            Network.NetManager.Instance.RequestGameOver(chapter, level, GameConfs.Instance.LevelIndex.GetSerialLevel(chapter, level),
             battleFsm.LevelData.star, score, true, battleFsm.LevelData.GetItemUseInfo());

            // Only the victory path saves a local level record; Fail does not.
            Data.GameSave.SaveLevelRecord(chapter, level, GameConfs.Instance.LevelIndex.GetSerialLevel(chapter,level), battleFsm.LevelData.star, score,false);
        }

        public override void OnExit()
        {

        }

        public override void OnDestroy()
        {
            EventManager.Instance.RemoveListener<HDResponseGameover>(OnRespGameOver);
        }

        private void OnRespGameOver(HDResponseGameover msg)
        {
            UIManager.Instance.HideLoading("GameOver");
        }
    }

    public class BattleStateFail : BattleStateBase
    {
        public override void OnInit(BattleFsm fsm)
        {
            battleFsm = fsm;
        }

        /// <summary>
        /// Follows the same flow as Victory, but with 0 stars and a false result flag, and saves no
        /// local record.
        /// </summary>
        public override void OnEnter()
        {

            BoxGameOver box = UIManager.Instance.PopUpBox<BoxGameOver>("BoxGameOver");
            int chapter = battleFsm.LevelData.chapter;
            int level = battleFsm.LevelData.level;
            int score = battleFsm.LevelData.score;
            box.Init(battleFsm.LevelData.chapter, battleFsm.LevelData.level, battleFsm.LevelData.score, 0, false);
            UIManager.Instance.ShowLoading("GameOver", () =>
            {
                Debug.Log("Fail to report score");
            }, 30f);
            // Subscribed on every entry; only OnDestroy removes it.
            EventManager.Instance.AddListener<HDResponseGameover>(OnRespGameOver);
            Network.NetManager.Instance.RequestGameOver(chapter, level, GameConfs.Instance.LevelIndex.GetSerialLevel(chapter, level),
            0, score, false, battleFsm.LevelData.GetItemUseInfo());
        }

        public override void OnExit()
        {

        }

        public override void OnDestroy()
        {
            EventManager.Instance.RemoveListener<HDResponseGameover>(OnRespGameOver);
        }

        private void OnRespGameOver(HDResponseGameover msg)
        {
            UIManager.Instance.HideLoading("GameOver");
        }
    }

    public class BattleStateCrushing : BattleStateBase
    {
        /// <summary>
        /// The crush listener is added here rather than in OnEnter, so crushes count toward targets
        /// whatever state is current.
        /// </summary>
        public override void OnInit(BattleFsm fsm)
        {
            battleFsm = fsm;
            EventManager.Instance.AddListener<string >(Events.Event_Battle_CubeCrush, OnCubeCrush);
        }

        public override void OnEnter()
        {
        }

        public override void OnExit()
        {
        }

        public override void OnDestroy()
        {
            EventManager.Instance.RemoveListener<string>(Events.Event_Battle_CubeCrush, OnCubeCrush);
        }

        /// <summary>
        /// Each crush event adds one for that guid and refreshes the target display.
        /// </summary>
        private void OnCubeCrush(string guid)
        {
            battleFsm.LevelData.AddCrushCube(guid, 1);
            battleFsm.TopUI.RefreshTargets(battleFsm.LevelData);
        }
    }

    /// <summary>
    /// Base cell: it joins a match when its tagGeneric equals the seed's, and when crushed it marks
    /// neighbouring ice and Arcon cells.
    /// </summary>
    public class CellGeneric : MonoBehaviour
    {
        /// <summary>
        /// Sent in the crush event, where LevelData counts the crush toward targets under this
        /// value.
        /// </summary>
        public string guid;
        [Header("配置项")]
        [SerializeField]
        private float fallSpeed = 2850;
        public CellGenericTag tagGeneric;
        public CellExtraTag tagExtra;

        /// <summary>
        /// Finds the child named Image again on every read.
        /// </summary>
        public Image mainImage
        {
            get { return transform.Find("Image").GetComponent<Image>(); }
        }


        /// <summary>
        /// 特殊标记的方块不受重力影响
        /// </summary>
        public bool fixedCell;
        [SerializeField]
        private GameObject crushParicle;

        /// <summary>
        /// Set through SetNextCrush by neighbouring crushes and by the special cells' area crushes.
        /// </summary>
        [HideInInspector]
        public bool isNextCrush;

        public virtual void SetCellProperty(CellGenericTag tag)
        {
            tagGeneric = tag;
        }

        public virtual void InitWithConfStr(string str)
        {

        }

        /// <summary>
        /// Base cells take part only when their grid is in the Normal state; CellCandy widens this.
        /// </summary>
        public virtual bool Check(GridGeneric self)
        {
            if (self.gridState != GridState.Normal)
                return false;
            return true;
        }

        /// <summary>
        /// Builds a match by flood fill: the first cell seeds the list, later cells join only if
        /// they share the seed's tagGeneric, and each cell that joins calls CheckMatch on all four
        /// neighbours. Example: three apples in an L shape give a list of 3 and return true, while
        /// a cell that doesn't match returns false without touching its neighbours.
        /// </summary>
        public virtual bool Match(List<GridGeneric> list, GridGeneric self)
        {
            if (list.Count == 0)
            {
                list.Add(self);
            }
            else
            {
                if (list[0].cell.tagGeneric == tagGeneric)
                {
                    list.Add(self);
                }
                else
                {
                    return false;
                }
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

        /// <summary>
        /// Marks ice and Arcon neighbours before emptying the grid, then sends the crush event with
        /// this cell's guid.
        /// </summary>
        public virtual void Crush(GridGeneric self)
        {
            // 引爆该格子周围的冰块和地雷
            void SearchIceAndArcon(GridGeneric grid)
            {
                // Returns early when the crushed grid holds ice, so ice does not pass the crush on
                // to its neighbours.
                if (grid.cell.tagExtra == CellExtraTag.Ice)
                {
                    return;
                }
                IceAndArconCheck(grid.top);
                IceAndArconCheck(grid.left);
                IceAndArconCheck(grid.bottom);
                IceAndArconCheck(grid.right);
            }

            void IceAndArconCheck(GridGeneric grid)
            {
                // Null neighbours at the board edge and grids with no cell are skipped.
                if (grid != null && grid.cell != null)
                {
                    if (grid.cell.tagExtra == CellExtraTag.Ice || grid.cell.tagExtra == CellExtraTag.Arcon)
                    {
                        grid.cell.SetNextCrush();
                    }
                }
            }

            SearchIceAndArcon(self);

            self.SetEmpty();
            EventManager.Instance.Dispatch<string>(Events.Event_Battle_CubeCrush, guid);
        }

        public void SetNextCrush()
        {
            isNextCrush = true;
        }

        /// <summary>
        /// Walks along the top links while the next grid is empty and not an obstacle, moves this
        /// cell to the last such grid and returns the animation time. Fixed cells, and cells with
        /// no empty grid ahead, return 0.
        /// </summary>
        public virtual float Fall(GridGeneric self)
        {
            if (fixedCell)
            {
                return 0;
            }

            GridGeneric grid = self;
            while (grid.top != null && !grid.top.isObstacle && grid.top.IsEmpty())
            {
                grid = grid.top;
            }
            if (grid.IsEmpty())
            {
                grid.SwitchCell(self);

                return grid.cell.FallAnimation(self, grid);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Example: a drop of 3 rows at the default fallSpeed of 2850 lasts 120 / 2850 × 3 ≈ 0.126
        /// s. The returned value covers only the move; the 0.14 s squash that follows is not
        /// included.
        /// </summary>
        public virtual float FallAnimation(GridGeneric old, GridGeneric target)
        {
            // Completes any running tween first, so the move starts from a settled position and
            // scale.
            transform.DOKill(true);
            transform.localScale = ExtendCommon.ToVector3(1);
            int height = old.y - target.y;
            float duration = 120f / fallSpeed * height;
            var seq = DOTween.Sequence();
            seq.Append(transform.DOMove(target.transform.position, duration).SetEase(Ease.Linear));
            seq.AppendCallback(delegate
            {
                // Moving the pivot to the top edge and shifting up by half the height keeps the
                // cell in place while the squash scales about that edge.
                transform.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 1);
                transform.localPosition += new Vector3(0, ExtendCommon.GetHeight(transform) / 2);
            });
            seq.Append(transform.DOScale(new Vector2(1.06f, 0.8f), 0.08f));
            seq.Append(transform.DOScale(new Vector2(0.98f, 1.04f), 0.04f));
            seq.Append(transform.DOScale(new Vector2(1f, 1f), 0.02f));
            seq.AppendCallback(delegate
            {
                // Restores the centre pivot and snaps to the target, which undoes the shift made
                // before the squash.
                transform.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 0.5f);
                transform.position = target.transform.position;
            });
            return duration;
        }

        /// <summary>
        /// Snaps the cell to its grid, then after a 0.04 s delay scales it up, shrinks it and
        /// destroys it. It also spawns the particle on the grid for 8 s and plays the crush sound
        /// for tagged cells, and returns the sequence's Duration() plus 0.1 s for callers to wait.
        /// </summary>
        public virtual float CrushAnimation(GridGeneric self)
        {
            transform.DOKill();
            transform.GetComponent<RectTransform>().pivot = new Vector2(0.5f, 0.5f);
            transform.position = self.transform.position;
            var seq = DOTween.Sequence()
                .Append(transform.DOScale(1.1f, 0.04f))
                .Append(transform.DOScale(0.3f, 0.2f))
                .AppendCallback(delegate
                {
                    GameObject.Destroy(gameObject);
                })
                .SetDelay(0.04f);
            if (crushParicle != null)
            {
                var go = GameObject.Instantiate(crushParicle, self.transform);
                IEnumerator DestroyParticle()
                {
                    yield return new WaitForSeconds(8);
                    UnityEngine.Object.Destroy(go);
                }
                // The coroutine runs on the grid because the sequence destroys this cell's
                // GameObject before the 8 s are up.
                self.StartCoroutine(DestroyParticle());
            }
            if (tagGeneric != CellGenericTag.None)
            {
                BattleFsm.Instance.PlayCrushSound();
            }
            return seq.Duration() + 0.1f;
        }
    }
}
