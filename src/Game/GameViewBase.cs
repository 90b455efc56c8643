/*
 * Base for the full-screen views that UIManager instantiates by viewType. The default lifecycle
 * coroutines each wait one frame, Back does nothing until it is overridden, and ChangeBg puts this
 * view's bg sprite onto the shared background.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class GameViewBase : MonoBehaviour
    {
        public ViewType viewType;
        public Sprite bg;
        public virtual IEnumerator OnEnter() { yield return null; }
        public virtual IEnumerator OnHolding() { yield return null; }
        public virtual IEnumerator OnExit() { yield return null; }

        public virtual void Back()
        {

        }

        public virtual void ChangeBg(GameBg gameBg)
        {
            gameBg.BgImage.sprite = bg;
        }
    }
}
