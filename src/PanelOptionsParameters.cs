/*
 * Holds the graphics quality slider, the double-tap reset toggle and the button that buys ad
 * removal. Changes go straight into Player: mQuality from the slider and mResetPosition from the
 * toggle. Start labels the controls and shows the text for the current Player.mQuality, but does
 * not move the slider itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsParameters : PanelMain
{
    [System.NonSerialized]
    public Slider mGraphics;
    [System.NonSerialized]
    public Toggle mTapTwice;

    private Text mGraphicsTitle;
    private Text mGraphicsValue;
    private Text mTapTwiceTitle;
    private Text mAdvertisementTitle;

    public override void Awake()
    {
        base.Awake();

        mGraphics = transform.Find("Graphics").GetComponent<Slider>();
        mGraphicsTitle = transform.Find("Graphics/Info").GetComponent<Text>();
        mGraphicsValue = transform.Find("Graphics/Value").GetComponent<Text>();

        mTapTwice = transform.Find("TapTwice").GetComponent<Toggle>();
        mTapTwiceTitle = transform.Find("TapTwice/Label").GetComponent<Text>();

        mAdvertisementTitle = transform.Find("Advertisement/Info").GetComponent<Text>();
    }

    public override void Start()
    {
        base.Start();

        mGraphicsTitle.text = Localization.Get(ETranslate.GraphicsQuality);
        mTapTwiceTitle.text = Localization.Get(ETranslate.DoubleTapResetPosition);
        mAdvertisementTitle.text = Localization.Get(ETranslate.AdvertisementOff);

        SetGraphics(Player.mQuality);
    }

    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelOptions.mMain);
    }

    public void OnChangeGraphics()
    {
        // The label is updated before Player.mQuality is stored, and both use the same truncated
        // slider value.
        SetGraphics((int)mGraphics.value);

        Player.mQuality = (int)mGraphics.value;
    }

    public void OnTapTwice()
    {
        Player.mResetPosition = mTapTwice.isOn;

        Audio.Play(SoundType.Tap);
    }

    public void OnAdvertisementOff()
    {
        // Starts a store purchase using the id registered for the AdvertisementOff payment state.
        UnityNative.Purchase(Payment.Get(PaymentState.AdvertisementOff).mId);

        Audio.Play(SoundType.Tap);
    }

    public void SetGraphics(int index)
    {
        // Only indexes 0 and 1 have text; any other value leaves the label as it was.
        switch (index)
        {
            case 0:
                mGraphicsValue.text = Localization.Get(ETranslate.GraphicsQualityGood);
                break;
            case 1:
                mGraphicsValue.text = Localization.Get(ETranslate.GraphicsQualityBeautiful);
                break;
        }
    }
}
