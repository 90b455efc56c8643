/*
 * Coordinates the piece trays. It keeps a queue of fixed layouts that are used before any random
 * generation from randPool, and a list of award codes collected from the 5, 6 and 7 crush events.
 * OperationStart fills the first empty tray with the pending awards and stops there. With no
 * awards pending, and only when every tray is empty, it refills all of them. The crush listeners
 * are active only while this component is enabled.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game.Battle
{
    public class PreAreas : MonoBehaviour
    {
        [SerializeField]
        List<PreCubes> preCubes;
        public List<PreCubes> PreCubes
        {
            get
            {
                return preCubes;
            }
        }

        [HideInInspector]
        public CellGenericTag[] randPool;
        /// <summary>
        /// The fixed layouts waiting to be used; ResetPreCubes takes them from the end of the list.
        /// </summary>
        [HideInInspector]
        public List<string[,]> preCells;
        /// <summary>
        /// Gets one code (5, 6 or 7) per crush event; PreCubes.GenAwardCell reads it and then
        /// clears it.
        /// </summary>
        List<int> awardCellList = new List<int>();

        public void SetOperationEnable(bool isEnable)
        {
            foreach(var pre in preCubes)
            {
                pre.OperationEnable = isEnable;
            }
        }

        public void OperationStart()
        {
            bool allEmpty = true;
            // Example with two trays: if the first is empty and awards are pending, it gets the
            // awards and the method returns without looking at the second tray.
            foreach(PreCubes pre in preCubes)
            {
                if (pre.preCells == null)
                {
                    if (awardCellList.Count > 0)
                    {
                        SoundManager.Instance.PlaySound("奖励道具-生成");
                        pre.GenAwardCell(awardCellList);
                        // Returning here skips the full refill, even when every other tray is
                        // empty too.
                        return;
                    }
                    continue;
                }
                allEmpty = false;
            }
            if(allEmpty)
            {
                ResetPreCubes();
            }
                
        }

        public void OperationOver()
        {
            
        }

        public void ResetPreCells(List<string[,]> cells)
        {
            // The list is copied, so removing layouts later does not change the caller's list; the
            // arrays inside are shared.
            preCells = new List<string[,]>(cells);
        }

        public void ResetPreCubes()
        {
            foreach(PreCubes pre in preCubes)
            {
                // Each tray takes the last queued layout. With 3 queued layouts and 2 trays, tray
                // 0 gets the third and tray 1 the second, and one stays queued. ResetPreCells must
                // have run first, or preCells is null here.
                if(preCells.Count > 0)
                {
                    pre.GenCells(preCells[preCells.Count - 1]);
                    preCells.RemoveAt(preCells.Count - 1);
                }
                else
                {
                    pre.RandGenCells(randPool);
                }
            }

            // Sent once per full refill, after every tray has been filled.
            EventManager.Instance.Dispatch(Events.Event_Battle_UseOneStep);
		}

        public void ResetPreCubes(string[,] cells1, string[,] cells2)
        {
            // Fills only the first two trays and sends no event.
            preCubes[0].GenCells(cells1);
            preCubes[1].GenCells(cells2);
        }

        public void RegisterListener()
        {
            EventManager.Instance.AddListener(Events.Event_Battle_FiveCrush, OnFiveCrush);
            EventManager.Instance.AddListener(Events.Event_Battle_SixCrush, OnSixCrush);
            EventManager.Instance.AddListener(Events.Event_Battle_SevenCrush, OnSevenCrush);
        }

        public void RemoveListener()
        {
            EventManager.Instance.RemoveListener(Events.Event_Battle_FiveCrush, OnFiveCrush);
            EventManager.Instance.RemoveListener(Events.Event_Battle_SixCrush, OnSixCrush);
            EventManager.Instance.RemoveListener(Events.Event_Battle_SevenCrush, OnSevenCrush);
        }

        public void OnFiveCrush()
        {
            awardCellList.Add(5);
        }

        public void OnSixCrush()
        {
            awardCellList.Add(6);
        }

        public void OnSevenCrush()
        {
            awardCellList.Add(7);
        }

        /// <summary>
        /// Registering on enable and removing on disable keeps each add matched by one remove.
        /// </summary>
        private void OnEnable()
        {
            RegisterListener();
        }

        void OnDisable()
        {
            RemoveListener();
        }
    }
}
