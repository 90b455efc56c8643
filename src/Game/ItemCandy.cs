/*
 * Item that works only in the waiting-for-input state with a target grid, and turns the preview
 * pieces into the candy cell with a short effect on each.
 */
using Game.Battle;
using System.Collections;
using UnityEngine;

namespace Game
{
    public class ItemCandy : ItemBase
    {
        [SerializeField]
        GameObject effectGO;

        public override bool Use(BattleFsm fsm, GridGeneric grid, BattleItem battleItem)
        {
            if (BattleFsm.CurrentState.stateType == BattleState.WaitingOperation && grid != null)
            {
                // Finds the candy guid through the prefab name, so a prefab named CellCandy must
                // exist in CellConfs.
                string guid = GameConfs.Instance.CellConfs.GetCellPrefab("CellCandy").GetComponent<CellGeneric>().guid;

                // Both preview shapes become a single 1x1 candy.
                fsm.PreAreas.ResetPreCubes(new string[,] { { guid }}, new string[,] { { guid } });

                foreach (var item in fsm.PreAreas.PreCubes)
                {
                    GameObject go = GameObject.Instantiate(effectGO, item.transform);
                    // Each loop pass captures its own go, and its 2.5 s cleanup runs on the
                    // preview cube that hosts the effect.
                    item.StartCoroutine(DestroyEffect());
                    IEnumerator DestroyEffect()
                    {
                        yield return new WaitForSeconds(2.5f);
                        GameObject.Destroy(go);
                    }
                }


                return true;
            }
            return false;
        }
    }
}
