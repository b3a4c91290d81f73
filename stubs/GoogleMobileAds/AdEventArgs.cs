// Plain stand-in for the ad service (GoogleMobileAds.Api): the event arguments the ad interfaces in src/GoogleMobileAds name.
using System;

namespace GoogleMobileAds.Api
{
    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
