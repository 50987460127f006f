using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// An internal contract for a platform banner, so only this assembly can implement or call it.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        // Creates a new banner view with the given adUnitId, AdSize and AdPosition.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the banner view.
        void ShowBannerView();

        // Hides the banner view.
        void HideBannerView();

        // Destroys the banner view.
        void DestroyBannerView();
            
    }
}
