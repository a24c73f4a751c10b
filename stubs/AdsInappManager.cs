// Stand-in for the ad and in-app service's manager: no ad is shown and no store is reached. The
// pages it opens are the addresses that the scene sets.
using System;
using UnityEngine;

public class AdsInappManager : MonoBehaviour
{
    public string privacyPolicyUrl, moreAppsUrl, rateUsUrl;

    public void showInterstitialAd() { Console.WriteLine("interstitial ad asked for"); }
    public void ShowPrivacyPolicy() { Application.OpenURL(privacyPolicyUrl); }
    public void showMoreApps() { Application.OpenURL(moreAppsUrl); }
    public void showRateUs() { Application.OpenURL(rateUsUrl); }
}
