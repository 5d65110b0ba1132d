/*
 * Options child showing the player's Facebook friend scores and handling invites and
 * disconnecting. Each show asks for new scores and rebuilds the pooled rows from what
 * FacebookNative holds. SetState colours the Facebook button on the main options panel by
 * connection state.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelOptionsFacebook : PanelMain
{
    private Transform mContent;
    private List<FacebookItem> mItems = new List<FacebookItem>();

    public override void Awake()
    {
        base.Awake();
        mContent = transform.Find("Items/Viewport/Content");
    }

    /// <summary>
    /// Fill runs straight after RequestScores and reads FacebookNative.mScores at once, so it lists
    /// the scores held at that moment.
    /// </summary>
    public override void ShowSilent()
    {
        // Base
        base.ShowSilent();
        // Update
        FacebookNative.RequestScores();
        // Fill
        Fill();
    }

    public void SetState(FacebookConnectionState state)
    {
        // Connecting gives yellow, Connected green, Disconnected red; any other state leaves the
        // colour as it is.
        switch (state)
        {
            case FacebookConnectionState.Connecting:
                // Yellow
                Interface.mPanelOptionsMain.mFacebook.color = Color.yellow;
                break;
            case FacebookConnectionState.Connected:
                // Green
                Interface.mPanelOptionsMain.mFacebook.color = Color.green;
                break;
            case FacebookConnectionState.Disconnected:
                // Red
                Interface.mPanelOptionsMain.mFacebook.color = Color.red;
                break;
        }
    }

    // Fill list

    public void Fill()
    {
        // Remove previous
        foreach (FacebookItem item in mItems)
            PoolManager.DestroyFacebookItem(item.gameObject);
        mItems.Clear();
        // Fill new
        foreach (FacebookScore s in FacebookNative.mScores)
            AddItem(s);
    }

    public void AddItem(FacebookScore score)
    {
        // Create
        GameObject obj = PoolManager.CreateFacebookItem(mContent);
        obj.GetComponent<FacebookItem>().Set(score);
        mItems.Add(obj.GetComponent<FacebookItem>());
    }

    // Button

    public void OnInvite()
    {
        FacebookNative.InviteFriends(Localization.Get(ETranslate.FacebookInvitationTitle), Localization.Get(ETranslate.FacebookInvitation));
        Audio.Play(SoundType.Tap);
    }

    public void OnDisconnect()
    {
        // Question
        Interface.mPanelMessage.SetQuestion(ETranslate.QuestionFacebookDisable, OnFacebookDisconnect, null);
        Interface.mPanelMessage.Show();
        // Sound
        Audio.Play(SoundType.Tap);
    }

    /// <summary>
    /// The player's Facebook flag is cleared only when a connection exists; Back runs either way.
    /// </summary>
    private void OnFacebookDisconnect()
    {
        // Disconnect
        if (FacebookNative.IsConnected())
        {

            Player.mFacebook = false;
            FacebookNative.Disconnect();
        }
        // Back
        Back();
    }

    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelOptions.mMain);
    }
}
