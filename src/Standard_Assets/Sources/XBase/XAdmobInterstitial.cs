/*
 * CallAwake loads an interstitial, and it must run before Update reaches a due period. Once
 * AutoShow is on, each elapsed period shows the ad if it is loaded, otherwise that period passes
 * without one.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class XAdmobInterstitial : XSingleton<XAdmobInterstitial>
{
	InterstitialAd interstitial;
	bool autoShow;
	float autoShowSeconds;
	double elapsedSeconds;

	public void CallAwake (string adUnitId)
	{
		interstitial = new InterstitialAd(adUnitId);
		interstitial.LoadAd(new AdRequest());
	}

	public void AutoShow (bool on, float seconds)
	{
		autoShow = on;
		autoShowSeconds = seconds;
		elapsedSeconds = 0;
	}

	// every autoShowSeconds of play: shows the ad if it is loaded, then loads the next
	void Update ()
	{
		if (autoShow == false)
			return;

		elapsedSeconds += Time.deltaTime;
		if (elapsedSeconds < autoShowSeconds)
			return;

		// Subtracting keeps the overshoot: with 60 seconds and a frame ending at 61, the next show
		// falls 59 seconds later.
		elapsedSeconds -= autoShowSeconds;
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
			interstitial.LoadAd(new AdRequest());
		}
	}
}
