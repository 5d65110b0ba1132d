/*
 * Shared coin-spending popup. Callers set it up with SetCount, SetPart, SetCareer or SetNotEnough,
 * then call Show. OnCoins checks the balance and runs the ok callback, and that callback does the
 * actual deduction. A failed check turns the popup into a not-enough prompt, whose next press
 * opens the coins shop.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelCoins : Panel
{
	public delegate void EventCoins();

	private Text mQuestion;
	private Text mTime;
	[System.NonSerialized]
	public int mCount;
	[System.NonSerialized]
	public Part mPart;
	[System.NonSerialized]
	public Career mCareer;
	private bool mAsking = true;

	private EventCoins onOk;
	private EventCoins onCancel;
	
	public override void Awake()
	{
		base.Awake();
		mQuestion = transform.Find("Question").GetComponent<Text>();
		mTime = transform.Find("Time").GetComponent<Text>();
	}

	public override void Hide()
	{
		base.Hide();
		mPart = null;
		mCareer = null;
	}

	public void SetCount(ETranslate translate, int count, EventCoins ok, EventCoins cancel)
	{
		Set(translate, true, ok, cancel, false, count);
	}

	public void SetPart(ETranslate translate, int count, Part part, EventCoins ok, EventCoins cancel)
	{
		// Set clears mPart, so the part is assigned after it, not before.
		Set(translate, true, ok, cancel, true, count);

		mPart = part;
		if (mPart != null)
		{
			mTime.text = Helper.ToTime(mPart.mDeliveryTime);
		}
	}

	public void SetCareer(ETranslate translate, int count, Career career, EventCoins ok, EventCoins cancel)
	{
		Set(translate, true, ok, cancel, true, count);

		mCareer = career;
		if (mCareer != null)
		{
			mTime.text = Helper.ToTime(mCareer.mWorkingTime);
		}
	}

	public void SetNotEnough(EventCoins cancel)
	{
		Set(ETranslate.CoinsNotEnought, false, null, cancel, false, 0);
	}

	private void Set(ETranslate translate, bool asking, EventCoins ok, EventCoins cancel, bool time, int count)
	{
		// A count of zero, as SetNotEnough passes, swaps in the not-enough text regardless of
		// translate.
		mQuestion.text = count > 0 ? Localization.Get(translate, count) : Localization.Get(ETranslate.CoinsNotEnought);
		mAsking = asking;
		onOk = ok;
		onCancel = cancel;
		mCount = count;
		mPart = null;
		mCareer = null;
		mTime.gameObject.SetActive(time);
	}

	/// <summary>
	/// Refreshes the countdown for a tracked part delivery or career working time, and closes the
	/// popup once it reaches zero.
	/// </summary>
	public void UpdateTime()
	{
		if (!isActiveAndEnabled) return;

		if (mPart != null)
		{
			mTime.text = Helper.ToTime(mPart.mDeliveryTime);
			if (mPart.mDeliveryTime <= 0)
			{
				Hide();
			}
		}

		if (mCareer != null)
		{
			mTime.text = Helper.ToTime(mCareer.mWorkingTime);
			if (mCareer.mWorkingTime <= 0)
			{
				Hide();
			}
		}
	}

	public void OnCoins()
	{
		if (mAsking)
		{
			// Take mCount 50 with 30 coins: the check fails, the text changes and mAsking goes
			// false. The next press then clears Service.mTimeFreeze and opens the workshop coins
			// view.
			if (Player.mCoins >= mCount)
			{
				Hide();
				if (onOk != null)
				{
					onOk();
				}
			}
			else
			{
				mAsking = false;
				mQuestion.text = Localization.Get(ETranslate.CoinsNotEnought);
			}
		}
		else
		{
			Hide();
			Service.mTimeFreeze = false;
			Interface.ShowWorkshopCoins();
		}
	}

	public void OnCancel()
	{
		Hide();
		if (onCancel != null)
		{
			onCancel();
		}
	}
}
