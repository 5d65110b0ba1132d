/*
 * Runs the ranking service page: leaderboard and achievements buttons, a disconnect flow, and a
 * state method that tints the rank icon on the options main panel. Disconnecting asks a yes/no
 * question first. On yes, the player's mRank flag is cleared and the service disconnected only if
 * it is still connected, and the panel returns to options main either way.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsRank : PanelMain
{
    public void SetState(RankConnectionState state)
    {
        // Yellow while connecting, green when connected, red when disconnected; any other state
        // leaves the icon's color unchanged.
        switch (state)
        {
            case RankConnectionState.Connecting:
                Interface.mPanelOptionsMain.mRank.color = Color.yellow;
                break;
            case RankConnectionState.Connected:
                Interface.mPanelOptionsMain.mRank.color = Color.green;
                break;
            case RankConnectionState.Disconnected:
                Interface.mPanelOptionsMain.mRank.color = Color.red;
                break;
        }
    }

    public void OnDisconnect()
    {
        Interface.mPanelMessage.SetQuestion(Application.platform == RuntimePlatform.Android ? ETranslate.QuestionGooglePlayDisable : ETranslate.QuestionGameCenterDisable, OnRankDisconnect, null);
        Interface.mPanelMessage.Show();

        Audio.Play(SoundType.Tap);
    }

    private void OnRankDisconnect()
    {
        if (UnityNative.IsRankConnected() == true)
        {
            Player.mRank = false;

            UnityNative.RankDisconnect();
        }

        Back();
    }

    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelOptions.mMain);
    }

    public void OnHighscore()
    {
        UnityNative.ShowLeaderboard();

        Audio.Play(SoundType.Tap);
    }

    public void OnAchievements()
    {
        UnityNative.ShowAchievements();

        Audio.Play(SoundType.Tap);
    }
}
