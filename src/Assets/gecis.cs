/*
 * On start, requests an interstitial ad; a coroutine then checks once per frame until it is loaded
 * and shows it once.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api ;

public class gecis : MonoBehaviour {
	private InterstitialAd reklamObjesi;

	// Use this for initialization
	void Start () {
		reklamObjesi=new InterstitialAd ("YOUR_INTERSTITIAL_AD_UNIT_ID");
		AdRequest istek=new AdRequest.Builder ().Build ();
		reklamObjesi.LoadAd (istek);
		StartCoroutine (ReklamiGoster ());
		
		}
	IEnumerator ReklamiGoster()
	{
		while (!reklamObjesi.IsLoaded())
		{yield return null ;}
		reklamObjesi.Show ();
		}
}
