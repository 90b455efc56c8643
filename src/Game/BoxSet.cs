/*
 * Settings popup showing the player's nickname, UID and avatar, with toggles bound to the music
 * and sound managers and buttons to restart, end the game or log out. A toggle that is on means
 * the sound is on, so each handler stores the inverse into the matching manager's mute, which also
 * saves it.
 */
using System;
using Common;
using Game.Data;
using static Game.Data.GameSave;
using Network;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    public class BoxSet : PopUpBoxBase
    {
        [SerializeField]
        private Text nameText;
        [SerializeField]
        private Text IDText;
        [SerializeField]
        private Image headIcon;

        [SerializeField]
        private SwitchToggle bgmToggle;
        [SerializeField]
        private SwitchToggle soundToggle;

        public Action restartCall;
        public Action endCall;

        private void Start()
        {
            if (nameText != null)
            {
                nameText.text = $"昵称：{PlayerData.nickname}";
            }
            if (IDText != null)
            {
                IDText.text = $"UID：{PlayerData.uid}";
            }
            // Toggles start from the managers' saved state, inverted because on means audible.
            bgmToggle.isOn = !BgMusicManager.Instance.mute;
            soundToggle.isOn = !SoundManager.Instance.mute;
            if (headIcon != null)
                headIcon.GetHeadImg(PlayerData.headimgurl);
        }

        public void OnBGMSetChange(bool isOn)
        {
            Debug.Log(isOn);
            BgMusicManager.Instance.mute = !isOn;
        }

        public void OnSoundSetChange(bool isOn)
        {
            Debug.Log(isOn);
            SoundManager.Instance.mute = !isOn;
        }

        public void OnCloseBtnClick()
        {
            UIManager.Instance.BackBox();
        }

        /// <summary>
        /// 重新开始游戏按钮
        /// </summary>
        public void OnRestartGameBtnClick()
        {
            // Restart closes the popups before running its callback, whereas end runs its callback
            // first and closes them after.
            UIManager.Instance.DestroyAllBox();
            restartCall?.Invoke();
        }

        public void OnEndGameBtnClick()
        {
            endCall?.Invoke();
            UIManager.Instance.DestroyAllBox();
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public void OnLogOutBtnClick()
        {
            // Clears local data, closes every popup and drops the connection before the title view
            // is shown.
            GameSave.Clear();//清空本地存档
            UIManager.Instance.DestroyAllBox();
            NetManager.Instance.Disconnect();//断开连接
            UIManager.Instance.ShowView(ViewType.Title);//进入游戏初始界面
        }
    }
}
