/*
 * Level cell on a chapter page. The setters for Level, star and isLock push their values straight
 * into the label, the star icons and the normal or locked visuals, and a click enters the stored
 * chapter and level through GlobalFunc.
 */
using Common;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Chapter
{
    public class LevelButton : MonoBehaviour
    {
        [SerializeField] GameObject normalGo;
        [SerializeField] GameObject lockGo;
        [SerializeField] Text levelText;
        [SerializeField] Button button;
        [SerializeField] GameObject[] stars;

        int chapter;
        int level;
        int _star;
        bool _isLock;

        /// <summary>
        /// Only stored, for use in OnButtonClick; it has no visual.
        /// </summary>
        public int Chapter
        {
            get { return chapter; }
            set
            {
                chapter = value;
            }
        }

        public int Level
        {
            get { return level; }
            set
            {
                level = value;
                levelText.text = level.ToString();
            }
        }
        public int star
        {
            get { return _star; }
            set
            {
                _star = value;
                // Star icons light in order: with 3 icons, a star value of 2 activates the first
                // two, 0 hides all of them, and any value above 3 lights all three.
                for (int i = 1; i <= stars.Length; i++)
                {
                    stars[i - 1].SetActive(i <= _star);
                }
            }
        }

        public bool isLock
        {
            get { return _isLock; }
            set
            {
                // The normal and locked objects are always set opposite, so exactly one of them is
                // active.
                _isLock = value;
                normalGo.SetActive(!_isLock);
                lockGo.SetActive(_isLock);
            }
        }
        /// <summary>
        /// 选择关卡按钮
        /// </summary>
        public void OnButtonClick()
        {
            GlobalFunc.EnterLevel(chapter, level);
        }

    }
}
