/*
 * On start, creates a smart banner anchored at the screen top and requests its first ad.
 */
using UnityEngine;
using GoogleMobileAds.Api ;

public class banner : MonoBehaviour {

	// Use this for initialization
	void Start () {
		BannerView banner=new BannerView("YOUR_BANNER_AD_UNIT_ID",AdSize.SmartBanner,AdPosition .Top);
		AdRequest request=new AdRequest.Builder().Build();
		banner.LoadAd(request);
		}
	 
}
