// Stand-in for Google Mobile Ads' AdRequest (an ad service, not rebuilt here).
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}
}
