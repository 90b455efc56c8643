/*
 * Shows one-time tutorial tips over parts of the battle screen. On level enter the queue of
 * pending tips is cleared and the level's first tip is queued if it is unseen. Each time the
 * battle waits for player input, crush-cell tips are queued and one queued action runs, so tips
 * appear one per waiting turn. ShowGuide enables the tip layer named by the guide number, moves
 * the highlight rect, and marks the guide seen locally and on the server. HideGuide, driven by the
 * mask click, runs the tip's follow-up, which can show the next tip at once or queue it for the
 * next waiting turn.
 */
using UnityEngine;
using Sollavan;
using Network;
using Common;
using static Game.Data.GameSave;
using Game.Battle;
using System;
using System.Collections.Generic;

namespace Game
{
    public class GuideManager : MonoBehaviour
    {
        [SerializeField]
        private RectTransform targetRect;
        [SerializeField]
        private GameObject content;
        [SerializeField]
        private GameObject mask;
        /// <summary>
        /// Each layer's GameObject name must parse as an integer guide ID; ShowGuide enables the
        /// matching layer and disables the rest.
        /// </summary>
        [SerializeField]
        private GameObject[] tipLayers;

        /// <summary>
        /// Follow-up for the tip on screen, set by each ShowGuide call.
        /// </summary>
        private Action hideFunc;

        public BattleFsm battleFsm;
        /// <summary>
        /// First-in, first-out list of tips waiting for the next Event_Battle_WaitingOperate; each
        /// event runs at most one.
        /// </summary>
        private List<Action> waitGuideFunc = new List<Action>();
        private void Start()
        {
            EventManager.Instance.AddListener<int, int>(Events.Event_Level_Enter, OnLevelEnter);
            EventManager.Instance.AddListener(Events.Event_Battle_WaitingOperate, OnWaitingOperate);
        }

        private void OnDestroy()
        {
            EventManager.Instance.RemoveListener<int, int>(Events.Event_Level_Enter, OnLevelEnter);
            EventManager.Instance.RemoveListener(Events.Event_Battle_WaitingOperate, OnWaitingOperate);
        }

        private void Update()
        {

        }

