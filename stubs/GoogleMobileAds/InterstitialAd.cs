// Plain stand-in for the ad service (GoogleMobileAds.Api): an interstitial that no network ever loads; only tests load one.
using System;

namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        private static InterstitialAd _instance = null;
        public static InterstitialAd Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new InterstitialAd();
                }
                return _instance;
            }
        }

        private bool loaded;

        // No ad network is reachable here, so nothing is loaded.
        public void LoadAd(AdRequest request, string adUnitId)
        {
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // Shows the loaded interstitial once; printing stands in for the screen.
        public void Show()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            Console.WriteLine("[ad] interstitial");
        }

        public void LoadForTest()
        {
            loaded = true;
        }
    }
}
