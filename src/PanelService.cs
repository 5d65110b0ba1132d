/*
 * Shows one service job for the car in the workshop: client, car sprite and tint, player and
 * workshop points, cash reward, a bonus timer, a badge per part group that needs work, and a
 * pooled ServiceItem for each unit to fix. Set rebuilds all of it, freeing the old items first,
 * and flags the scroll content to be re-centered on the next Show. Show refreshes every item's
 * state, and UpdateTime keeps the timer text current and hides it once time runs out. Tapping the
 * client opens the order info dialog without an order item.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelService : PanelMain
{
    [System.NonSerialized]
    public Service mService;

    private Image mPlayer;
    private Text mPlayerPoints;
    private Image mWorkshop;
    private Text mWorkshopPoints;
    private Text mCash;
    private Text mTime;
    private Transform mBonusTime;

    /// <summary>
    /// Indexed by EPartGroup value: a badge and its count text per group, filled in Awake for
    /// Chassis, Engine and Wheel.
    /// </summary>
    private RectTransform[] mServices = new RectTransform[(int)EPartGroup.Count];
    private Text[] mServicesCount = new Text[(int)EPartGroup.Count];

    private RectTransform mScroll;
    private RectTransform mContent;
    /// <summary>
    /// The content's local position from Awake, used as the base every time the content is
    /// re-centered.
    /// </summary>
    private Vector3 mPosition = Vector3.zero;
    private Image mCar;
    private Image mCarColor;
    private Image mClient;

    private List<ServiceItem> mItems = new List<ServiceItem>();
    
    /// <summary>
    /// Set raises this so only the next Show re-centers the content; later Shows keep the current
    /// scroll position.
    /// </summary>
    private bool mSetContent;

    public override void Awake()
    {
        base.Awake();

        mServices[(int)EPartGroup.Chassis] = transform.Find("Services/Chassis").GetComponent<RectTransform>();
        mServicesCount[(int)EPartGroup.Chassis] = transform.Find("Services/Chassis/Count").GetComponent<Text>();
        mServices[(int)EPartGroup.Engine] = transform.Find("Services/Engine").GetComponent<RectTransform>();
        mServicesCount[(int)EPartGroup.Engine] = transform.Find("Services/Engine/Count").GetComponent<Text>();
        mServices[(int)EPartGroup.Wheel] = transform.Find("Services/Wheel").GetComponent<RectTransform>();
        mServicesCount[(int)EPartGroup.Wheel] = transform.Find("Services/Wheel/Count").GetComponent<Text>();

        mPlayer = transform.Find("Player").GetComponent<Image>();
        mPlayerPoints = transform.Find("Player/Points").GetComponent<Text>();
        mWorkshop = transform.Find("Workshop").GetComponent<Image>();
        mWorkshopPoints = transform.Find("Workshop/Points").GetComponent<Text>();

        mCash = transform.Find("Cash").GetComponent<Text>();

        mBonusTime = transform.Find("BonusTime");
        mTime = transform.Find("BonusTime/Time").GetComponent<Text>();

        mScroll = transform.Find("Items").GetComponent<RectTransform>();
        mContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
        mPosition = mContent.localPosition;

        mCar = transform.Find("Car").GetComponent<Image>();

        mCarColor = transform.Find("Car/Color").GetComponent<Image>();

        mClient = transform.Find("Client").GetComponent<Image>();

        // All badges start hidden; Set shows only the groups listed in the service.
        for (int i = 0; i < mServices.Length; i++)
        {
            mServices[i].gameObject.SetActive(false);
        }
    }

    public void Set(Service service)
    {
        mService = service;

        foreach (ServiceItem item in mItems)
        {
            PoolManager.DestroyServiceItem(item.gameObject);
        }

        mItems.Clear();

        for (int i = 0; i < mServices.Length; i++)
        {
            mServices[i].gameObject.SetActive(false);
        }

        // Badges are laid out left to right from the first array badge's current position.
        int x = (int)mServices[0].localPosition.x;
        int y = (int)mServices[0].localPosition.y;

        for (int i = 0; i < mService.mGroupsCount; i++)
        {
            mServices[mService.mGroups[i]].gameObject.SetActive(true);
            mServicesCount[mService.mGroups[i]].text = mService.GetUnitsToFix(mService.mGroups[i]).ToString();
            mServices[mService.mGroups[i]].localPosition = new Vector3(x, y, 0f);

            // Steps x by the badge width, half the count text's preferred width and a 10 unit gap.
            // Example: a 60 wide badge with a 20 wide count moves x by 60 + 10 + 10 = 80.
            x += (int)mServices[mService.mGroups[i]].rect.width + (int)(mServicesCount[mService.mGroups[i]].preferredWidth * 0.5f) + 10;
        }

        mCar.sprite = Content.GetCar(mService.mCar, false);
        mCarColor.sprite = Content.GetCar(mService.mCar, true);
        mCarColor.color = mService.mColor;

        mClient.sprite = Content.GetClient(mService.mClient);

        mPlayerPoints.text = mService.mPlayerPoints.ToString();
        // The workshop icon goes after the player icon: player x, plus its width, plus half the
        // points text width, plus 20; its y is kept.
        mWorkshop.transform.localPosition = new Vector3(mPlayer.transform.localPosition.x + mPlayer.rectTransform.sizeDelta.x + mPlayerPoints.preferredWidth * 0.5f + 20, mWorkshop.transform.localPosition.y, 0f);
        mWorkshopPoints.text = mService.mWorkshopPoints.ToString();

        mCash.text = Helper.ToCash(mService.mCash);

        // The timer is shown again for each new service, since UpdateTime hides it once the
        // previous service's time ran out.
        mBonusTime.gameObject.SetActive(true);
        mTime.text = Helper.ToTime(mService.mTime);

        // Reads Player.mCar's units, so Set expects a car in the workshop; only units that have a
        // service and whose base status is not Green get an item.
        foreach (Unit unit in Player.mCar.mUnits)
        {
            if (unit.mService != null && unit.mStatusBaseType != EUnitStatus.Green)
            {
                AddUnit(unit);
            }
        }

        mSetContent = true;
    }

    private void AddUnit(Unit unit)
    {
        GameObject obj = PoolManager.CreateServiceItem(mContent);
        ServiceItem item = obj.GetComponent<ServiceItem>();
        item.Set(unit);

        mItems.Add(item);
    }

    public override void Show()
    {
        base.Show();

        if (mSetContent == true)
        {
            mSetContent = false;
            // Content wider than the view is shifted by half the overflow: 800 wide in a 500 wide
            // view moves 150 from mPosition, while narrower content stays at mPosition.
            mContent.localPosition = mPosition + new Vector3(mContent.rect.width > mScroll.rect.width ? (mContent.rect.width - mScroll.rect.width) * 0.5f : 0f, 0f, 0f);
        }

        foreach (ServiceItem item in mItems)
        {
            item.SetState();
        }

        mSelected = this;

        Interface.mPanelTop.SetButtons(false);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Service");
        }
    }

    public override void Hide()
    {
        base.Hide();

        Interface.mPanelTop.SetButtons(true);
    }

    public override void Back()
    {
        Home();
    }

    public void UpdateTime()
    {
        // Nothing is shown before the first Set, so there is no timer to update.
        if (mService == null)
        {
            return;
        }

        // Once hidden, the timer is not touched again until Set shows it for the next service.
        if (mBonusTime.gameObject.activeSelf == true)
        {
            if (mService.mTime <= 0)
            {
                mBonusTime.gameObject.SetActive(false);
            }
            else
            {
                mTime.text = Helper.ToTime(mService.mTime);
            }
        }
    }

    public void OnClient()
    {
        // Passing null as the order item opens the dialog with only Ok, so service time is not
        // frozen.
        Interface.mPanelOrderInfo.Set(mService, null);
        Interface.mPanelOrderInfo.Show();

        Audio.Play(SoundType.Tap);
    }
}
