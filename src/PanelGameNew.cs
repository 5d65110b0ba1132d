/*
 * Promotes another game: the text is localized in Start, and OnGame records the choice in Player,
 * saves, opens the matching store page on iOS or Android and closes the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelGameNew : Panel
{
    private Text mInfo;

    public override void Awake()
    {
        base.Awake();
        mInfo = transform.Find("Info").GetComponent<Text>();
    }

    public override void Start()
    {
        base.Start();
        // Text
        mInfo.text = Localization.Get(ETranslate.NewGameCMSPro);
    }

    public void OnGame()
    {
        // Saved before the store page opens, since opening it can send the app to the background.
        // On other platforms no page opens, but the value is still saved and the panel closes.
        Player.mGameNewCMSPro = 3;
        Player.Save();
        // Open
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/car-mechanic-simulator-pro/id1099104469");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=com.belrora.cmspro");
        }
        // Cancel
        OnCancel();
    }

    public void OnCancel()
    {
        // Hide
        Hide();
        // Sound
        Audio.Play(SoundType.Tap);
    }
}
