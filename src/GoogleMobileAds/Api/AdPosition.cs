/*
 * Lists the six screen anchors where a banner view can be placed.
 */
namespace GoogleMobileAds.Api
{
    public enum AdPosition {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    };
}
