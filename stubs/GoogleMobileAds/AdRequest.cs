// Plain stand-in for the ad service (GoogleMobileAds.Api): an ad request, which carries nothing here.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }
}