        private void OnWaitingOperate()
        {
            // Scans only while at least one of guides 1, 2 and 3 is unseen.
            if (!PlayerData.IsGuide(1) || !PlayerData.IsGuide(2) || !PlayerData.IsGuide(3))
            {
                bool guide1 = false;
                bool guide2 = false;
                bool guide3 = false;
                // Looks at every cell of every preview cube; on the first cell that matches an
                // unseen crush tip the inner loop breaks, so a cube queues at most one tip, and
                // the guide flags stop the same tip being queued twice in one scan.
                foreach (var preCube in battleFsm.PreAreas.PreCubes)
                {
                    if (preCube.preCells != null)
                    {
                        foreach (var cell in preCube.preCells)
                        {
                            if (cell != null)
                            {
                                // The prefab name is looked up from the cell's guid and compared
                                // with the three crush cell names.
                                string prefabName = GameConfs.Instance.CellConfs.GetCellPrefabByGuid(cell.guid).name;
                                if (!PlayerData.IsGuide(1) && prefabName == "CellFiveCrush" && !guide1)
                                {
                                    guide1 = true;
                                    waitGuideFunc.Add(() =>
                                    {
                                        // Later waiting events queue the tip again while the cube
                                        // stays, so a copy finds it seen.
                                        if (PlayerData.IsGuide(1)) return;
                                        // Position and size are read when the tip runs, not when
                                        // it is queued.
                                        Rect rect = new Rect(preCube.transform.position.x, preCube.transform.position.y, preCube.transform.GetWidth(), preCube.transform.GetHeight());
                                        ShowGuide(1, rect);
                                    });
                                    break;
                                }
                                else if (!PlayerData.IsGuide(2) && prefabName == "CellSixCrush" && !guide2)
                                {
                                    guide2 = true;
                                    waitGuideFunc.Add(() =>
                                    {
                                        if (PlayerData.IsGuide(2)) return;
                                        Rect rect = new Rect(preCube.transform.position.x, preCube.transform.position.y, preCube.transform.GetWidth(), preCube.transform.GetHeight());
                                        ShowGuide(2, rect);
                                    });
                                    break;
                                }
                                else if (!PlayerData.IsGuide(3) && prefabName == "CellSevenCrush" && !guide3)
                                {
                                    guide3 = true;
                                    waitGuideFunc.Add(() =>
                                    {
                                        if (PlayerData.IsGuide(3)) return;
                                        Rect rect = new Rect(preCube.transform.position.x, preCube.transform.position.y, preCube.transform.GetWidth(), preCube.transform.GetHeight());
                                        ShowGuide(3, rect);
                                    });
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Invokes before removing: an action may append to the list, but only at the end, so
            // index 0 is still the one just run. Tips queued on level enter come first, so they
            // show before crush tips.
            if (waitGuideFunc.Count > 0)
            {
                waitGuideFunc[0]?.Invoke();
                waitGuideFunc.RemoveAt(0);
            }
        }

        public void ShowGuide(int guideID, Rect rect, Action hideFunc = null)
        {
            content.SetActive(true);
            foreach (var item in tipLayers)
            {
                // int.Parse throws if any layer name is not a number.
                item.SetActive(int.Parse(item.gameObject.name) == guideID);
            }
            targetRect.sizeDelta = new Vector2(rect.width, rect.height);
            targetRect.position = new Vector3(rect.x, rect.y, 0);
            // Replaced on every call, so a follow-up that shows another tip installs that tip's
            // follow-up.
            this.hideFunc = hideFunc;
            //Save
            PlayerData.SetGuide(guideID);
            // The guide is recorded locally and sent to the server as soon as it is shown, not
            // when it is dismissed.
            NetManager.Instance.RequestGuide(guideID);
        }

        public void HideGuide()
        {
            // The early return keeps repeated mask clicks from running the follow-up again after
            // the tip is closed.
            if (!content.activeSelf)
            {
                return;
            }
            // Content is hidden before the follow-up runs, so a follow-up that calls ShowGuide
            // turns it back on.
            content.SetActive(false);
            foreach (var item in tipLayers)
            {
                item.SetActive(false);
            }
            hideFunc?.Invoke();
        }

        public void OnMaskClick()
        {
            HideGuide();
        }

        private void OnLevelEnter(int chapter, int level)
        {
            // Tips queued in a previous level are dropped.
            waitGuideFunc.Clear();
            if (chapter == 1 && level == 1)
            {
                // The level 1-1 sequence runs only if none of 101 to 105 has been seen, and plays
                // as a chain: 101 shows on the first waiting turn; closing it queues 102 for the
                // next turn; closing 102 shows 103 at once over the first battle item; closing 103
                // queues 104 over TargetsArea; closing 104 shows 105 over Stars at once.
                if (!PlayerData.IsGuide(101) && !PlayerData.IsGuide(102) && !PlayerData.IsGuide(103) && !PlayerData.IsGuide(104) && !PlayerData.IsGuide(105))
                {
                    waitGuideFunc.Add(() =>
                    {
                        Transform cube = battleFsm.PreAreas.PreCubes[0].transform;
                        ShowGuide(101, new Rect(cube.position.x, cube.position.y, cube.GetWidth(), cube.GetHeight()), () =>
                        {
                            waitGuideFunc.Add(() =>
                            {
                                // A zero rect collapses the highlight to no size for this tip.
                                ShowGuide(102, new Rect(0, 0, 0, 0), () =>
                                {
                                    Transform item = battleFsm.BattleItems[0].transform;
                                    ShowGuide(103, new Rect(item.position.x, item.position.y, 200, 200), () =>
                                    {
                                        waitGuideFunc.Add(() =>
                                        {
                                            Transform targetsArea = battleFsm.TopUI.transform.Find("TargetsArea");
                                            ShowGuide(104, new Rect(targetsArea.position.x, targetsArea.position.y, targetsArea.GetWidth(), targetsArea.GetHeight()), () =>
                                            {
                                                Transform stars = battleFsm.TopUI.transform.Find("Stars");
                                                ShowGuide(105, new Rect(stars.position.x, stars.position.y, stars.GetWidth(), stars.GetHeight()));
                                            });
                                        });
                                    });
                                });
                            });
                        });
                    });
                }
            }
            else if (chapter == 1 && level == 2)
            {
                if (!PlayerData.IsGuide(201))
                {
                    waitGuideFunc.Add(() =>
                    {
                        Rect rect = new Rect();
                        // Targets the first grid whose cell carries the Grape tag; if none has
                        // one, rect stays all zeros.
                        foreach (GridGeneric item in battleFsm.GridsManager)
                        {
                            if (item.cell != null && item.cell.tagGeneric == CellGenericTag.Grape)
                            {
                                rect = new Rect(item.transform.position.x, item.transform.position.y, item.transform.GetWidth(), item.transform.GetHeight());
                                break;
                            }
                        }
                        // Closing 201 shows 202 over TargetsArea at once; only 201 is checked, so
                        // 202 appears only through this chain.
                        ShowGuide(201, rect, () =>
                        {
                            Transform targetsArea = battleFsm.TopUI.transform.Find("TargetsArea");
                            ShowGuide(202, new Rect(targetsArea.position.x, targetsArea.position.y, targetsArea.GetWidth(), targetsArea.GetHeight()));
                        });
                    });
                }
            }
            else if (chapter == 1 && level == 3)
            {
                if (!PlayerData.IsGuide(301))
                {
                    waitGuideFunc.Add(() =>
                    {
                        Transform cube = battleFsm.PreAreas.PreCubes[0].transform;
                        ShowGuide(301, new Rect(cube.position.x, cube.position.y, cube.GetWidth(), cube.GetHeight()));
                    });
                }
            }
            else if (chapter == 1 && level == 7)
            {
                if (!PlayerData.IsGuide(701))
                {
                    waitGuideFunc.Add(() =>
                    {
                        ShowGuide(701, new Rect());
                    });
                }
            }
            else if (chapter == 2 && level == 3)
            {
                if (!PlayerData.IsGuide(2301))
                {
                    waitGuideFunc.Add(() =>
                    {
                        Rect rect = new Rect();
                        foreach (GridGeneric item in battleFsm.GridsManager)
                        {
                            // Same search as level 1-2, here for the first cell with the Arcon
                            // extra tag.
                            if (item.cell != null && item.cell.tagExtra == CellExtraTag.Arcon)
                            {
                                rect = new Rect(item.transform.position.x, item.transform.position.y, item.transform.GetWidth(), item.transform.GetHeight());
                                break;
                            }
                        }
                        ShowGuide(2301, rect);
                    });
                }
            }
        }
    }
}
