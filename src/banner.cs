using UnityEngine;
using GoogleMobileAds.Api;

public class banner : MonoBehaviour
{
    // Start is called before the first frame update

    void Start()
    {
        BannerView banner = new BannerView("YOUR_AD_UNIT_ID", AdSize.Banner, AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();

        banner.LoadAd(request);
    }
}
