/*
 * Base class for battle items: a serialized id and image, a Use hook that subclasses override, and
 * EndUse, which hands the turn back to the grid.
 */
using Game.Battle;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    public class ItemBase : MonoBehaviour
    {
        [SerializeField]
        private int _itemID;
        public int itemID
        { get { return _itemID; } }
        [SerializeField]
        private GameObject _itemImage;
        public GameObject itemImage
        { get { return _itemImage; } }
        /// <summary>
        /// Returns true when the item took effect. The base version only logs and returns false.
        /// </summary>
        public virtual bool Use(BattleFsm fsm, GridGeneric grid, BattleItem battleItem)
        {
            Debug.Log("UseItem");
            return false;
        }

        public Sprite GetItemSprite()
        {
            return _itemImage.GetComponent<Image>().sprite;
        }

        /// <summary>
        /// 结束使用
        /// </summary>
        public void EndUse(BattleFsm fsm, float delay = 0f)
        {
            // The coroutine is hosted by GridsManager, not by the item. The delay lets item
            // animations play before the grid finishes the operation.
            fsm.GridsManager.StartCoroutine(fsm.GridsManager.OperationOver(delay));
        }
    }
}
