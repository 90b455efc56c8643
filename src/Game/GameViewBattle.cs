/*
 * Battle screen view that ties the view lifecycle to background music changes, the back action to
 * the pause box, and that box's buttons to the BattleFsm on the same object.
 */
using Game;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class GameViewBattle : GameViewBase
    {
        Game.Battle.BattleFsm battleFsm;

        [SerializeField]
        GameObject board;

        void Awake()
        {
            battleFsm = GetComponent<Game.Battle.BattleFsm>();

        }

        void Start()
        {
            // Stretches the board vertically by how much taller the screen is than 16:9. For
            // example, 1080x1920 gives 1 and 1080x2340 gives about 1.22.
            board.transform.localScale = new Vector3(1, (1.0f * Screen.height / Screen.width) / (16.0f / 9.0f), 1);
        }

        void Update ()
        {

        }

        public override void Back()
        {
            OnPasueBtnClick();
        }

        public override IEnumerator OnEnter()
        {
            BgMusicManager.Instance.ChangeMusic("游戏中");
            return null;
        }

        public override IEnumerator OnExit()
        {
            BgMusicManager.Instance.ChangeMusic("主界面");
            return null;
        }

        public void OnPasueBtnClick()
        {
            var box = UIManager.Instance.PopUpBox<BoxSet>("BoxSetInGame");

            // Restart reruns the current level in place, while end returns to the chapter view
            // opened on this level's chapter.
            box.restartCall = () => { battleFsm.RestartGame(); };
            box.endCall = () => { GlobalFunc.EnterChapter(battleFsm.LevelData.chapter); };
        }
    }
}
