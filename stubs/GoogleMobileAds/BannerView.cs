// Stand-in for Google Mobile Ads' BannerView (an ad service, not rebuilt here): no ad network; a loaded banner shows at once and says so in a line.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class BannerView
	{
		string adUnitId;
		AdPosition position;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.position = position;
		}

		public void LoadAd (AdRequest request)
		{
			Debug.Log("[Ad] banner " + adUnitId + " loaded, shown at " + position);
		}
	}
}
