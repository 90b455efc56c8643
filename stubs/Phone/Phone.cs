// Stand-in for the phone's Java side of MySDK.SDKAgent and for WeChat: handles the SDK's Java class in AndroidJavaObject's registry.
using System;
using UnityEngine;
using UnityEngine.Host;

namespace Stubs
{
    public static class Phone
    {
        /// <summary>The last apk url handed to the installer.</summary>
        public static string LastDownload { get; private set; }

        public static void Install()
        {
            LastDownload = null;
            AndroidJavaObject.Register("com.sollavan.sdk.SDKAgent", Call);
        }

        static object Call(string method, object[] args)
        {
            if (method == "WXLogin")
            {
                // WeChat answers later: a fresh code, sent to the receiver (UnitySendMessage) next frame.
                string receiver = (string)args[0];
                string code = "wxcode_" + Guid.NewGuid().ToString("N");
                Action<float> reply = null;
                reply = dt =>
                {
                    Engine.Updating -= reply;
                    Engine.Find(receiver)?.SendMessage("OnWXCodeSuccess", code);
                };
                Engine.Updating += reply;
            }
            else if (method == "DownloadApk")
            {
                LastDownload = (string)args[0];
                Console.WriteLine("[Phone] downloading and installing " + LastDownload);
            }
            return null;
        }
    }
}
