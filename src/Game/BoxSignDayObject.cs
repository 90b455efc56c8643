/*
 * One day slot in the sign-in popup. Each property setter stores its value and writes it straight
 * into the matching UI element, and SetItem looks up the item's sprite in the game config.
 */
using Sollavan;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    public class BoxSignDayObject : MonoBehaviour
    {
        [SerializeField] GameObject mask;
        [SerializeField] GameObject signTag;
        [SerializeField] Image itemImg;
        [SerializeField] public Text itemText;
        [SerializeField] Text dayText;
        [SerializeField] Text numText;

        public int itemID;

        int day;
        int num;

        bool hasSign;

        public int Day
        {
            get { return day; }
            set
            {
                day = value;
                dayText.text = string.Format("第{0}天", day);
            }
        }

        public int Num
        {
            get { return num; }
            set
            {
                num = value;
                // A Num of 5 shows as x5.
                numText.text = string.Format("x{0}", num);
            }
        }

        public bool HasSign
        {
            get { return hasSign; }
            set
            {
                // The tag and the mask are toggled together, so a signed day is both marked and
                // covered.
                hasSign = value;
                signTag.SetActive(hasSign);
                mask.SetActive(hasSign);
            }
        }

        public void SetItem(EnumItems itemID)
        {
            // itemID is updated even when no config exists for it; in that case the sprite from
            // the previous call stays in place.
            this.itemID = (int)itemID;
            if (GameConfs.Instance.ItemConfs.GetItem(this.itemID) != null)
            {
                itemImg.sprite = GameConfs.Instance.ItemConfs.GetItem(this.itemID).GetItemSprite();
                itemImg.SetNativeSize();
            }
        }
    }
}
