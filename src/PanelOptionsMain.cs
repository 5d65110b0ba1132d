/*
 * Serves as the options hub: most buttons open one child options panel and play a tap sound, while
 * the Facebook and ranking buttons first check whether that service is connected. When it is not,
 * they show a yes/no question on the shared message panel, passing a private callback for yes and
 * null for no. Back goes to the home screen instead of to a parent panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsMain : PanelMain
{
    /// <summary>
    /// Looked up in Awake and left public so other panels can reach it; PanelOptionsRank.SetState
    /// recolors mRank by connection state.
    /// </summary>
    [System.NonSerialized]
    public Image mRank;
    [System.NonSerialized]
    public Image mFacebook;

    public override void Awake()
    {
        base.Awake();

        mRank = transform.Find("Rank").GetComponent<Image>();
        mFacebook = transform.Find("Facebook").GetComponent<Image>();
    }

    public void OnMusic()
    {
        SelectChildPanel(Interface.mPanelOptionsMusic);

        Audio.Play(SoundType.Tap);
    }

    public void OnParameters()
    {
        SelectChildPanel(Interface.mPanelOptionsParameters);

        Audio.Play(SoundType.Tap);
    }

    public void OnCredits()
    {
        SelectChildPanel(Interface.mPanelOptionsCredits);

        Audio.Play(SoundType.Tap);
    }

    public void OnFacebook()
    {
        Audio.Play(SoundType.Tap);

        if (FacebookNative.IsConnected() == true)
        {
            SelectChildPanel(Interface.mPanelOptionsFacebook);
        }
        else
        {
            Interface.mPanelMessage.SetQuestion(ETranslate.QuestionFacebookEnable, FacebookYes, null);
            Interface.mPanelMessage.Show();
        }
    }

    private void FacebookYes()
    {
        // The state is checked again when the player answers, so Connect is not called if the
        // service became connected while the question was open.
        if (FacebookNative.IsConnected() == false)
        {
            FacebookNative.Connect();
        }
    }

    public void OnRank()
    {
        Audio.Play(SoundType.Tap);

        if (UnityNative.IsRankConnected() == true)
        {
            SelectChildPanel(Interface.mPanelOptionsRank);
        }
        else
        {
            // Google Play is asked about on Android and Game Center on every other platform;
            // RankYes handles the yes answer in both cases.
            Interface.mPanelMessage.SetQuestion(Application.platform == RuntimePlatform.Android ? ETranslate.QuestionGooglePlayEnable : ETranslate.QuestionGameCenterEnable, RankYes, null);
            Interface.mPanelMessage.Show();
        }
    }

    private void RankYes()
    {
        if (UnityNative.IsRankConnected() == false)
        {
            UnityNative.RankConnect();
        }
    }

    public void OnGames()
    {
        SelectChildPanel(Interface.mPanelOptionsGames);

        Audio.Play(SoundType.Tap);
    }

    public override void Back()
    {
        Home();
    }
}
