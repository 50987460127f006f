// Stand-in for the Google Mobile Ads plugin: the two types that src/GoogleMobileAds names.
// Nothing builds or calls them; no ad network is here.
namespace GoogleMobileAds.Api
{
	public class AdSize { }
	public class AdRequest { }
}
