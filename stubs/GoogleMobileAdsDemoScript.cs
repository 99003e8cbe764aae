// Stand-in for the ad script of the Google Mobile Ads plug-in: it shows no ad and only logs.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour {
	public void showInterstitial () {
		Debug.Log("interstitial shown");
	}
}
