// Stand-in for Google Mobile Ads' AdSize (an ad service, not rebuilt here).
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}
}
