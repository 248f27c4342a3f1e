using GoogleMobileAds.Api;
using UnityEngine;

public class AdMobManager : MonoBehaviour
{
    public static AdMobManager _AdMobInstance;

    //ad unit of interstitial, set in inspector
    public string interstitialId;

    InterstitialAd interstitial;

    void Awake()
    {
        // The last Awake wins; other scripts reach showInterstitial through this field.
        _AdMobInstance = this;
        RequestInterstitial();
    }

    //for load interstitial, in place of the one before
    void RequestInterstitial()
    {
        if (interstitial != null)
        {
            interstitial.Destroy();
        }
        interstitial = new InterstitialAd(interstitialId);
        interstitial.LoadAd(new AdRequest.Builder().Build());
    }

    //for show interstitial and load the next
    public void showInterstitial()
    {
        // A new ad is requested even when this one wasn't ready yet, replacing it.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        RequestInterstitial();
    }
}
