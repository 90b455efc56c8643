/*
 * Shows one level target as a sprite and a "×num" count. BattleTopUI sets guid and num directly
 * and must call Refresh after changing num.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game.Battle
{
    public class TargetCell : MonoBehaviour
    {
        [SerializeField]
        Image img;
        [SerializeField]
        Text numText;

        [HideInInspector]
        public string guid;
        [HideInInspector]
        public int num;

        public void SetImg(Sprite sprite)
        {
            img.sprite = sprite;
        }

        public void Refresh()
        {
            numText.text = string.Format("×{0}", num);
        }
    }
}
