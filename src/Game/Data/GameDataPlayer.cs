/*
 * A serializable player profile, plus lists of completed guide IDs and of chapters whose tip has
 * been shown. Each list getter replaces a null backing list with a new empty one, so callers of
 * the properties never get null, even after a setter was given null. The chapter list refuses
 * duplicates; the guide list does not.
 */
using System.Collections.Generic;

namespace Game.Data
{
    [System.Serializable]
    public class GameDataPlayer
    {
        public long uid;
        public string nickname;
        public int gender;
        public string province;
        public string city;
        public string country;
        public string headimgurl;
        public string openid;
        public string unionid;
        public string json_rawdata;
        public int login_type;
        public string account;
        public int channel;
        public long regist_timestamp;
        public int isnew;
        public int login_num;
        public string wxID;

        /// <summary>
        /// Reached through itemList, whose getter recreates it when null.
        /// </summary>
        List<Item> _itemList = new List<Item>();

        public List<Item> itemList
        {
            get
            {
                if(_itemList == null)
                {
                    _itemList = new List<Item>();
                }
                return _itemList;
            }
            set
            {
                _itemList = value;
            }
        }

        List<int> _guideList = new List<int>();

        public List<int> guideList
        {
            get
            {
                if(_guideList == null)
                {
                    _guideList = new List<int>();
                }
                return _guideList;
            }
            set
            {
                _guideList = value;
            }
        }

        /// <summary>
        /// A linear scan of guideList; an ID added twice still reads as true.
        /// </summary>
        public bool IsGuide(int id)
        {
            foreach(int gid in guideList)
            {
                if(gid == id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds without a duplicate check, unlike SetChapterTipShowed.
        /// </summary>
        public void SetGuide(int id)
        {
            guideList.Add(id);
        }

        /// <summary>
        /// Public, so code can reach the field directly and bypass the getter's null guard.
        /// </summary>
        public List<int> _chapterTip = new List<int>();

        public List<int> chapterTip
        {
            get
            {
                if (_chapterTip == null)
                {
                    _chapterTip = new List<int>();
                }
                return _chapterTip;
            }
            set
            {
                _chapterTip = value;
            }
        }

        /// <summary>
        /// Returns whether the chapter is already in the list.
        /// </summary>
        public bool IsChapterTipShowed(int chapter)
        {
            if(chapterTip.Contains(chapter))
            {
                return true;
            }

            return false;
        }

        public void SetChapterTipShowed(int chapter)
        {
            // Returning early keeps each chapter in the list at most once.
            if(chapterTip.Contains(chapter))
            {
                return;
            }

            chapterTip.Add(chapter);
        }
    }
}
