/*
 * Generic tip dialog. Set fills the text, picks the one- or two-button layout and stores the
 * callbacks, and either button runs its callback before closing the top popup through
 * UIManager.BackBox.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    public class BoxTip : PopUpBoxBase
    {
        [SerializeField] Text text;
        [SerializeField] GameObject oneButton;
        [SerializeField] GameObject twoButton;
        public Action sureFunc;
        public Action cancelFunc;

        public void Set(string tip, int btnNum = 1, Action sureFunc = null, Action cancelFunc = null)
        {
            // Only btnNum 1 gives the single-button layout; 0, 2 or any other value shows the
            // two-button one.
            oneButton.SetActive(btnNum == 1);
            twoButton.SetActive(btnNum != 1);
            this.sureFunc = sureFunc;
            this.cancelFunc = cancelFunc;
            text.text = tip;
        }


        public void OnSureBtnClick()
        {
            sureFunc?.Invoke();
            UIManager.Instance.BackBox();
        }

        public void OnCancelBtnClick()
        {
            cancelFunc?.Invoke();
            UIManager.Instance.BackBox();
        }
    }
}
