// Stand-ins for the plug-ins: RCC camera, scene loader, and an ad network that prints each ad.
using System;
using UnityEngine;

public class RCC_Camera : MonoBehaviour { }

public class bl_SceneLoaderUtils
{
    public static bl_SceneLoaderUtils GetLoader => new bl_SceneLoaderUtils();
    public void LoadLevel(string level) { Application.LoadLevel(level); }
}

namespace GoogleMobileAds.Api
{
    public enum AdSize { Banner }
    public enum AdPosition { Top }
    public class AdRequest { public class Builder { public AdRequest Build() => new(); } }

    public class BannerView(string id, AdSize size, AdPosition position)
    {
        public void LoadAd(AdRequest request) { Console.WriteLine(size + " ad " + id + " at " + position); }
        /// <summary>
        /// Does nothing here, unlike the real BannerView, whose Destroy removes the banner.
        /// </summary>
        public void Destroy() { }
    }

    public class InterstitialAd(string id) { public void Show() { Console.WriteLine("interstitial ad " + id); } }
}
