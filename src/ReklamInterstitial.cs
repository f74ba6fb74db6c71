/*
 * Shows the interstitial on the next Update after the static showAd is set, then clears the flag.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class ReklamInterstitial : MonoBehaviour
{
    public static bool showAd;

    InterstitialAd interstitial = new InterstitialAd("YOUR_AD_UNIT_ID");

    void Update()
    {
        if (showAd)
        {
            interstitial.Show();
            showAd = false;
        }
    }
}
