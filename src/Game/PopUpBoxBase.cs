/*
 * Base for the popups that UIManager opens, animates in and closes.
 */
using Common;
using DG.Tweening;
using System.Collections;

namespace Game
{
    public class PopUpBoxBase : UnityEngine.MonoBehaviour
    {
        public virtual IEnumerator OnEnter()
        {
            // Needs a child named Content. It grows from 0.4 to full scale over 0.3 seconds with
            // an overshoot, and the coroutine waits for the tween's duration before it finishes.
            var content = transform.Find("Content");
            content.localScale = 0.4f.ToVector2();
            var tweener = content.DOScale(1, 0.3f).SetEase(Ease.OutBack);
            yield return new UnityEngine.WaitForSeconds(tweener.Duration());
        }
        public virtual IEnumerator OnExit()
        {
            yield return 0;
        }
    }
}
