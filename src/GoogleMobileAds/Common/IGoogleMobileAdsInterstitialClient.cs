using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common{
	/// <summary>
	/// An internal interface. Callers can check IsLoaded before calling ShowInterstitial.
	/// </summary>
	internal interface IGoogleMobileAdsInterstitialClient
	{
		
		// Create a new interstitial ad view with the given adUnitId.
		void CreateInterstitialAd(string adUnitId);
		
		// Loads an ad.
		void LoadAd(AdRequest request);
		
		// Check if an ad is loaded
		bool IsLoaded();
		
		// Show the interstital ad.
		void ShowInterstitial();
		
		// Destroys the interstial ad.
		void DestroyInterstitial();
		
	}
}
