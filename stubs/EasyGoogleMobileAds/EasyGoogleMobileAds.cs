// Stand-in for the Easy Google Mobile Ads plugin: no ad network is here. Each interstitial shown
// is printed and counted.
using UnityEngine;

public static class EasyGoogleMobileAds
{
	static readonly InterstitialManager interstitialManager = new InterstitialManager();

	public static InterstitialManager GetInterstitialManager() => interstitialManager;

	public class InterstitialManager
	{
		public int Shown { get; private set; }

		public void ShowInterstitial()
		{
			Shown++;
			Debug.Log("Interstitial shown (" + Shown + ")");
		}
	}
}
