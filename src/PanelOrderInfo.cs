/*
 * Dialog that shows one order's client and description, with buttons that depend on whether an
 * order item is given. With an item, it freezes service time through Service.mTimeFreeze and
 * offers taking the order into the workshop or buying more time with coins; without one, only Ok
 * is offered. Taking the order, paying for more time and cancelling each lift the freeze again.
 * Asking for more time hides this dialog, and declining the coin payment shows it again.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOrderInfo : Panel
{
    [System.NonSerialized]
    public OrderItem mOrderItem;
    [System.NonSerialized]
    public Service mService;
    [System.NonSerialized]
    public Button mButtonOk;
    [System.NonSerialized]
    public Button mButtonService;
    [System.NonSerialized]
    public Button mButtonProlongation;
    [System.NonSerialized]
    public Button mButtonCancel;

    private Image mClient;
    private Text mInfo;

    private Image mButtonServiceIcon;

    public override void Awake()
    {
        base.Awake();

        mClient = transform.Find("Client").GetComponent<Image>();
        mInfo = transform.Find("Info").GetComponent<Text>();

        mButtonOk = transform.Find("Ok").GetComponent<Button>();
        mButtonService = transform.Find("Service").GetComponent<Button>();
        mButtonServiceIcon = transform.Find("Service/Icon").GetComponent<Image>();
        mButtonProlongation = transform.Find("Prolongation").GetComponent<Button>();
        mButtonCancel = transform.Find("Cancel").GetComponent<Button>();
    }

    public void Set(Service service, OrderItem item)
    {
        mService = service;
        mOrderItem = item;

        mClient.sprite = Content.GetClient(mService.mClient);
        mInfo.text = Localization.Get(mService.mData.mTranslate);

        if (mOrderItem != null)
        {
            Service.mTimeFreeze = true;

            // The third argument is Player.mCar == null, so the service button's state depends on
            // whether a car is already in the workshop.
            Interface.SetButton(mButtonService, mButtonServiceIcon, Player.mCar == null);
            mButtonService.gameObject.SetActive(true);
            mButtonProlongation.gameObject.SetActive(true);
            mButtonOk.gameObject.SetActive(false);
        }
        else
        {
            mButtonService.gameObject.SetActive(false);
            mButtonProlongation.gameObject.SetActive(false);
            // With no order item, the dialog only shows the order and Ok closes it.
            mButtonOk.gameObject.SetActive(true);
        }
    }

    public void OnOk()
    {
        Hide();

        Audio.Play(SoundType.Tap);
    }

    public void OnService()
    {
        // The car is set from this service first, then the freeze is lifted and the service
        // removed; the orders panel is sent home with Back before its entry for the service is
        // removed.
        Hide();
        Car.SetCar(mService);
        Service.mTimeFreeze = false;
        Service.Remove(mService);
        Interface.mPanelOrders.Back();
        Interface.mPanelOrders.Remove(mService);

        Audio.Play(SoundType.Tap);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("SetOrder");
        }
    }

    public void OnProlongation()
    {
        Hide();

        Interface.mPanelCoins.SetCount(ETranslate.CoinsProlongation, Player.mCoinsProlongation, onProlongationOk, onProlongationCancel);
        Interface.mPanelCoins.Show();

        Audio.Play(SoundType.Tap);
    }

    private void onProlongationOk()
    {
        Service.mTimeFreeze = false;

        Player.SetCoins(-Player.mCoinsProlongation);

        // Remaining time is reset to 60 * 60 + 1 = 3601, and the item then refreshes its display
        // from it.
        mOrderItem.mService.mAvailableTime = 60 * 60 + 1;
        mOrderItem.UpdateTime();
    }

    private void onProlongationCancel()
    {
        // Declining the payment shows this dialog again; the freeze was not lifted on the way, so
        // time stays stopped.
        Show();
    }

    public void OnCancel()
    {
        Hide();

        // Only a dialog opened with an order item set the freeze, so only then is it lifted.
        if (mOrderItem != null)
        {
            Service.mTimeFreeze = false;
        }

        Audio.Play(SoundType.Tap);
    }
}
