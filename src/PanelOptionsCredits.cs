/*
 * Credits screen: texts are localized in Start, the text block goes back to the top on every show,
 * then Update scrolls it upward and wraps it back below the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsCredits : PanelMain
{
    private RectTransform mPanelRect;
    private RectTransform mInfoRect;
    private Text mPublisher;
    private Text mTeam;
    private Text mMusic;
    private Text mSpecial;

    /// <summary>
    /// Direction only; the speed is applied in Update.
    /// </summary>
    private Vector2 mMovement = new Vector2(0.0f, 1.0f);

    public override void Awake()
    {
        base.Awake();
        mPanelRect = transform.Find("PanelRect").GetComponent<RectTransform>();
        mInfoRect = transform.Find("PanelRect/ScrollRect").GetComponent<RectTransform>();
        mPublisher = mInfoRect.Find("Publisher").GetComponent<Text>();
        mTeam = mInfoRect.Find("Team").GetComponent<Text>();
        mMusic = mInfoRect.Find("Music").GetComponent<Text>();
        mSpecial = mInfoRect.Find("Special").GetComponent<Text>();
    }

    public override void Start()
    {
        mPublisher.text = Localization.Get(ETranslate.Publisher);
        mTeam.text = Localization.Get(ETranslate.Team);
        mMusic.text = Localization.Get(ETranslate.Music);
        mSpecial.text = Localization.Get(ETranslate.CreditsSpecial);
    }

    public override void ShowSilent()
    {
        base.ShowSilent();
        mInfoRect.anchoredPosition = new Vector2(0.0f, 0.0f);
    }

    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelOptions.mMain);
    }

    void Update ()
    {
        // Moves up 50 units per second, whatever the frame rate.
        mInfoRect.anchoredPosition += mMovement * Time.deltaTime * 50.0f;
        // Once the text has risen past its own height it restarts one panel height below; for
        // example, with a 1200-high text and a 600-high panel it jumps from 1200 to -600 after 24
        // s and reappears about 12 s later.
        if (mInfoRect.anchoredPosition.y > mInfoRect.sizeDelta.y)
            mInfoRect.anchoredPosition = new Vector2(0.0f, -mPanelRect.rect.height);
	}
}
