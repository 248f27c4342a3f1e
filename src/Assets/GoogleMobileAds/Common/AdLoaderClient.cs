using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Defines the client interface used for ad loaders.
    /// </summary>
    internal interface IAdLoaderClient
    {
        /// <summary>
        /// Occurs when a custom native template ad is loaded.
        /// </summary>
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Occurs when an ad request failed.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Starts loading ad using targeting data in request.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
