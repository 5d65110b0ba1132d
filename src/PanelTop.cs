/*
 * Top bar that shows cash, coins and both level progress figures, and controls the main buttons
 * and bonus timer, which it finds elsewhere in the interface by path. Each Set method rewrites one
 * figure from Player and must be called when that value changes; Start fills them all once.
 * SetButtons toggles the main buttons together. The On handlers play a tap and open the matching
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelTop : MonoBehaviour
{
	/// <summary>
	/// Only SetServiceButton writes this. It lets SetButtons touch the service button only while
	/// the service is available.
	/// </summary>
	[System.NonSerialized]public bool mServiceEnabled; 

	Text mCash;
	Text mCoins;
	Text mPlayerLevel;
	Text mPlayerPoints;
	Text mWorkshopLevel;
	Text mWorkshopPoints;
	Text mPartName;

	[System.NonSerialized]public Button mStatistics;
	[System.NonSerialized]public Button mOptions;
	[System.NonSerialized]public Button mWorkshop;
	[System.NonSerialized]public Button mTasks;
	[System.NonSerialized]public Button mOrders;
	[System.NonSerialized]public Button mService;
	Image mServiceIcon;

	Animator mBonusTimer;
	Text mBonusTimerTime;

	void Awake ()
	{
		mCash = transform.Find ("Cash/Count").GetComponent <Text>();
		mCoins = transform.Find ("Coins/Count").GetComponent <Text>();
		mPlayerLevel = transform.Find ("Player/Level").GetComponent <Text>();
		mPlayerPoints = transform.Find ("Player/Level/Points").GetComponent <Text>();
		mWorkshopLevel = transform.Find ("Workshop/Level").GetComponent <Text>();
		mWorkshopPoints = transform.Find ("Workshop/Level/Points").GetComponent <Text>();
		mPartName = transform.Find ("PartName").GetComponent <Text>();

		// The statistics button is the Button on this object itself. The others are found by
		// absolute scene path, so renaming them in the hierarchy breaks these lookups.
		mStatistics = GetComponent <Button>();
		mOptions = GameObject.Find ("UI/CanvasInterface/MainButtons/Options").GetComponent <Button>();
		mWorkshop = GameObject.Find ("UI/CanvasInterface/MainButtons/Workshop").GetComponent <Button>();
		mTasks = GameObject.Find ("UI/CanvasInterface/MainButtons/Tasks").GetComponent <Button>();
		mOrders = GameObject.Find ("UI/CanvasInterface/MainButtons/Orders").GetComponent <Button>();
		mService = GameObject.Find ("UI/CanvasInterface/MainButtons/Service").GetComponent <Button>();
		mServiceIcon = GameObject.Find ("UI/CanvasInterface/MainButtons/Service/Icon").GetComponent <Image>();

		mBonusTimer = GameObject.Find ("UI/CanvasInterface/BonusTimer").GetComponent <Animator>();
		mBonusTimerTime = GameObject.Find ("UI/CanvasInterface/BonusTimer/Time").GetComponent <Text>();

		// The service button starts disabled and dimmed until SetServiceButton(true) is called.
		SetServiceButton (false);
	}

	void Start ()
	{
        SetCash ();
		SetCoins ();
		SetPlayerLevel ();
		SetWorkshopLevel ();
	}

	public void SetCash ()
	{
		mCash.text = Helper.ToNumber (Player.mCash);
	}

    public void SetCoins()
    {
		mCoins.text = Helper.ToNumber (Player.mCoins);
    }

	public void SetPlayerLevel ()
	{
		mPlayerLevel.text = Player.mLevel.ToString ();
		// Shown as "(progress/next)", for example "(40/100)".
		mPlayerPoints.text = "(" + Player.mLevelProgress + "/" + Player.mLevelNext + ")";
	}

	public void SetWorkshopLevel ()
	{
		mWorkshopLevel.text = Player.mWorkshopLevel.ToString ();
		mWorkshopPoints.text = "(" + Player.mWorkshopProgress + "/" + Player.mWorkshopNext + ")";
	}

	public void SetPartName (Part part)
	{
		mPartName.text = Localization.Get (part.mTranslate);
		mPartName.gameObject.SetActive (true);
	}

	public void ShowPartName (bool active)
	{
		mPartName.gameObject.SetActive (active);
	}

	public void SetButtons (bool active)
	{
        mStatistics.interactable = active;
		mOptions.interactable = active;
		mWorkshop.interactable = active;
		mTasks.interactable = active;
		mOrders.interactable = active;
		// While the service is disabled it stays non-interactable, even when active is true.
		if (mServiceEnabled)
		{
			mService.interactable = active;
		}
	}

	public void SetServiceButton (bool enable)
	{
		mServiceEnabled = enable;
		mService.interactable = enable;
		mServiceIcon.color = enable ? Color.white : Content.mColorDisabled;
	}

    public void SetPanelTopClock(bool active, int time)
    {
		// A zero or negative time leaves both the text and the visibility unchanged, so this
		// overload can't hide the timer; the one-argument overload can.
		if (time <= 0)
		{
			return;
		}

		mBonusTimerTime.text = Helper.ToTime (time);
		mBonusTimer.SetBool ("Show", active);
	}

	public void SetPanelTopClock(bool active)
    {
		mBonusTimer.SetBool ("Show", active);
    }

	public void SetPanelTopClockTime(int time)
    {
       mBonusTimerTime.text = Helper.ToTime (time);
    }

    public void OnStatistics ()
	{
		Audio.Play (SoundType.Tap);
		Interface.mPanelStatistics.Show ();
	}

	public void OnOptions ()
	{
		Audio.Play (SoundType.Tap);
		Interface.mPanelOptions.Show ();
	}

	public void OnWorkshop ()
	{
		Audio.Play (SoundType.Tap);
		Interface.mPanelWorkshop.Show ();
	}

	public void OnTasks ()
	{
		Audio.Play (SoundType.Tap);
		Interface.mPanelTasks.Show ();
		// Opening the list clears the green highlight that SetNewTask(true) sets.
		SetNewTask (false);
	}

	public void OnOrders ()
	{
		Audio.Play (SoundType.Tap);
		Interface.mPanelOrders.Show ();
		SetNewOrder (false);
	}

	public void OnService ()
	{
		Audio.Play (SoundType.Tap);
		Interface.mPanelService.Show ();
	}

	public void SetNewOrder (bool value)
	{
		// Green marks a new order; white restores the normal look.
		mOrders.image.color = value ? Color.green : Color.white;
	}

	public void SetNewTask (bool value)
	{
		mTasks.image.color = value ? Color.green : Color.white;
	}
}
