/*
 * Title view that handles login and the main menu. Start shows the login layer or the title layer,
 * depending on NetManager.IsLoggedIn. Logging in either reuses a saved wxID or asks the WeChat SDK
 * for a code, which OnWXCodeSuccess sends to the server. A login response updates the saved player
 * data. A game data response hides the loading overlay and either starts the first level or shows
 * the title layer. Listeners are registered only while the view is enabled.
 */
using Common;
using Game.Data;
using Sollavan;
using MySDK;
using Network;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Title
{
    /// <summary>
    /// 主界面
    /// </summary>
    public class GameViewTitle : GameViewBase
    {
        [SerializeField] GameObject loginLayer;
        [SerializeField] GameObject titleLayer;
        [SerializeField] Image headImg;

        void Start()
        {
            if (NetManager.IsLoggedIn)
            {
                ShowTitleLayer();
            }
            else
            {
                ShowLoginLayer();
            }
        }

        private void OnEnable()
        {
            EventManager.Instance.AddListener<HDResponseLogin>(OnRespLogin);
            EventManager.Instance.AddListener<HDResponseGamedata>(OnRespGameData);
            EventManager.Instance.AddListener<string>(Events.Event_WX_Code_Success, OnWXCodeSuccess);
            EventManager.Instance.AddListener<string>(Events.Event_WX_Code_Fail, OnWXCodeFail);
        }

        private void OnDisable()
        {
            EventManager.Instance.RemoveListener<HDResponseLogin>(OnRespLogin);
            EventManager.Instance.RemoveListener<HDResponseGamedata>(OnRespGameData);
            EventManager.Instance.RemoveListener<string>(Events.Event_WX_Code_Success, OnWXCodeSuccess);
            EventManager.Instance.RemoveListener<string>(Events.Event_WX_Code_Fail, OnWXCodeFail);
        }


        /// <summary>
        /// Runs the same login flow as the WeChat button.
        /// </summary>
        public void OnGuestLoginButtonClick()
        {           
            OnWechatLoginButtonClick();
        }

        /// <summary>
        /// Starts a 30-second loading overlay. If login_type is WeChat and a wxID is saved, it logs in
        /// again with that ID. Otherwise it asks the WeChat SDK for a fresh code.
        /// </summary>
        public void OnWechatLoginButtonClick()
        {
            // The overlay is keyed by this object's name. OnRespLogin (on failure) and
            // OnRespGameData hide it with the same key.
            UIManager.Instance.ShowLoading(name, LoginTimeOut, 30);
            if (GameSave.PlayerData.login_type == (int)EnumLoginType.Wechat)
            {
                if (!ExtendCommon.IsEmpty(GameSave.PlayerData.wxID))
                {
                    //微信已经登录过，尝试二次登录
                    NetManager.Instance.TryLogin(EnumLoginType.Wechat, EnumChannel.Test, "", GameSave.PlayerData.wxID);
                    return;
                }
                else
                {
                    //微信未登录过，请求code登录
                    SDKAgent.Instance.WXLogin();
                }
            }
            else
            {
                //微信未登录过，请求code登录
                SDKAgent.Instance.WXLogin();
            }
        }

        public void OnStartGameButtonClick()
        {
            GlobalFunc.EnterChapter(0);
        }

        private void ShowLoginLayer()
        {
            loginLayer.SetActive(true);
            titleLayer.SetActive(false);
        }

        private void ShowTitleLayer()
        {
            loginLayer.SetActive(false);
            titleLayer.SetActive(true);
            // Entering the title layer also loads the avatar, and it opens the sign-in popup when
            // GameSave.IsSigned() returns false.
            ExtendCommon.GetHeadImg(headImg, GameSave.PlayerData.headimgurl);
            if (!GameSave.IsSigned())
            {
                UIManager.Instance.PopUpBox("BoxSign");
            }
        }

        void OnRespLogin(HDResponseLogin msg)
        {
            // On success the loading overlay is left up; OnRespGameData hides it.
            if (msg.Result == EnumMessageCode.Ok)
            {
                GameSave.UpdateUserDataFromServer(msg);
                GameSave.SavePlayerData();
            }
            else
            {
                // Clearing the saved wxID makes the next login click ask WeChat for a fresh code
                // instead of retrying the same ID.
                GameSave.PlayerData.wxID = "";
                GameSave.SavePlayerData();
                UIManager.Instance.HideLoading(name);
            }
           
        }

        void OnRespGameData(HDResponseGamedata msg)
        {
            UIManager.Instance.HideLoading(name);
            Debug.Log(msg.GetVariablesString());
            // Game data is applied only once NetManager reports a logged-in state.
            if (NetManager.IsLoggedIn)
            {
                GameSave.UpdateGameDataFromServer(msg);
                // A player with no level records is sent straight into chapter 1, level 1 instead
                // of to the title layer.
                if (msg.Record.Count == 0)
                {
                    GlobalFunc.EnterLevel(1, 1);
                }
                else
                {
                    ShowTitleLayer();
                }
            }
        }

        #region 微信接口回调事件

        /// <summary>
        /// Sends the code with an empty wxID, the reverse of the saved-ID login, which sends an
        /// empty code and the stored wxID.
        /// </summary>
        void OnWXCodeSuccess(string code)
        {
            //请求服务器登陆
            NetManager.Instance.TryLogin(EnumLoginType.Wechat, EnumChannel.Test, code, "");
        }

        void OnWXCodeFail(string errorCode)
        {

        }
        #endregion

        void LoginTimeOut()
        {

        }

        public void OnHeadIconClick()
        {
            UIManager.Instance.PopUpBox("BoxSet");
        }

        public void OnRankBtnClick()
        {
            UIManager.Instance.PopUpBox("BoxRank");
        }

        public void OnSignBtnClick()
        {
            UIManager.Instance.PopUpBox("BoxSign");
        }

        public void OnActivityBtnClick()
        {
            UIManager.Instance.ShowTip("敬请期待");
        }
    }
}
