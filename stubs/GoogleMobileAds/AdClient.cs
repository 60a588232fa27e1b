// Stand-in for the plugin's Android/iOS ad clients: no ad service is reached. An ad is marked
// loaded when LoadAd is called and shown when shown; a banner is on screen from its creation.
using System.Collections.Generic;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	public class AdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
	{
		// every client created, in order
		public static readonly List<AdClient> clients = new List<AdClient>();
		public string format;
		public string adUnitId;
		public AdSize adSize;
		public AdPosition position;
		public bool loaded;
		public bool shown;

		public AdClient() => clients.Add(this);

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			format = "banner";
			this.adUnitId = adUnitId;
			this.adSize = adSize;
			this.position = position;
			shown = true;
		}

		public void CreateInterstitialAd(string adUnitId)
		{
			format = "interstitial";
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request) => loaded = true;

		public bool IsLoaded() => loaded;

		public void ShowBannerView() => shown = true;

		public void ShowInterstitial() => shown = true;

		public void HideBannerView() => shown = false;

		public void DestroyBannerView() => shown = false;

		public void DestroyInterstitial() => shown = false;
	}
}
