/*
 * Static navigation helpers that switch UIManager to the chapter or battle view and set that view
 * up inside its ready callback.
 */
using Game.Battle;
using Game.Chapter;
using static Game.Data.GameSave;
using Network;

namespace Game
{
    public static class GlobalFunc
    {
        /// <summary>
        /// 进入章节界面
        /// </summary>
        public static void EnterChapter(int chapter = 0)
        {
            UIManager.Instance.ShowView<GameViewChapter>(ViewType.Chapter, (view) => {
                // Chapters count from 1 but pages count from 0, so chapter 3 opens page 2. The
                // default of 0 leaves the view's own page unchanged.
                if (chapter > 0)
                {
                    view.targetPage = chapter - 1;
                    // The tip box appears once per chapter. The flag is set and player data saved
                    // right away, so later visits skip it.
                    if (!PlayerData.IsChapterTipShowed(chapter))
                    {
                        UIManager.Instance.PopUpBox<BoxChapterTips>("BoxChapterTips").ShowTip(chapter);
                        PlayerData.SetChapterTipShowed(chapter);
                        SavePlayerData();
                    }
                }
            });
        }
        /// <summary>
        /// 进入关卡游戏场景
        /// </summary>
        public static void EnterLevel(int chapter,int level)
        {
            UIManager.Instance.ShowView<GameViewBattle>(ViewType.Battle, (view) => {
                view.transform.GetComponent<BattleFsm>().StartGame(chapter,level);
            });
        }
        /// <summary>
        /// 进入下一关卡
        /// </summary>
        public static void EnterNextLevel(int chapter,int level)
        {
            // GetNextLevel updates chapter and level by ref, and the callback captures the updated
            // values. When it returns false, the chapter view opens on whatever chapter value it
            // left.
            if (GameConfs.Instance.LevelIndex.GetNextLevel(ref chapter, ref level))
            {
                UIManager.Instance.ShowView<GameViewBattle>(ViewType.Battle, (view) => {
                    view.transform.GetComponent<BattleFsm>().StartGame(chapter, level);
                });
            }
            else
            {
                EnterChapter(chapter);
            }

        }
    }
}
