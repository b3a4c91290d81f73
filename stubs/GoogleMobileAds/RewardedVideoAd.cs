// Plain stand-in for the ad service (GoogleMobileAds.Api): a rewarded video that no network ever loads; only tests load one.
using System;

namespace GoogleMobileAds.Api
{
    public class RewardedVideoAd
    {
        private static RewardedVideoAd _instance = null;
        public static RewardedVideoAd Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new RewardedVideoAd();
                }
                return _instance;
            }
        }

        private bool loaded;
        private bool watchedToEnd;

        // No ad network is reachable here, so nothing is loaded.
        public void LoadAd(AdRequest request, string adUnitId)
        {
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // Shows the loaded video once and reports whether it was watched to the end.
        public void Show(Action<bool> onClosed)
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            if (onClosed != null)
            {
                onClosed(watchedToEnd);
            }
        }

        public void LoadForTest(bool watchedToEnd)
        {
            loaded = true;
            this.watchedToEnd = watchedToEnd;
        }
    }
}
