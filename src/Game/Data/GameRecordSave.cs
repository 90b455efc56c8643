/*
 * Keeps the best saved result for each level. gameLevelRecords is the serialized list. On the
 * first GetRecord or SaveLevelRecord it is indexed into a chapter to level dictionary, and all
 * later reads and writes go through that dictionary. Records loaded from the list are shared
 * objects, so later updates show in both places. Records created by SaveLevelRecord are added to
 * the dictionary only.
 */
using System;
using System.Collections.Generic;

namespace Game.Data
{
    [System.Serializable]
    public class GameRecordSave
    {
        /// <summary>
        /// Null until LoadList runs; it holds chapter, then level within the chapter.
        /// </summary>
        Dictionary<int, Dictionary<int, GameLevelRecord>> dict;

        /// <summary>
        /// The highest gamelevelserial passed to SaveLevelRecord since this object was created;
        /// LoadList does not set it from the saved list.
        /// </summary>
        int _newestLevel;

        public int newestLevel
        {
            get
            {
                return _newestLevel;
            }
        }

        public List<GameLevelRecord> gameLevelRecords = new List<GameLevelRecord>();

        void LoadList()
        {
            dict = new Dictionary<int, Dictionary<int, GameLevelRecord>>();
            foreach (GameLevelRecord gameLevelRecord in gameLevelRecords)
            {
                if (!dict.ContainsKey(gameLevelRecord.chapter))
                {
                    dict.Add(gameLevelRecord.chapter, new Dictionary<int, GameLevelRecord>());
                }
                // If the list holds the same chapter and level twice, the first record is kept.
                if (!dict[gameLevelRecord.chapter].ContainsKey(gameLevelRecord.gamelevel))
                {
                    dict[gameLevelRecord.chapter].Add(gameLevelRecord.gamelevel, gameLevelRecord);
                }
            }
        }

        public GameLevelRecord GetRecord(int chapter, int gamelevel)
        {
            // The index is built lazily, so a GetRecord call comes before any dictionary lookup.
            if (dict == null) { LoadList(); }
            if (!dict.ContainsKey(chapter))
            {
                return null;
            }
            if (!dict[chapter].ContainsKey(gamelevel))
            {
                return null;
            }

            return dict[chapter][gamelevel];
        }

        //保存关卡记录
        public void SaveLevelRecord(int chapter, int gamelevel, int gamelevelserial, int star, long score, bool forcesync = false)
        {
            if (dict == null) { LoadList(); }
            if (!dict.ContainsKey(chapter))
            {
                dict.Add(chapter, new Dictionary<int, GameLevelRecord>());
            }
            if (!dict[chapter].ContainsKey(gamelevel))
            {
                GameLevelRecord gameLevelRecord = new GameLevelRecord();
                gameLevelRecord.chapter = chapter;
                gameLevelRecord.gamelevel = gamelevel;
                gameLevelRecord.gamelevelserial = gamelevelserial;
                gameLevelRecord.star = star;
                gameLevelRecord.score = score;
                dict[chapter].Add(gamelevel, gameLevelRecord);
            }
            else
            {
                // forcesync overwrites score, star and serial; otherwise only score and star
                // change, and each keeps the higher value. Example: a stored 800 with 2 stars,
                // saved with 600 and 3 stars, becomes 800 with 3 stars.
                if (forcesync)
                {
                    dict[chapter][gamelevel].score = score;
                    dict[chapter][gamelevel].gamelevelserial = gamelevelserial;
                    dict[chapter][gamelevel].star = star;
                }
                else
                {
                    dict[chapter][gamelevel].score = Math.Max(dict[chapter][gamelevel].score, score);
                    dict[chapter][gamelevel].star = Math.Max(dict[chapter][gamelevel].star, star);
                }
            }

            // Updated on every save, new or not: saving serials 12 and then 9 leaves 12.
            _newestLevel = Math.Max(gamelevelserial, _newestLevel);
        }
    }
}
