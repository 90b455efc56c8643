/*
 * Chapter selection view. Start fills the page view with one ChapterPage for each chapter in the
 * level index and records which page holds the next playable level. It also wires the page-changed
 * callback that shows or hides the arrows, then pages to that target one frame later. Back and the
 * back button both return to the title view.
 */
using Common;
using Game.Data;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Chapter
{
    /// <summary>
    /// 关卡界面
    /// </summary>
    public class GameViewChapter : GameViewBase
    {

        [SerializeField] GameObject page;
        [SerializeField] Image chapterTitleImg;
        [SerializeField] PageView pageView;
        [SerializeField] GameObject leftArrow;
        [SerializeField] GameObject rightArrow;
        /// <summary>
        /// Both properties read through GameConfs on every access rather than keeping a copy.
        /// </summary>
        int totalChapter { get { return GameConfs.Instance.LevelIndex.totalChapter; } }
        LevelIndex levelIndex { get { return GameConfs.Instance.LevelIndex; } }

        int nowChapter = 1;
        [HideInInspector] public int targetPage;

        /// <summary>
        /// Builds one page per chapter with its levels sorted by level number. targetPage is the
        /// zero-based page that holds the next level after newestLevel, and stays 0 if none
        /// matches.
        /// </summary>
        void Start()
        {
            pageView.content.RemoveAllChildren();
            for (int i = 1; i <= levelIndex.totalChapter; i++)
            {
                ChapterPage chapterPage = Instantiate(page, pageView.content).GetComponent<ChapterPage>();
                chapterPage.Chapter = i;
                List<LevelConfig> list = new List<LevelConfig>();
                foreach (var item in levelIndex.GetChapterLevels(i).Values)
                {
                    list.Add(item);
                }
                // Sorting by level makes the button order independent of the dictionary's
                // enumeration order.
                list.Sort((x, y) => x.level.CompareTo(y.level));
                foreach (var item in list)
                {
                    chapterPage.AddLevel(item);
                    if (item.serialLevel == GameSave.RecordData.newestLevel + 1)
                    {
                        // Each match overwrites targetPage, so the last matching level decides the
                        // page.
                        targetPage = i - 1;
                    }
                }
            }

            pageView.OnPageChanged = (int now) =>
            {
                // With 3 chapters, page 0 shows only the right arrow, page 2 only the left and
                // page 1 both; with a single chapter both arrows stay hidden.
                leftArrow.SetActive((levelIndex.totalChapter != 1) && now > 0);
                rightArrow.SetActive((levelIndex.totalChapter != 1) && now < levelIndex.totalChapter - 1);
            };
            // Called once directly so the arrows match the starting page before any page change
            // happens.
            pageView.OnPageChanged(pageView.currentPageIndex);

            StartCoroutine(SetPage());
        }

        IEnumerator SetPage()
        {
            // Waits one frame so pageTo runs after the pages created in Start have existed for a
            // frame.
            yield return 0;
            pageView.pageTo(targetPage);
        }

        public void OnBackButtonClick()
        {
            UIManager.Instance.ShowView(ViewType.Title);
        }

        public override void Back()
        {
            UIManager.Instance.ShowView(ViewType.Title);
        }

    }
}
