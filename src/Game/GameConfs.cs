using Game.Battle;
using Game.Data;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// Singleton that persists across scenes. It holds the config assets and gives each its Init
    /// once.
    /// </summary>
    public class GameConfs : MonoBehaviour
    {
        /// <summary>
        /// The client's version, compared with the version the server reports.
        /// </summary>
        public const int bundleVersion = 1;

        [SerializeField]
        private LevelIndex levelIndex;
        [SerializeField]
        private CellConfs cellConfs;
        [SerializeField]
        private ItemConfs itemConfs;

        private static GameConfs instance;

        public static GameConfs Instance
        {
            get { return instance; }
        }

        public LevelIndex LevelIndex
        {
            get { return levelIndex; }
        }

        public CellConfs CellConfs
        {
            get { return cellConfs; }
        }

        public ItemConfs ItemConfs
        {
            get { return itemConfs; }
        }

        private void Awake()
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
            levelIndex.Init();
            cellConfs.Init();
            itemConfs.Init();
        }
    }
}
