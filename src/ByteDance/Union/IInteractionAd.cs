/*
 * Declares interaction ad callbacks: click, show and dismiss events with no arguments, and load
 * results as an error or the ad.
 */
using UnityEngine;

namespace ByteDance.Union
{
    public interface IInteractionAdInteractionListener
    {
        void OnAdClicked();
        void OnAdShow();
        void OnAdDismiss();
    }
    public interface IInteractionAdListener
    {
        void OnError(int code, string message);
        void OnInteractionAdLoad(InteractionAd ad);
    }
}
