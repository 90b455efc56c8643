/*
 * Item that picks one cell kind on the board at random and turns every cell of that kind into
 * another kind present on the board, adding a short effect on each changed cell. Cells are grouped
 * by guid, counting only non-empty grids whose cell tag isn't None.
 */
using Game.Battle;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class ItemChefHat : ItemBase
    {
        [SerializeField]
        GameObject effectGO;

        public override bool Use(BattleFsm fsm, GridGeneric grid, BattleItem battleItem)
        {
            if (BattleFsm.CurrentState.stateType == BattleState.WaitingOperation && grid != null)
            {

                var classify = new Dictionary<string, List<GridGeneric>>();
                foreach (GridGeneric item in fsm.GridsManager)
                {
                    if (!item.IsEmpty() && item.cell.tagGeneric != CellGenericTag.None)
                    {
                        if (!classify.ContainsKey(item.cell.guid))
                        {
                            classify.Add(item.cell.guid, new List<GridGeneric>());
                        }
                        classify[item.cell.guid].Add(item);
                    }
                }

                // At least two kinds are needed, one to change and one to change into; otherwise
                // the item is not used.
                if (classify.Count <= 1)
                {
                    return false;
                }

                List<List<GridGeneric>> lists = new List<List<GridGeneric>>();
                foreach (var item in classify)
                {
                    lists.Add(item.Value);
                }
                // Random.Range with ints excludes the upper bound, so any group can be picked.
                // Example: with groups A(4), B(3) and C(5), if B is chosen and removed, the target
                // comes from A or C; if it is C, the three B cells become C.
                List<GridGeneric> chosen = lists[Random.Range(0, lists.Count)];
                lists.Remove(chosen);

                var changeList = lists[Random.Range(0, lists.Count)];
                string changeId = changeList[0].cell.guid;
                // The target prefab is looked up by the guid of the group's first cell; every cell
                // in a group shares that guid.
                GameObject changeCell = GameConfs.Instance.CellConfs.GetCellPrefabByGuid(changeId);

                List<GameObject> goList = new List<GameObject>();
                foreach (var item in chosen)
                {
                    item.ChangeTo(changeCell);
                    GameObject go = GameObject.Instantiate(effectGO, item.transform);
                    goList.Add(go);
                }

                // The turn ends 1 s after the change. The effects are removed 0.2 s later by a
                // coroutine hosted on the target grid.
                EndUse(fsm, 1f);
                grid.StartCoroutine(DestroyEffects());
                IEnumerator DestroyEffects()
                {
                    yield return new WaitForSeconds(1.2f);
                    foreach (var item in goList)
                    {
                        GameObject.Destroy(item);
                    }
                }
                return true;
            }
            return false;
        }


    }
}
