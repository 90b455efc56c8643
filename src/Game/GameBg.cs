/*
 * Holds the shared background image; views swap its sprite either through ChangeBg or directly
 * through BgImage.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    public class GameBg : MonoBehaviour
    {
        [SerializeField] Image bgImage;
        public Image BgImage
        {
            get { return bgImage; }
        }

        public void ChangeBg(Sprite newBg)
        {
            bgImage.sprite = newBg;
        }
    }
}
