/*
 * Load callbacks; success passes the ad together with a raw AndroidJavaObject list.
 */
using UnityEngine;
using Object = UnityEngine.Object;

namespace ByteDance.Union
{
	public interface INativeAdListener
	{
		void OnError(int code, string message);
		void OnNativeAdLoad(AndroidJavaObject list, NativeAd ad);
	}
}
