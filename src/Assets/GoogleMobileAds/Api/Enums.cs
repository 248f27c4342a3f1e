namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender options for use with AdRequest.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is explicitly 0, the default for an unset field; Male 1, Female 2.
        /// </summary>
        Unknown = 0, Male, Female
    }
}
