/*
 * Declares banner callbacks: click and show events carrying an int type, plus load success or
 * error.
 */
using UnityEngine;

namespace ByteDance.Union
{
    public interface IBannerAdInteractionListener
    {
        void OnAdClicked(int type);
        void OnAdShow(int type);
    }
    public interface IBannerAdListener
    {
        void OnError(int code, string message);
        void OnBannerAdLoad(BannerAd ad);
    }
}
