namespace GoogleMobileAds.Api
{
    /// <summary>
    /// An IInAppPurchase processor for apps that let the Google Mobile Ads SDK do the default
    /// verifying a product ID and processing an IInAppPurchaseResult.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Called after the default server side receipt verification has occurred.
        /// </summary>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Determines whether the product ID is valid.
        /// </summary>
        /// <returns><c>true</c> if this the specified product ID is valid; otherwise, <c>false</c>.</returns>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Gets the Base64 encoded public key this app uses for Android Market On Device Billing.
        /// </summary>
        /// <value>The Base64 encoded public key this app uses for Android Market On Device Billing.</value>
        string AndroidPublicKey { get; }
    }
}
