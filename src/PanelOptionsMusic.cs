/*
 * Shows music and sound volume sliders, each with a localized title and a percent label. Each
 * change handler truncates the slider value to an int, shows it through Helper.ToPercent and
 * passes the same int to Audio as the new volume. Back returns to the options main panel without
 * going home.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsMusic : PanelMain
{
    [System.NonSerialized]
    public Slider mMusic;
    [System.NonSerialized]
    public Slider mSound;

    private Text mMusicTitle;
    private Text mSoundTitle;
    private Text mMusicPercent;
    private Text mSoundPercent;

    public override void Awake()
    {
        base.Awake();

        mMusic = transform.Find("Music").GetComponent<Slider>();
        mSound = transform.Find("Sound").GetComponent<Slider>();

        mMusicTitle = transform.Find("Music/Info").GetComponent<Text>();
        mSoundTitle = transform.Find("Sound/Info").GetComponent<Text>();

        mMusicPercent = transform.Find("Music/Value").GetComponent<Text>();
        mSoundPercent = transform.Find("Sound/Value").GetComponent<Text>();
    }

    public override void Start()
    {
        base.Start();

        mMusicTitle.text = Localization.Get(ETranslate.Music);
        mSoundTitle.text = Localization.Get(ETranslate.Sound);
    }

    public void OnChangeMusic()
    {
        // The cast truncates, so a slider at 42.7 shows and sets 42; the label and the volume
        // always use the same number.
        mMusicPercent.text = Helper.ToPercent((int)mMusic.value);

        Audio.SetMusicVolume((int)mMusic.value);
    }

    public void OnChangeSound()
    {
        mSoundPercent.text = Helper.ToPercent((int)mSound.value);

        Audio.SetSoundVolume((int)mSound.value);
    }

    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelOptions.mMain);
    }
}
