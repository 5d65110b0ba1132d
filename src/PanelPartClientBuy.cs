/*
 * Dialog for getting a single unit of one part at no cash cost; every purchase here is Buy(1, 0,
 * ...). Ok starts a delivery, while Faster hides the dialog and asks for a coin payment, then on
 * acceptance buys with the true flag and refreshes the item count. Declining the payment reopens
 * the dialog. The callbacks passed to Set run after a purchase or a cancel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelPartClientBuy : Panel
{
    public delegate void EventPartClientBuy();

    [System.NonSerialized]
    public Part mPart;

    private Text mInfo;
    private Image mPartIcon;
    private Text mPartName;
    private Text mPartPrice;

    private EventPartClientBuy onOk;
    private EventPartClientBuy onCancel;

    public override void Awake()
    {
        base.Awake();

        mInfo = transform.Find("Info").GetComponent<Text>();
        mPartIcon = transform.Find("Part").GetComponent<Image>();
        mPartName = transform.Find("Part/Name").GetComponent<Text>();
        mPartPrice = transform.Find("Part/Price").GetComponent<Text>();
    }
    
    public void Set(Part part, EventPartClientBuy ok, EventPartClientBuy cancel)
    {
        mPart = part;
        onOk = ok;
        onCancel = cancel;

        mInfo.text = Localization.Get(ETranslate.PartClientBuy);
        mPartIcon.sprite = Content.GetPart(mPart.mIcon);
        mPartIcon.SetNativeSize();
        mPartName.text = Localization.Get(mPart.mTranslate);
        mPartPrice.text = Helper.ToCash(mPart.mPrice);
    }
    
    public void OnFaster()
    {
        Hide();

        Interface.mPanelCoins.SetCount(ETranslate.CoinsDelivery, Player.mCoinsDelivery, onFasterOk, onFasterCancel);
        Interface.mPanelCoins.Show();

        Audio.Play(SoundType.Tap);
    }

    private void onFasterOk()
    {
        Player.SetCoins(-Player.mCoinsDelivery);

        // Coins are taken before buying; the count and cost match OnOk, and only the flag and the
        // follow-up call differ.
        mPart.Buy(1, 0, true);
        mPart.mItem.SetCount();

        if (onOk != null)
        {
            onOk();
        }
    }

    private void onFasterCancel()
    {
        // Showing the dialog again means the onCancel callback given to Set is not called when the
        // coin payment is refused.
        Show();
    }

    public void OnOk()
    {
        mPart.Buy(1, 0, false);
        mPart.mItem.BeginDelivery();

        Hide();

        if (onOk != null)
        {
            onOk();
        }

        Audio.Play(SoundType.Tap);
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
