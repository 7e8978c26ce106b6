// Stand-in for Google Mobile Ads' InterstitialAd (an ad service, not rebuilt here): no ad network; loading marks the ad loaded, showing writes a line and uses it up.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class InterstitialAd
	{
		string adUnitId;
		bool loaded;

		public InterstitialAd (string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void Show ()
		{
			if (loaded == false)
				return;
			loaded = false;
			Debug.Log("[Ad] interstitial " + adUnitId + " shown");
		}
	}
}
