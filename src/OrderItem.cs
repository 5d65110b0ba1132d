/*
 * Draws one order card from a Service: the car with its color overlay, the client, a row of
 * part-group counts with the order time, player and workshop points, level, cash, a fast badge and
 * a countdown. Set(Service) binds and lays out the card. The no-argument Set only applies the
 * new-order highlight. UpdateTime advances the countdown by one and reports whether time remains.
 * Awake must run first to cache the child widgets by path and record where the group row starts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Experimental.Director;
using System;

public class OrderItem : MonoBehaviour
{
    [NonSerialized]
    public Service mService;

    private Image           mBackground;
    private Image           mCar, mCarColor;
    private Image           mClient;
    /// <summary>
    /// Indexed by EPartGroup value; Awake fills the Chassis, Engine and Wheel slots.
    /// </summary>
    private RectTransform[] mServices = new RectTransform[(int)EPartGroup.Count];
    private Text[]          mServicesCount = new Text[(int)EPartGroup.Count];
    private Transform       mBonusTime;
    private Text            mBonusTimeCount;
    private Image           mPlayer, mWorkshop;
    private Text            mPlayerPoints;
    private Text            mWorkshopPoints;
    private Image           mFast;
    private Text            mLevel;
    private Text            mCash;
    private Text            mAvailableTime;
    private Animator        mAvailableTimeAnim;
    /// <summary>
    /// Set once the countdown reaches 30, so the warning color and animation start only once per
    /// order.
    /// </summary>
    private bool            mTimeIsEnding = false;
    private Vector3         mServicesStart;

    void Awake()
    {
        mBackground        = GetComponent<Image>();
        mCar               = transform.Find("Car").GetComponent<Image>();
        mCarColor          = transform.Find("Car/Color").GetComponent<Image>();
        mClient            = transform.Find("Client").GetComponent<Image>();
        mFast              = transform.Find("Fast").GetComponent<Image>();

        mServices[(int)EPartGroup.Chassis] = transform.Find("Services/Chassis").GetComponent<RectTransform>();
        mServicesCount[(int)EPartGroup.Chassis] = transform.Find("Services/Chassis/Count").GetComponent<Text>();
        mServices[(int)EPartGroup.Engine] = transform.Find("Services/Engine").GetComponent<RectTransform>();
        mServicesCount[(int)EPartGroup.Engine] = transform.Find("Services/Engine/Count").GetComponent<Text>();
        mServices[(int)EPartGroup.Wheel] = transform.Find("Services/Wheel").GetComponent<RectTransform>();
        mServicesCount[(int)EPartGroup.Wheel] = transform.Find("Services/Wheel/Count").GetComponent<Text>();
        mBonusTime         = transform.Find("Services/BonusTime");
        mBonusTimeCount    = transform.Find("Services/BonusTime/Count").GetComponent<Text>();

        mPlayer            = transform.Find("Player").GetComponent<Image>();
        mPlayerPoints      = transform.Find("Player/Points").GetComponent<Text>();
        mWorkshop          = transform.Find("Workshop").GetComponent<Image>();
        mWorkshopPoints    = transform.Find("Workshop/Points").GetComponent<Text>();
        mLevel             = transform.Find("Level/Count").GetComponent<Text>();
        mCash              = transform.Find("Cash").GetComponent<Text>();
        mAvailableTime     = transform.Find("AvailableTime").GetComponent<Text>();
        mAvailableTimeAnim = mAvailableTime.GetComponent<Animator>();

        for (int i = 0; i < mServices.Length; i++) mServices[i].gameObject.SetActive(false);
        // Read in Awake because Set later moves these slots; every layout starts again from this
        // designed position.
        mServicesStart = mServices[0].localPosition;
    }

    public void Set(Service service)
    {
        mService = service;

        // A reused card may still show groups from its last order, so all slots are hidden before
        // this order's groups are shown.
        for (int i = 0; i < mServices.Length; i++) mServices[i].gameObject.SetActive(false);

        mCar.sprite = Content.GetCar(mService.mCar, false);
        mCarColor.sprite = Content.GetCar(mService.mCar, true);
        mCarColor.color = mService.mColor;
        mClient.sprite = Content.GetClient(mService.mClient);

        // Slot 0's designed position is the start of the row; the visible groups are laid out from
        // left to right beginning there.
        int x = (int)mServicesStart.x;
        int y = (int)mServicesStart.y;
        for (int i = 0; i < mService.mGroupsCount; i++)
        {
            mServices[mService.mGroups[i]].gameObject.SetActive(true);
            mServicesCount[mService.mGroups[i]].text = mService.GetUnitsToFix(mService.mGroups[i]).ToString();
            mServices[mService.mGroups[i]].localPosition = new Vector3(x, y, 0);
            // The next slot starts after this icon's width, half the count text's preferred width,
            // and a 10-unit gap. Example: start x 0, width 40 and text width 12 give 0 + 40 + 6 +
            // 10 = 56.
            x += (int)mServices[mService.mGroups[i]].rect.width + (int)(mServicesCount[mService.mGroups[i]].preferredWidth * 0.5f) + 10;
        }
        // The time badge sits another 10 units past the end of the last group.
        mBonusTime.localPosition = new Vector3(x + 10, y, 0);
        mBonusTimeCount.text = Helper.ToTime(mService.mTime);

        mPlayerPoints.text = mService.mPlayerPoints.ToString();
        // Moves the workshop points to the right of the player points: player x, plus its width,
        // plus half the points text width, plus 20.
        mWorkshop.transform.localPosition = new Vector3(mPlayer.transform.localPosition.x + mPlayer.rectTransform.sizeDelta.x + mPlayerPoints.preferredWidth * 0.5f + 20, mWorkshop.transform.localPosition.y, 0);
        mWorkshopPoints.text = mService.mWorkshopPoints.ToString();

        mLevel.text = mService.mPlayerLevel.ToString();
        mCash.text = Helper.ToCash(mService.mCash);

        mAvailableTime.text = Helper.ToTime(mService.mAvailableTime);
        // Resets the blinking warning from earlier use, so a reused item turns red again near its
        // new order's end.
        mTimeIsEnding = false;
        mAvailableTimeAnim.Stop();
        mAvailableTime.color = Color.white;

        if (mService.mFast > 0)
        {
            mFast.gameObject.SetActive(true);
            // A value of 1 picks the first fast icon; any larger value picks the second.
            mFast.sprite = mService.mFast == 1 ? Content.mIconFast1 : Content.mIconFast2;
            mFast.SetNativeSize();
        }
        else
        {
            mFast.gameObject.SetActive(false);
        }
    }

    public void Set()
    {
        mBackground.color = mService.mNew ? Content.mColorNew : Color.white;
    }

    /// <summary>
    /// Each call takes one unit off the order's available time and redraws it. Example: 31 becomes
    /// 30, starts the red blinking warning and returns true; 1 becomes 0 and returns false.
    /// </summary>
    public bool UpdateTime()
    {
        mService.mAvailableTime--;
        mAvailableTime.text = Helper.ToTime(mService.mAvailableTime);
        if (!mTimeIsEnding && mService.mAvailableTime <= 30)
        {
            mTimeIsEnding = true;
            mAvailableTime.color = Color.red;
            mAvailableTimeAnim.Play("AvailableTimeIsEnding");
        }
        return mService.mAvailableTime > 0 ? true : false;
    }

    public void OnClick()
    {
        if (Tutorial.mActive) Tutorial.SetNext("Order");

        // Opening a new order clears its flag and highlight for good, so the no-argument Set then
        // draws it plain.
        if (mService.mNew)
        {
            mBackground.color = Color.white;
            mService.mNew = false;
        }

        Interface.mPanelOrderInfo.Set(mService, this);
        Interface.mPanelOrderInfo.Show();
        Audio.Play(SoundType.Tap);
    }
}
