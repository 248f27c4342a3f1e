// Stand-in for the Google Mobile Ads plugin, an ad service that is not rebuilt: an interstitial loads at once and prints a line when shown.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        /// <summary>
        /// Loads at once here; the real plugin loads asynchronously.
        /// </summary>
        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        // a shown ad needs a new load
        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Debug.Log("interstitial ad shown (" + adUnitId + ")");
        }

        // a destroyed ad can't be shown
        public void Destroy() => loaded = false;
    }
}
