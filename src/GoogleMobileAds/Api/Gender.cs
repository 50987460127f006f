/*
 * Declares three gender values, with Unknown first as the default.
 */
namespace GoogleMobileAds.Api
{
    public enum Gender {
        Unknown,
        Male,
        Female
    }
}
