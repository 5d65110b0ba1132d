/*
 * Options child listing other games. Each handler checks the platform at run time and opens a
 * fixed store page for iOS or Android; on any other platform no page opens. Every handler plays
 * the tap sound whether or not a page opened, and Back returns to the main options panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsGames : PanelMain
{
    // CarMechanicSimulator14

    public void OnCarMechanicSimulator14()
    {
        // iOS gets a store web page, Android a store-app link; the two branches exclude each
        // other.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/car-mechanic-simulator-2014/id880054307");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=com.belrora.cms2014");
        }
        // The tap sound plays after the page request, on every platform.
        Audio.Play(SoundType.Tap);
    }

    /// <summary>
    /// Same platform check and store links as the handler above, for a different game.
    /// </summary>
    public void OnTruckFixSimulator14()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/truck-fix-simulator-2014/id910078091");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=com.belrora.truckfix");
        }
        Audio.Play(SoundType.Tap);
    }

    /// <summary>
    /// Same pattern again, each handler carrying its own fixed pair of links.
    /// </summary>
    public void OnFarmFixSimulator14()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/farm-fix-simulator-2014/id908629744");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=com.belrora.farmfix");
        }
        Audio.Play(SoundType.Tap);
    }

    /// <summary>
    /// The Android link here uses a different package prefix from the other handlers, so each link
    /// must be kept exactly as written.
    /// </summary>
    public void OnDinerMania()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/diner-mania/id781438722");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=pl.calsabex.dinermania");
        }
        Audio.Play(SoundType.Tap);
    }

    // CarMechanicManager

    public void OnCarMechanicManager()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/car-mechanic-manager/id1040140851");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=com.belrora.carmechanicmanager");
        }
        Audio.Play(SoundType.Tap);
    }

    // CarMechanicSimulatorPro

    public void OnCarMechanicSimulatorPro()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/car-mechanic-simulator-pro/id1099104469");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=com.belrora.cmspro");
        }
        Audio.Play(SoundType.Tap);
    }

    /// <summary>
    /// Returns to the main options panel without the home button, the same as the other options
    /// children.
    /// </summary>
    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelOptions.mMain);
    }
}
