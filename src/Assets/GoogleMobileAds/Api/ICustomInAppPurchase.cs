namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A purchase that's been initiated in an app ad.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Gets the product ID for the purchase.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Records a resolution for the purchase.
        /// Note: This should be called whenever an ICustomInAppPurchase is received
        /// from the ICustomInAppPurchaseProcessor.
        /// </summary>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
