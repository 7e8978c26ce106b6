/*
 * Creates one standard banner at the bottom of the screen for the given ad unit and requests its
 * first ad.
 */
using GoogleMobileAds.Api;

public class XAdmobBanner : XSingleton<XAdmobBanner>
{
	BannerView bannerView;

	public void CallAwake (string adUnitId)
	{
		bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd(new AdRequest());
	}
}
