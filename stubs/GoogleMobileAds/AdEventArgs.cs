// Plain stand-in for the ad service (GoogleMobileAds.Api): the event arguments the first commit's ad interfaces name.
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
