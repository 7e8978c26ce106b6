/*
 * Platform contract for a banner ad: create it for an ad unit with a size and position, load a
 * request, then show, hide or destroy it.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    using AdSize = GoogleMobileAds.Api.AdSize;

    internal interface IGoogleMobileAdsBannerClient
    {
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
