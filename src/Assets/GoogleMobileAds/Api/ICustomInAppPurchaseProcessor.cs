namespace GoogleMobileAds.Api
{
    /// <summary>
    /// An IInAppPurchase delegate for ad apps that define their own handling.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// RecordResolution is to be called on every purchase passed in here.
        /// </summary>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
