/*
 * Chapter intro popup that shows the tip object for one chapter and closes through
 * UIManager.BackBox.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Chapter
{
    /// <summary>
    /// 关卡介绍弹框
    /// </summary>
    public class BoxChapterTips : PopUpBoxBase
    {
        [SerializeField] List<GameObject> tips; // 关卡提示

        public void ShowTip(int chapter)
        {
            for (int i = 0; i < tips.Count; i++)
            {
                // Chapter 3 activates tips[2] and hides the rest; a chapter below 1 or above
                // tips.Count hides them all.
                tips[i].SetActive(((chapter - 1) == i));
            }
        }


        public void OnCloseButtonClick()
        {
            UIManager.Instance.BackBox();
        }

    }

}
