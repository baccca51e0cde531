// Stand-in for the Heyzap ad SDK, an ad service that is not rebuilt: once started, a fetch fills a
// rewarded ad that stays available until shown, and Show prints which kind of ad showed.
using System;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;
        internal static bool started;

        public static void Start(string publisherId, int options) => started = true;
    }

    public static class HZIncentivizedAd
    {
        /// <summary>Set by a test's own call: the next fetch comes back empty.</summary>
        public static bool emptyNextFetch;
        static bool available;

        public static void Fetch()
        {
            if (emptyNextFetch) emptyNextFetch = false;
            else if (HeyzapAds.started) available = true;
        }

        public static bool IsAvailable() => available;

        public static void Show()
        {
            if (!available) return;
            available = false;
            Console.WriteLine("ad: rewarded");
        }
    }

    public static class HZInterstitialAd
    {
        public static void Show()
        {
            if (HeyzapAds.started) Console.WriteLine("ad: interstitial");
        }
    }
}
