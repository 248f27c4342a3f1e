namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Defines the types of native ads that can be displayed or configured by publishers.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Constant describing the custom template native ad format.
        /// </summary>
        CustomTemplate
    }
}
