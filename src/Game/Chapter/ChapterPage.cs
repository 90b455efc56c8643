/*
 * One chapter page. Setting Chapter picks its title and bottom sprites. AddLevel then creates a
 * LevelButton for each level of that chapter, with stars and lock state taken from the saved
 * record, and ShowTip opens the chapter's intro popup.
 */
using Game.Data;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Chapter
{
    public class ChapterPage : MonoBehaviour
    {
        [SerializeField] Transform cellParent;
        [SerializeField] GameObject cell;
        [SerializeField] Image titleImage;
        [SerializeField] Sprite[] titleImages;
        [SerializeField] Image bottomImage;
        [SerializeField] Sprite[] bottomImages;

        int chapter;
        public int Chapter
        {
            get { return chapter; }
            set
            {
                chapter = value;
                // Chapters are 1-based, so chapter 1 uses index 0; both sprite arrays need at
                // least Chapter entries.
                titleImage.sprite = titleImages[value - 1];
                bottomImage.sprite = bottomImages[value - 1];
            }
        }

        Dictionary<int, LevelButton> levelBtnDict = new Dictionary<int, LevelButton>();

        public void AddLevel(LevelConfig conf)
        {
            // Configs from other chapters are ignored, so Chapter must be set before any levels
            // are added.
            if (chapter != conf.chapter) return;
            chapter = conf.chapter;
            var levelButton = Instantiate(cell, cellParent).GetComponent<LevelButton>();
            // A second config with the same level number throws, because Dictionary.Add rejects
            // duplicate keys.
            levelBtnDict.Add(conf.level, levelButton);
            levelButton.Chapter = conf.chapter;
            levelButton.Level = conf.level;
            var levelRecord = GameSave.RecordData.GetRecord(conf.chapter, conf.level);
            // A level without a saved record shows 0 stars. For the lock rule below, a newestLevel
            // of 4 leaves an unrecorded serialLevel 5 unlocked and an unrecorded serialLevel 6
            // locked.
            levelButton.star = levelRecord == null ? 0 : levelRecord.star;
            // A level with no record is locked, unless it is the one right after newestLevel. Any
            // recorded level is unlocked.
            levelButton.isLock = levelRecord == null && !(GameSave.RecordData.newestLevel + 1 == conf.serialLevel);
        }

        public void ShowTip()
        {
            var box = UIManager.Instance.PopUpBox<BoxChapterTips>("BoxChapterTips");
            box.ShowTip(chapter);
        }
    }
}
