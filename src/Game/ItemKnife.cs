/*
 * Item that throws up to five knife sprites from the item's position at randomly chosen filled
 * cells, crushing each cell when its knife arrives.
 */
using Game.Battle;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace Game
{
    public class ItemKnife : ItemBase
    {
        [SerializeField]
        Sprite effectSprite;

        public override bool Use(BattleFsm fsm, GridGeneric grid, BattleItem battleItem)
        {
            if (BattleFsm.CurrentState.stateType == BattleState.WaitingOperation && grid != null)
            {
                List<GridGeneric> chosen = new List<GridGeneric>();
                foreach (GridGeneric item in fsm.GridsManager)
                {
                    if (!item.IsEmpty() && item.cell.tagGeneric!= CellGenericTag.None)
                    {
                        chosen.Add(item);
                    }
                }

                if (chosen.Count == 0)
                {
                    return false;
                }
                // Removes random entries until five remain; with five or fewer candidates, every
                // one is hit.
                while (chosen.Count > 5)
                {
                    chosen.RemoveAt(Random.Range(0, chosen.Count));
                }

                foreach (var item in chosen)
                {
                    GameObject go = new GameObject("knifeEffect");
                    go.AddComponent<SpriteRenderer>().sprite = effectSprite;
                    go.GetComponent<SpriteRenderer>().sortingOrder = 99;
                    go.transform.position = battleItem.transform.position;
                    // Turns the sprite toward its target using the angle from straight up, signed
                    // by which side the target is on, minus 90. A target straight above gives -90,
                    // one directly right gives -180, and one directly left gives 0.
                    go.transform.localEulerAngles = new Vector3(0, 0, -90 + Vector3.Angle(item.transform.position - go.transform.position, new Vector3(0, 1, (item.transform.position - go.transform.position).z)) * Mathf.Sign(go.transform.position.x - item.transform.position.x));

                    // A linear 0.6 s flight; on arrival the knife is destroyed and the cell
                    // crushed.
                    go.transform.DOMove(item.transform.position, 0.6f).SetEase(Ease.Linear).onComplete += () => {
                        GameObject.Destroy(go);
                        item.Crush();
                    };
                }

                // The 0.9 s delay outlasts the 0.6 s flights, so every knife has landed before the
                // turn ends.
                EndUse(fsm, 0.9f);

                return true;
            }
            return false;
        }
    }
}
