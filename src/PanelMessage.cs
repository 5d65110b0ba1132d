/*
 * Reusable dialog that shows either a yes/no question or an info message with one button. The Set
 * methods store the localized text and callbacks; OnYes and OnNo hide the dialog, then call the
 * stored callback if it is not null.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelMessage : Panel
{
    private Text mInfo;
    [System.NonSerialized]
    public Button mCancel;
    private EventQuestion onYes;
    private EventQuestion onNo;
    public delegate void EventQuestion();

    public override void Awake()
    {
        base.Awake();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mCancel = transform.Find("Cancel").GetComponent<Button>();
    }

    public void SetQuestion(ETranslate text, EventQuestion yes, EventQuestion no)
    {
        mInfo.text = Localization.Get(text);
        onYes = yes;
        onNo = no;
        mCancel.gameObject.SetActive(true);
    }

    /// <summary>
    /// onNo keeps whatever an earlier question stored, but the cancel button is hidden, so the
    /// dialog offers only yes.
    /// </summary>
    public void SetInfo(ETranslate text, EventQuestion yes)
    {
        mInfo.text = Localization.Get(text);
        onYes = yes;
        mCancel.gameObject.SetActive(false);
    }

    // BUTTONS

    public void OnYes()
    {
        // Hide
        Hide();
        // Event
        if (onYes != null)
            onYes();
        // Sound
        Audio.Play(SoundType.Tap);
        // Tutorial
        if (Tutorial.mActive) Tutorial.SetNext("Button");
    }

    /// <summary>
    /// As in OnYes, the dialog is hidden before the callback runs, so the callback can open another
    /// panel.
    /// </summary>
    public void OnNo()
    {
        // Hide
        Hide();
        // Event
        if (onNo != null)
            onNo();
        // Sound
        Audio.Play(SoundType.Tap);
    }
}
