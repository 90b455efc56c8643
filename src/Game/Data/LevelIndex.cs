/*
 * Indexes chapter and level assets by number so gameplay can look them up. Init must run first: it
 * fills a chapter dictionary and a nested chapter-to-level dictionary from the serialized arrays,
 * and every lookup reads only those dictionaries. Missing entries give null or 0 rather than
 * exceptions, and GetLevelConf also logs an error for them.
 */
using System.Collections.Generic;
using UnityEngine;
using Game.Battle;
using Sirenix.OdinInspector;

namespace Game.Data
{
    public class LevelIndex : ConfigBase
    {
        [SerializeField]
        private List<ChapterConfig> chapterConfs = new List<ChapterConfig>();

        [SerializeField]
        private LevelConfig[] levelConfs;
        private Dictionary<int, ChapterConfig> chapterConfDict = new Dictionary<int, ChapterConfig>();
        private Dictionary<int, Dictionary<int, LevelConfig>> levelDict = new Dictionary<int, Dictionary<int, LevelConfig>>();
        public List<ChapterConfig> ChapterConfs { get { return chapterConfs; } }

        /// <summary>
        /// Counts chapters that have at least one level config, not the entries in chapterConfs.
        /// </summary>
        public int totalChapter { get { return levelDict.Count; } }
        public override void Init()
        {
            // When chapter or level numbers repeat, the first entry wins and later ones are
            // ignored.
            foreach (var item in chapterConfs)
            {
                if (!chapterConfDict.ContainsKey(item.chapter))
                {
                    chapterConfDict.Add(item.chapter, item);
                }
            }
            foreach (var item in levelConfs)
            {
                if (!levelDict.ContainsKey(item.chapter))
                {
                    levelDict.Add(item.chapter, new Dictionary<int, LevelConfig>());
                }
                if (!levelDict[item.chapter].ContainsKey(item.level))
                {
                    levelDict[item.chapter].Add(item.level, item);
                }
            }
        }

        public LevelConfig GetLevelConf(int chapter, int level)
        {
            if(!levelDict.ContainsKey(chapter))
            {
                Debug.LogError("不存在章节");
                return null;
            }
            if (!levelDict[chapter].ContainsKey(level))
            {
                Debug.LogError("不存在关卡");
                return null;
            }
            return levelDict[chapter][level];
        }

        public int GetChapterLevelCount(int chapter) {
            if (!levelDict.ContainsKey(chapter))
            {
                return 0;
            }
            return levelDict[chapter].Count;
        }

        /// <summary>
        /// Returns the index's own dictionary, so changes made by the caller alter later lookups.
        /// </summary>
        public Dictionary<int, LevelConfig> GetChapterLevels(int chapter) {
            if (!levelDict.ContainsKey(chapter))
            {
                return null;
            }
            return levelDict[chapter];
        }
        /// <summary>
        /// Moves to level + 1 of the same chapter if it exists, else to level 1 of the next chapter
        /// if that chapter has levels. For example, (2, 5) becomes (2, 6) when level 6 exists, else
        /// (3, 1). If neither applies, or the chapter is unknown, it returns false and leaves both
        /// values unchanged.
        /// </summary>
        public bool GetNextLevel(ref int chapter,ref int level) {
            if (GetChapterLevels(chapter) != null)
            {
                if (GetChapterLevels(chapter).ContainsKey(level + 1))
                {
                    level = level + 1;
                    return true;
                }else if (GetChapterLevels(chapter + 1) != null) {
                    chapter = chapter + 1;
                    level = 1;
                    return true;
                }
            }
            return false;
        }

        public int GetSerialLevel(int chapter, int level) {
            if (!levelDict.ContainsKey(chapter))
            {
                return 0;
            }
            if (!levelDict[chapter].ContainsKey(level))
            {
                return 0;
            }

            return levelDict[chapter][level].serialLevel;
        }

        /// <summary>
        /// Returns null when the chapter has no config.
        /// </summary>
        public ChapterConfig GetChapterConfig(int chapter) {
            ChapterConfig chapterConfig;
            chapterConfDict.TryGetValue(chapter, out chapterConfig);
            return chapterConfig;
        }
        public int StepToStar(int chapter,int level,int step) {
            return 0;
        }
    }
}
