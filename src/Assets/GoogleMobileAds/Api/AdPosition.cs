namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the positions for the ad container objects. Used by BannerView.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Values are implicit from 0 in declared order, so reordering changes them.
        /// </summary>
        Top, Bottom, TopLeft, TopRight, BottomLeft, BottomRight
    }
}
