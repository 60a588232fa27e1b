using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// CreateBannerView fixes the unit, size and position that the later calls act on.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        // Creates a standard GoogleMobileAds banner.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Makes banner request.
        void LoadAd(AdRequest request);

        // Displays the banner.
        void ShowBannerView();

        // Hides the banner.
        void HideBannerView();

        // Removes the banner from memory.
        void DestroyBannerView();
    }
}
