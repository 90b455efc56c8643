/*
 * Startup logic for the main scene. It asks the server for the current version behind a loading
 * indicator, then either sends the player to a newer build or opens the title view. A failed
 * reconnect also returns to the title view, after a tip.
 */
using Common;
using Game;
using Sollavan;
using MySDK;
using Network;
using UnityEngine;

namespace Game
{
    public class MainScene : MonoBehaviour
    {
        void Start ()
        {
            // This listener is keyed by the type name of HDResponseVersion.
            EventManager.Instance.AddListener<HDResponseVersion>(OnRespVersion);
            EventManager.Instance.AddListener(Events.Event_Net_ReconnectFail, OnReconnectFail);

            NetManager.Instance.TryGetVersion();
            UIManager.Instance.ShowLoading(name, () => { return; }, 30);
            BgMusicManager.Instance.ChangeMusic("主界面");

        }

        void Update ()
        {

        }

        void OnDestroy()
        {
            // EventManager survives scene loads, so the same method groups are unsubscribed here.
            // Without this, both events would keep calling into a destroyed object.
            EventManager.Instance.RemoveListener<HDResponseVersion>(OnRespVersion);
            EventManager.Instance.RemoveListener(Events.Event_Net_ReconnectFail, OnReconnectFail);
        }

        void OnRespVersion(HDResponseVersion msg)
        {
            Debug.Log(msg.GetVariablesString());

            // The loading indicator is keyed by this object's name, matching the ShowLoading call
            // in Start.
            UIManager.Instance.HideLoading(name);

            if (msg.Result == EnumMessageCode.Ok)
            {
                // A URL ending in .apk is downloaded through the SDK, and any other URL is opened
                // externally. A non-Ok result only hides the loading indicator.
                if (msg.Version > GameConfs.bundleVersion)
                {
                    Debug.Log("需要更新");
                    if (msg.Url.EndsWith(".apk"))
                    {
                        Debug.Log("下载安装包");
                        SDKAgent.Instance.DownloadApk(msg.Url);
                    }
                    else
                    {
                        Application.OpenURL(msg.Url);
                    }
                }
                else
                {
                    UIManager.Instance.ShowView(ViewType.Title);
                }
            }
        }

        void OnReconnectFail()
        {
            UIManager.Instance.ShowTip("链接已断开，请重新链接", () => {
                UIManager.Instance.ShowView(ViewType.Title);
            });
        }


    }
}
