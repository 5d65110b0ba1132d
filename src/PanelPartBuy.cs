/*
 * Dialog for buying a chosen number of units of one part, with a volume discount shown as a
 * percent. Plus and minus step the count through SetCount, which prices counts with CheckCash and
 * enables buttons from the player's cash. Ok buys with delivery started, while Faster hides the
 * dialog, asks for a coin payment, and on acceptance buys with the true flag and refreshes the
 * item count. The callbacks given to Set run after a purchase or a cancel; declining the coin
 * payment reopens the dialog instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelPartBuy : Panel
{
    public delegate void EventPartBuy();

    [System.NonSerialized]
    public Part mPart;
    [System.NonSerialized]
    public Button mPlus;
    [System.NonSerialized]
    public Button mMinus;
    [System.NonSerialized]
    public Button mFaster;
    [System.NonSerialized]
    public Button mOk;
    [System.NonSerialized]
    public Button mCancel;

    private Image mPartIcon;
    private Text mPartName;
    private Text mPartPrice;
    private Text mBuyCount;
    private Text mBuyPrice;
    private Text mBuyPromotion;
    private Image mPlusIcon;
    private Image mMinusIcon;
    private Image mFasterIcon;
    private Image mOkIcon;

    private int mCount;
    private int mCost;
    /// <summary>
    /// mPercent and mCost are both rewritten by every CheckCash call, so they hold the values of
    /// the last count checked.
    /// </summary>
    private int mPercent = 5;

    private EventPartBuy onOk;
    private EventPartBuy onCancel;

    public override void Awake()
    {
        base.Awake();

        mPartIcon = transform.Find("Part").GetComponent<Image>();
        mPartName = transform.Find("Part/Name").GetComponent<Text>();
        mPartPrice = transform.Find("Part/Price").GetComponent<Text>();

        mBuyCount = transform.Find("BuyCount").GetComponent<Text>();
        mBuyPrice = transform.Find("BuyPrice").GetComponent<Text>();
        mBuyPromotion = transform.Find("BuyPromotion").GetComponent<Text>();

        mPlus = transform.Find("BuyPlus").GetComponent<Button>();
        mPlusIcon = transform.Find("BuyPlus/Icon").GetComponent<Image>();
        mMinus = transform.Find("BuyMinus").GetComponent<Button>();
        mMinusIcon = transform.Find("BuyMinus/Icon").GetComponent<Image>();
        mFaster = transform.Find("Faster").GetComponent<Button>();
        mFasterIcon = transform.Find("Faster/Icon").GetComponent<Image>();
        mOk = transform.Find("Ok").GetComponent<Button>();
        mOkIcon = transform.Find("Ok/Icon").GetComponent<Image>();
        mCancel = transform.Find("Cancel").GetComponent<Button>();
    }

    public void Set(Part part, EventPartBuy ok, EventPartBuy cancel)
    {
        mPart = part;
        onOk = ok;
        onCancel = cancel;

        mPartIcon.sprite = Content.GetPart(mPart.mIcon);
        mPartIcon.SetNativeSize();

        mPartName.text = Localization.Get(mPart.mTranslate);
        mPartPrice.text = Helper.ToCash(mPart.mPrice);

        SetCount(0);
    }

    private void SetCount(int count)
    {
        // Buttons are set from the requested count even if it is rejected below; plus is enabled
        // only when one more unit is affordable, and minus, Ok and Faster only when count is above
        // zero.
        Interface.SetButton(mPlus, mPlusIcon, CheckCash(count + 1));
        Interface.SetButton(mMinus, mMinusIcon, count > 0);
        Interface.SetButton(mOk, mOkIcon, count > 0);
        Interface.SetButton(mFaster, mFasterIcon, count > 0);

        // A negative count returns before CheckCash runs; an unaffordable one returns after it.
        // Either way mCount and the labels stay as they were.
        if (count < 0 || CheckCash(count) == false)
        {
            return;
        }

        mCount = count;

        mBuyCount.text = mCount.ToString();
        mBuyPrice.text = Helper.ToCash(mCost);
        mBuyPromotion.text = Helper.ToPercent(mPercent);
    }

    private bool CheckCash(int count)
    {
        // The discount is 5 percent for zero, count + 4 from 1 to 44, and 50 from 45 up. Example:
        // 45 units at price 100 give 50 percent, so mCost = (int)(45 * 100 * 0.5) = 2250.
        mPercent = count >= 45 ? 50 : (count > 0 ? count + 4 : 5);

        mCost = (int)(count * mPart.mPrice * (1f - mPercent / 100f));

        // Zero units cost 0, so count 0 passes whenever cash is not negative; Set relies on this
        // to start at 0.
        return Player.mCash >= mCost;
    }

    public void OnPlus()
    {
        SetCount(mCount + 1);

        Audio.Play(SoundType.Tap);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("PartPlus");
        }
    }

    public void OnMinus()
    {
        SetCount(mCount - 1);

        Audio.Play(SoundType.Tap);
    }

    public void OnFaster()
    {
        Hide();

        Interface.mPanelCoins.SetCount(ETranslate.CoinsDelivery, Player.mCoinsDelivery, OnFasterOk, OnFasterCancel);
        Interface.mPanelCoins.Show();

        Audio.Play(SoundType.Tap);
    }

    private void OnFasterOk()
    {
        Player.SetCoins(-Player.mCoinsDelivery);

        // Passes true where OnOk passes false, and refreshes the item count instead of calling
        // BeginDelivery.
        mPart.Buy(mCount, mCost, true);
        mPart.mItem.SetCount();

        if (onOk != null)
        {
            onOk();
        }
    }

    private void OnFasterCancel()
    {
        // Reopens this dialog with its count kept; the onCancel callback is not called here.
        Show();
    }

    public void OnOk()
    {
        mPart.Buy(mCount, mCost, false);
        mPart.mItem.BeginDelivery();

        Hide();

        if (onOk != null)
        {
            onOk();
        }

        Audio.Play(SoundType.Tap);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("PartBought");
        }
    }

    public void OnCancel()
    {
        Hide();

        if (onCancel != null)
        {
            onCancel();
        }

        Audio.Play(SoundType.Tap);
    }
}
