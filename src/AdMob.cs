/*
 * Shows and hides a bottom banner and starts full-screen ads through the GoogleMobileAd calls, and
 * does nothing while Player.mAdvertisementOff is set. Init creates one persistent object whose
 * Awake builds the banner. ShowSmall and HideSmall either act on a loaded banner or set whether it
 * should appear once loading finishes.
 */
using UnityEngine;

public class AdMob : MonoBehaviour
{
    public static GoogleMobileAdBanner mBannerSmall = null;

    public static void Init()
    {
        if (Player.mAdvertisementOff == true)
        {
            return;
        }

        // Each call builds another object and another banner.
        new GameObject("AdMob").AddComponent(typeof(AdMob));
    }
    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
        Set();
    }
    private static void Set()
    {
        if (GoogleMobileAd.IsInited == false)
        {
            GoogleMobileAd.Init();
        }

        // The banner is created hidden; ShowSmall displays it once it has loaded.
        AdMob.mBannerSmall = GoogleMobileAd.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.SMART_BANNER);
        AdMob.mBannerSmall.ShowOnLoad = false;
    }
    private void OnDestroy()
    {
        HideSmall();
    }
    public static void ShowSmall()
    {
        if (Player.mAdvertisementOff == true || AdMob.mBannerSmall == null)
        {
            return;
        }

        // Loaded and hidden means show now, still loading means show when loaded, and already on
        // screen means do nothing.
        if (AdMob.mBannerSmall.IsLoaded == true && AdMob.mBannerSmall.IsOnScreen == false)
        {
            AdMob.mBannerSmall.Show();
        }
        else if (AdMob.mBannerSmall.IsLoaded == false)
        {
            AdMob.mBannerSmall.ShowOnLoad = true;
        }
    }
    public static void HideSmall()
    {
        if (Player.mAdvertisementOff == true || AdMob.mBannerSmall == null)
        {
            return;
        }

        if (AdMob.mBannerSmall.IsOnScreen == true)
        {
            AdMob.mBannerSmall.Hide();
        }
        else
        {
            AdMob.mBannerSmall.ShowOnLoad = false;
        }
    }
    public static void ShowFull()
    {
        if (Player.mAdvertisementOff == true)
        {
            return;
        }

        GoogleMobileAd.StartInterstitialAd();
    }
    /// <summary>
    /// Unlike HideSmall this ignores mAdvertisementOff, so it still hides the banner after that
    /// flag is turned on.
    /// </summary>
    public static void Off()
    {
        if (AdMob.mBannerSmall != null)
        {
            if (AdMob.mBannerSmall.IsOnScreen == true)
            {
                AdMob.mBannerSmall.Hide();
            }
            else
            {
                AdMob.mBannerSmall.ShowOnLoad = false;
            }
        }
    }
}
