using Game;
using UnityEngine;

namespace MySDK
{
    /// <summary>
    /// The bridge to the phone's Java side (WeChat SDK, installer). The Java side answers with
    /// UnitySendMessage to this object by its name, which runs the named method on the main thread.
    /// </summary>
    public class SDKAgent : MonoBehaviour
    {
        static SDKAgent instance;

        public static SDKAgent Instance
        {
            get { return instance; }
        }

        private AndroidJavaObject bridge;

        void Awake()
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
            bridge = new AndroidJavaObject("com.sollavan.sdk.SDKAgent");
        }

        /// <summary>
        /// Asks WeChat for a login code; it comes back to OnWXCodeSuccess or OnWXCodeFail.
        /// </summary>
        public void WXLogin()
        {
            bridge.Call("WXLogin", gameObject.name);
        }

        public void DownloadApk(string url)
        {
            bridge.Call("DownloadApk", url);
        }

        void OnWXCodeSuccess(string code)
        {
            EventManager.Instance.Dispatch<string>(Events.Event_WX_Code_Success, code);
        }

        void OnWXCodeFail(string error)
        {
            EventManager.Instance.Dispatch<string>(Events.Event_WX_Code_Fail, error);
        }
    }
}
