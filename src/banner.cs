/*
 * Requests a standard banner ad at the top of the screen through Google Mobile Ads on Start, and
 * destroys that view in OnDestroy.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class banner : MonoBehaviour
{
    public BannerView bannerView;

    // Start is called before the first frame update

    void Start()
    {
        bannerView = new BannerView("YOUR_AD_UNIT_ID", AdSize.Banner, AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();

        bannerView.LoadAd(request);
    }

    void OnDestroy()
    {
        bannerView.Destroy();
    }
}
