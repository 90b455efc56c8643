/*
 * Makes an inventory item draggable onto the battle board. Pressing spawns a copy of the item's
 * image under this transform, with its own canvas so it draws over the surrounding UI. Dragging
 * moves that copy under the pointer and sends a drag event that carries this component. Releasing
 * passes the state machine, the grid stored by SetTarget and this component to the item's Use. On
 * success it takes one from the saved count, refreshes the label and sends a use event; either way
 * the drag state and the copy are cleared.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Game.Data;
using Sollavan;

namespace Game.Battle
{
    public class BattleItem : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
    {
        [SerializeField]
        Image img;
        [SerializeField]
        ItemBase item;
        [SerializeField]
        BattleFsm fsm;

        [SerializeField]
        Text numText;

        int _num;
        /// <summary>
        /// The setter also writes the label, so numText must be assigned before the first
        /// assignment in Start.
        /// </summary>
        public int num
        {
            get
            {
                return _num;
            }
            set
            {
                _num = value;
                numText.text = _num.ToString();
            }
        }


        PointerEventData _pointerData;

        /// <summary>
        /// Holds the latest pointer event while a drag is active and is null otherwise, so
        /// listeners of the drag event can read the pointer position from here.
        /// </summary>
        public PointerEventData pointerData
        {
            get
            {
                return _pointerData;
            }
        }

        GameObject movingGo;
        bool isDrag;

        /// <summary>
        /// The grid handed to the item on release, set through SetTarget; it is cleared after every
        /// release, so each drag starts with no target.
        /// </summary>
        GridGeneric target;

        // Use this for initialization
        void Start()
        {
            // The sprite comes from the Image on the item's prefab, the same prefab that is cloned
            // as the moving copy.
            img.sprite = item.itemImage.GetComponent<Image>().sprite;
            img.SetNativeSize();

            // Set through the property so the label shows the saved count; an item ID with no
            // saved entry shows 0.
            num = GameSave.GameDataItem.GetItemNum(item.itemID);
        }

        // Update is called once per frame
        void Update()
        {

        }

        public void OnPointerDown(PointerEventData eventData)
        {
            // With none left, isDrag stays false, so OnDrag and OnPointerUp return at once and no
            // copy is made.
            if(GameSave.GameDataItem.GetItemNum(item.itemID) <= 0)
            {
                return;
            }

            isDrag = true;
            _pointerData = eventData;

            movingGo = GameObject.Instantiate(item.itemImage, transform);

            //处理遮盖问题
            Canvas movingCanvas = movingGo.AddComponent<Canvas>();
            // overrideSorting lets this canvas use its own sortingOrder instead of the parent
            // canvas order.
            movingCanvas.overrideSorting = true;
            movingCanvas.renderMode = RenderMode.ScreenSpaceCamera;
            movingCanvas.worldCamera = Camera.main;
            movingCanvas.sortingOrder = 13;

            //隐藏引导
            UIManager.Instance.GuideManager.HideGuide();
        }

        public void OnDrag(PointerEventData eventData)
        {
            if(!isDrag)
            {
                return;
            }
            _pointerData = eventData;

            // The screen position is turned into world space with the main camera, and z is then
            // forced to 0 so the copy stays on the board plane.
            Vector3 targetPos = Camera.main.ScreenToWorldPoint(new Vector3(eventData.position.x, eventData.position.y));
            targetPos.z = 0;
            movingGo.transform.position = targetPos;

            // Sent on every drag frame, not only when the grid under the pointer changes.
            EventManager.Instance.Dispatch(Events.Event_Battle_ItemDrag, this);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if(!isDrag)
            {
                return;
            }
            // If nothing called SetTarget during this drag, target is null here, and the item
            // decides what that means.
            if(Use())
            {
                Debug.Log("UseItem:Success");
                // The count drops by adding -1 and is then read back, so the label matches the
                // stored value.
                GameSave.GameDataItem.AddItem(item.itemID, -1);
                num = GameSave.GameDataItem.GetItemNum(item.itemID);

                EventManager.Instance.Dispatch(Events.Event_Battle_UseItem, item.itemID, 1);
            }
            else
            {
                Debug.Log("UseItem:Fail");
            }

            // These resets run whether the use succeeded or not, so a failed drop also destroys
            // the copy.
            isDrag = false;
            _pointerData = null;
            target = null;
            if(movingGo != null)
            {
                GameObject.Destroy(movingGo);
            }
            movingGo = null;
        }

        public void SetTarget(GridGeneric grid)
        {
            target = grid;
        }

        /// <summary>
        /// The result comes straight from the item; ItemPan, for example, returns false when the
        /// grid is null or empty.
        /// </summary>
        public bool Use()
        {
            return item.Use(fsm, target, this);
        }
    }
}
