/*
 * Editor asset describing one level: its chapter, level and serial numbers, three star parameters,
 * a 9 by 9 grid of cell settings, a goal list and a list of string grids.
 */
using System.Collections.Generic;
using UnityEngine;
using Game.Battle;
using System;
using Sirenix.OdinInspector;

namespace Game.Data
{
    [CreateAssetMenu(fileName = "Level 1-1", menuName = "New LevelConfig", order = 1)]
    public class LevelConfig : SerializedScriptableObject
    {
        public int chapter;
        public int level;
        public int serialLevel;
        //以下为星级参数
        public int step1;
        public int step2;
        public int step3;

        public LevelConfigElement[,] cellsConf = new LevelConfigElement[9, 9];
        public List<LevelConfigTarget> targetList
        {
            get
            {
                // Rebuilds the list when serialization has left the field null.
                if (_targetList == null)
                {
                    _targetList = new List<LevelConfigTarget>();
                }
                return _targetList;
            }
        }
        [SerializeField]
        List<LevelConfigTarget> _targetList = new List<LevelConfigTarget>();
        public List<string[,]> preList = new List<string[,]>();

        /// <summary>
        /// Creates an empty element for an unset cell on first read, so callers never get null; x
        /// and y must each be 0 to 8.
        /// </summary>
        public LevelConfigElement this[int x, int y]
        {
            get
            {
                if (cellsConf[x, y] == null)
                {
                    cellsConf[x, y] = new LevelConfigElement();
                }
                return cellsConf[x, y];
            }
        }

        static LevelConfigElement DrawElement(Rect rect, LevelConfigElement value)
        {
            return value;
        }
    }
    [Serializable]
    public class LevelConfigElement
    {
        public bool isEmpty;
        public string guid;
        public string extra;
    }

    [Serializable]
    public class LevelConfigTarget
    {
        public string guid;
        public int num;
    }
}
