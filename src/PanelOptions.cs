/*
 * Options screen that owns its child panels and always opens on the main one. Showing it makes it
 * the top-level mSelected and hides the top bar buttons; hiding brings them back. HideSilent also
 * hides whichever child is still selected.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptions : PanelMain
{
    [System.NonSerialized]
    public PanelMain mMain;
    [System.NonSerialized]
    public PanelOptionsMusic mMusic;
    [System.NonSerialized]
    public PanelOptionsParameters mParameters;
    [System.NonSerialized]
    public PanelMain mMoreGames;

    public override void Awake()
    {
        // Base
        base.Awake();
        // Turned back on until Start, so the child panels wake up; Start turns it off again.
        gameObject.SetActive(true);
        // Panels
        mMain = transform.Find("PanelOptionsMain").GetComponent<PanelMain>();
        // Found by fixed child names, so renaming them in the scene breaks this lookup.
        mMusic = transform.Find("PanelOptionsMusic").GetComponent<PanelOptionsMusic>();
        mParameters = transform.Find("PanelOptionsParameters").GetComponent<PanelOptionsParameters>();
    }

    public override void Start()
    {
        // Base
        base.Start();
        // Undoes the reactivation done in Awake once the children have woken.
        gameObject.SetActive(false);
    }

    public override void Show()
    {
        // Base
        base.Show();
        // Registers as the top-level panel so Home hides the options screen.
        mSelected = this;
        // Panels
        mMain.gameObject.SetActive(true);
        // The main child opens without a home button.
        SelectChildPanelNoHome(mMain);
        // Top buttons
        Interface.mPanelTop.SetButtons(false);
        // Sound
        Audio.Play(SoundType.Tap);
    }

    public override void Hide()
    {
        // Base
        base.Hide();
        // Top buttons
        Interface.mPanelTop.SetButtons(true);
    }

    /// <summary>
    /// The base call clears a child parented directly under this panel; this call also hides a
    /// selected child placed elsewhere, without clearing mChildSelected.
    /// </summary>
    public override void HideSilent()
    {
        // Base
        base.HideSilent();
        // Selected
        if (mChildSelected != null)
            mChildSelected.HideSilent();
    }
}
