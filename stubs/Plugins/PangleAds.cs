// Stand-in for the Pangle (ByteDance.Union) ad SDK's ad types that the ad listeners name: empty, since the ad service is not rebuilt.
namespace ByteDance.Union
{
    public class BannerAd
    {
    }

    public class DrawFeedAd
    {
    }

    public class ExpressAd
    {
    }

    public class FeedAd
    {
    }

    public class InteractionAd
    {
    }

    public class NativeAd
    {
    }

    public class BUSplashAd
    {
    }
}
