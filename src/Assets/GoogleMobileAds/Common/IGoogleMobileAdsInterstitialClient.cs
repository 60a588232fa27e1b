using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// LoadAd only makes the request, so callers can poll IsLoaded before ShowInterstitial.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        // Creates a standard interstitial.
        void CreateInterstitialAd(string adUnitId);

        // Makes interstitial request.
        void LoadAd(AdRequest request);

        // Checks if the interstitial is loaded.
        bool IsLoaded();

        // Displays the interstitial.
        void ShowInterstitial();

        // Removes the interstitial from memory.
        void DestroyInterstitial();
    }
}
