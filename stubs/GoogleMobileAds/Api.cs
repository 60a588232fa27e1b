// Stand-in for the Google Mobile Ads Unity plugin's BannerView, AdSize, AdRequest and InterstitialAd.
// The ad service is not rebuilt: both ad kinds work through the stand-in AdClient.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class BannerView
	{
		readonly IGoogleMobileAdsBannerClient client = new AdClient();

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) => client.CreateBannerView(adUnitId, adSize, position);

		public void LoadAd(AdRequest request) => client.LoadAd(request);
	}

	public class InterstitialAd
	{
		readonly IGoogleMobileAdsInterstitialClient client = new AdClient();

		public InterstitialAd(string adUnitId) => client.CreateInterstitialAd(adUnitId);

		public void LoadAd(AdRequest request) => client.LoadAd(request);

		public bool IsLoaded() => client.IsLoaded();

		public void Show() => client.ShowInterstitial();
	}
}
