/*
 * Keeps the player profile, level records and item data as static state, and loads the first two
 * from binary files under the persistent data folder the first time the class is touched. Server
 * responses overwrite parts of that state. Login data fills the profile, while level records go
 * through the record object and are written to disk at once. Item data arrives through an event
 * listener. Clear resets everything in memory and deletes both files, while IsSigned tracks a
 * once-per-day check in PlayerPrefs.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Sollavan;
using UnityEngine;
using System;
using Common;
using System.Security.Cryptography;
using Game.Battle;

namespace Game.Data
{
    public static class GameSave {

        private static readonly string DataPath;
        private static readonly string PlayerDataPath;
        private static readonly string RecordDataPath;
        static GameDataPlayer playerData;
        static GameRecordSave recordData;
        static GameDataItem gameDataItem;

        static string signKey = "LastSignedDay";
        public static GameDataPlayer PlayerData
        {
            get { return playerData; }
        }
        public static GameRecordSave RecordData
        {
            get { return recordData; }
        }
        public static GameDataItem GameDataItem {
            get { return gameDataItem; }
        }
        /// <summary>
        /// Runs once, on first use of any GameSave member. DataPath must be set before the loads,
        /// because LoadData builds each full path from it. The loads fall back to new objects, so
        /// the data properties are non-null afterwards.
        /// </summary>
        static GameSave()
        {
            DataPath = Application.persistentDataPath+ "/GameData/";
            PlayerDataPath = "data1";
            RecordDataPath = "data2";
            LoadPlayerData();
            LoadRecordData();
            EventManager.Instance.AddListener<HDResponseItem>(OnRespItemData);
        }

        public static void LoadPlayerData() {
            playerData = LoadData<GameDataPlayer>(PlayerDataPath);
            playerData = playerData == null ? new GameDataPlayer() : playerData;
            // Item data is never read from disk here; it is only created if missing, so a reload
            // keeps item data already received from the server.
            gameDataItem = gameDataItem== null ? new GameDataItem() : gameDataItem;
        }
        public static void SavePlayerData() {
            if (playerData != null) {
                SaveData<GameDataPlayer>(PlayerDataPath, playerData);
            }
        }

        public static void LoadRecordData() {
            recordData =LoadData<GameRecordSave>(RecordDataPath);
            recordData = recordData == null ? new GameRecordSave() : recordData;
        }
        public static void SaveRecordData() {
            if (recordData != null) {
                SaveData<GameRecordSave>(RecordDataPath, recordData);
            }
        }
        /// <summary>
        /// File.Create overwrites any existing file, so each save replaces the whole file with the
        /// current object.
        /// </summary>
        private static void SaveData<T>(string path,T ob) {
            BinaryFormatter bf = new BinaryFormatter();
            if (!Directory.Exists(DataPath))
            {
                Directory.CreateDirectory(DataPath);
            }
            FileStream fs = File.Create(DataPath + path);
            bf.Serialize(fs, ob);
            fs.Close();
        }
        /// <summary>
        /// Any failure, such as a missing file on first run or unreadable content, is swallowed and
        /// yields null for these class types, which makes the callers build fresh objects.
        /// </summary>
        private static T LoadData<T>(string path) {
            BinaryFormatter bf = new BinaryFormatter();                
            try
            {
                using (FileStream fs = File.Open(DataPath + path, FileMode.Open))
                {
                    return (T)bf.Deserialize(fs);
                }
            }
            catch (Exception) {
            }
            return default(T);
        }


        /// <summary>
        /// 删除存档文件
        /// </summary>
        /// <param name="fileName">存档文件名</param>
        public static void DeleteFile(string fileName)
        {
            string path = DataPath;
            // Does nothing when the data folder does not exist; delete failures are logged, not
            // thrown.
            if (Directory.Exists(path))
            {
                string filePath = path+ fileName;
                try
                {
                    File.Delete(filePath);
                }
                catch (Exception e)
                {
                    Debug.Log(e.StackTrace);
                }
                
            }
        }

        /// <summary>
        /// Copies the login response into the in-memory profile only; nothing is written to disk
        /// here.
        /// </summary>
        public static void UpdateUserDataFromServer(HDResponseLogin msg) {
            DataUser user = msg.User;
            playerData.uid = user.Uid;
            playerData.nickname = user.Nickname;
            playerData.gender = (int)user.Gender;
            playerData.province = user.Province;
            playerData.city = user.City;
            playerData.country = user.Country;
            playerData.headimgurl = user.Headimgurl;
            playerData.openid = user.Openid;
            playerData.unionid = user.Unionid;
            playerData.json_rawdata = user.JsonRawdata;
            playerData.login_type = (int)user.LoginType;
            playerData.account = user.Account;
            playerData.isnew = (int)user.Isnew;
            playerData.channel = (int)user.Channel;
            playerData.login_num = user.LoginNum;
            playerData.wxID = msg.Wxid;

            // The guide list is replaced, not merged, so the server's keys become the whole list.
            playerData.guideList.Clear();
            foreach (var key in msg.GuideKey) {
                playerData.guideList.Add((int)key);
            }
         }

        public static long uid {
            get { return playerData.uid; }
        }

        public static void UpdateGameDataFromServer(HDResponseGamedata data) {
            // Each server record goes through SaveLevelRecord with forcesync set, so the record
            // file is rewritten once per record.
            foreach (DataUserGameRecord item in data.Record)
            {
                SaveLevelRecord(item.Chapter, item.Gamelevel, item.Gamelevelserial, item.Star, item.Score,true);
            }
        }
        //chapter:章节 gamelevel：关卡 gamelevelserial：连续编号 star:星星 score：分数 forcesync：是否强行立即同步
        public static void SaveLevelRecord(int chapter,int gamelevel,int gamelevelserial,int star,long score,bool forcesync=false) {
            recordData.SaveLevelRecord(chapter,gamelevel,gamelevelserial,star,score,forcesync);
            SaveRecordData();
        }
        static void OnRespItemData(HDResponseItem msg) {
            Debug.Log(msg.GetVariablesString());
            gameDataItem.SetItemData(msg);
        }

        /// <summary>
        /// The PlayerPrefs sign-in day is left untouched, so IsSigned keeps its state across a
        /// clear.
        /// </summary>
        public static void Clear() {
            playerData = new GameDataPlayer();
            gameDataItem = new GameDataItem();
            recordData = new GameRecordSave();
            DeleteFile(PlayerDataPath);
            DeleteFile(RecordDataPath);
        }

        /// <summary>
        /// Returns false on the first call of a local day and stores that day, so later calls on
        /// the same day return true. Only the day of the year is stored, for example 45 for 14
        /// February, and 0 is read when nothing has been stored yet.
        /// </summary>
        public static bool IsSigned() {
            var cur = TimeZoneInfo.ConvertTime(System.DateTime.UtcNow, TimeZoneInfo.Local);  // convert to the machine's local time
            var dayOfYear = cur.DayOfYear;
            if (dayOfYear != PlayerPrefs.GetInt(signKey, 0))
            {
                PlayerPrefs.SetInt(signKey, dayOfYear);
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
