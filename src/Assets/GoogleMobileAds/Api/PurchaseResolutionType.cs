namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Purchase resolution types.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Implicit values 0 to 3; Failure is 0, so a default value means Failure.
        /// </summary>
        Failure, Success, Cancelled, InvalidProduct
    }
}
