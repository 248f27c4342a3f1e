namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Identifies an IInAppPurchase object that has been completed.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Gets the product identifier.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// An app calls this method to let the mobile ads sdk know that an app item has been
        /// purchased.
        /// </summary>
        void FinishPurchase();
    }
}
