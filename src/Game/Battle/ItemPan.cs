/*
 * Item that crushes one board grid. Use succeeds only while the battle waits for input and the
 * grid exists, is not empty and holds a cell whose tag is not None. Then it crushes the grid,
 * shows an effect on it, ends the use after 0.5 seconds and removes the effect 2.5 seconds later.
 * Otherwise it returns false, so BattleItem keeps its count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Game.Battle
{
    public class ItemPan : ItemBase
    {
        [SerializeField]
        GameObject effectGO;

        public override bool Use(BattleFsm fsm, GridGeneric grid, BattleItem battleItem)
        {
            // The state is read from BattleFsm's static CurrentState, not from the fsm argument.
            if (BattleFsm.CurrentState.stateType == BattleState.WaitingOperation && grid != null && !grid.IsEmpty() && grid.cell.tagGeneric != CellGenericTag.None)
            {
                grid.Crush();
                GameObject go = GameObject.Instantiate(effectGO, grid.transform);
                EndUse(fsm, 0.5f);
                // The coroutine runs on the grid, so it stops, and the effect is not destroyed by
                // it, if the grid's object is disabled or destroyed before 2.5 seconds pass.
                grid.StartCoroutine(DestroyEffect());

                IEnumerator DestroyEffect()
                {
                    yield return new WaitForSeconds(2.5f);
                    GameObject.Destroy(go);
                }
                return true;
            }

            return false;
        }
    }
}
