/*
 * Shows the payout breakdown after a service is finished and reveals it one figure at a time. Set
 * must be called before Show. It adds up the part refunds, the workshop bonus and the time bonus,
 * writes the total into the service's mCashSummary, and clears every figure so no old values show.
 * Show starts Counting, which fills the rows at 0.1 s intervals and then counts the total up. Only
 * after that is the Ok button enabled, and OnOk hides the panel and calls ServiceCompleteEnd on
 * the player's car.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class PanelServiceComplete : Panel
{
	[System.NonSerialized]public Service mService;
	[System.NonSerialized]public Button mOk;

	Text mCongratulationsTitle;
	Text mCashTitle;
	Text mPartsTitle;
	Text mBonusTitle;
	Text mTimeTitle;
	Text mWorkshopTitle;
	Text mSummaryTitle;
	Text mPlayerPoints;
	Text mWorkshopPoints;
	Text mCash;
	Text mParts;
	Text mBonusTime;
	Text mBonusWorkshop;
	Text mSummary;
	Image mOkIcon;

	/// <summary>
	/// Set works out these amounts and Counting reads them; mSummaryCashProcess is the total
	/// currently shown while it counts up.
	/// </summary>
	int mPartsCash;
	int mBonusTimeCash;
	int mBonusWorkshopCash;
	int mSummaryCashProcess;

	public override void Awake ()
	{
		base.Awake ();

		mCongratulationsTitle = transform.Find ("Congratulations").GetComponent <Text>();
		mCashTitle = transform.Find ("Cash").GetComponent <Text>();
		mPartsTitle = transform.Find ("Parts").GetComponent <Text>();
		mBonusTitle = transform.Find ("Bonus").GetComponent <Text>();
		mTimeTitle = transform.Find ("BonusTime").GetComponent <Text>();
		mWorkshopTitle = transform.Find ("BonusWorkshop").GetComponent <Text>();
		mSummaryTitle = transform.Find ("Summary").GetComponent <Text>();
		mPlayerPoints = transform.Find ("Player/Points").GetComponent <Text>();
		mWorkshopPoints = transform.Find ("Workshop/Points").GetComponent <Text>();
		mCash = transform.Find ("Cash/Count").GetComponent <Text>();
		mParts = transform.Find ("Parts/Cash").GetComponent <Text>();
		mBonusTime = transform.Find ("BonusTime/Cash").GetComponent <Text>();
		mBonusWorkshop = transform.Find ("BonusWorkshop/Cash").GetComponent <Text>();
		mSummary = transform.Find ("Summary/Cash").GetComponent <Text>();
		mOk = transform.Find ("Ok").GetComponent <Button>();
		mOkIcon = transform.Find ("Ok/Icon").GetComponent <Image>();
	}
	
	public override void Start ()
	{
		base.Start ();

		mCongratulationsTitle.text = Localization.Get (ETranslate.Congratulations);
		mCashTitle.text = Localization.Get (ETranslate.ServiceCash);
		mPartsTitle.text = Localization.Get (ETranslate.ServiceParts);
		mBonusTitle.text = Localization.Get (ETranslate.ServiceBonus);
		mTimeTitle.text = Localization.Get (ETranslate.ServiceBonusTime);
		mWorkshopTitle.text = Localization.Get (ETranslate.ServiceBonusWorkshop);
		mSummaryTitle.text = Localization.Get (ETranslate.ServiceSummary);
	}

	public void Set (Car car, Service service)
	{
		mService = service;

		mPartsCash = 0;
		foreach (Unit unit in car.mUnits)
		{
			// A unit adds its part price only if it has a service, is red, and was not bought by
			// the client. Every other unit adds nothing, so a car with no such unit gives 0.
			if (unit.mService != null && unit.mStatusBaseType == EUnitStatus.Red && unit.mBoughtByClient == 0)
			{
				mPartsCash += unit.mService.mData.mPart.mPrice;
			}
		}

		mBonusWorkshopCash = 0;
		// Workshop sets 2, 3 and 4 give 15%, 30% and 40% of the base cash, truncated. Any other
		// value gives no bonus. Example: a base of 1000 at set 3 gives 300.
		switch (Player.mWorkshopSet)
		{
		case 2: mBonusWorkshopCash = (int)(mService.mCash * 0.15f); break;
		case 3: mBonusWorkshopCash = (int)(mService.mCash * 0.3f); break;
		case 4: mBonusWorkshopCash = (int)(mService.mCash * 0.4f); break;
		}

		// Each remaining unit of time is worth 2 cash, so 45 left gives 90. Zero or negative time
		// gives no bonus.
		mBonusTimeCash = mService.mTime > 0 ? service.mTime * 2 : 0;

		mService.mCashSummary = mService.mCash + mPartsCash + mBonusTimeCash + mBonusWorkshopCash;

		mPlayerPoints.text = string.Empty;
		mWorkshopPoints.text = string.Empty;
		mCash.text = string.Empty;
		mParts.text = string.Empty;
		mBonusTime.text = string.Empty;
		mBonusWorkshop.text = string.Empty;
		mSummary.text = string.Empty;
		mSummaryCashProcess = 0;

		// Ok stays disabled until Counting ends, so the panel can't be closed while it counts.
		Interface.SetButton (mOk, mOkIcon, false);
	}

	public override void Show ()
	{
		base.Show ();

		StartCoroutine (Counting ());
	}

	IEnumerator Counting ()
    {
		mPlayerPoints.text = mService.mPlayerPoints.ToString ();
		yield return new WaitForSeconds (0.1f);

		mWorkshopPoints.text = mService.mWorkshopPoints.ToString ();
		yield return new WaitForSeconds (0.1f);

		mCash.text = Helper.ToCash (mService.mCash);
		yield return new WaitForSeconds (0.1f);

		mParts.text = Helper.ToCash (mPartsCash);
		yield return new WaitForSeconds (0.1f);

		mBonusTime.text = Helper.ToCash (mBonusTimeCash);
		yield return new WaitForSeconds (0.1f);

		mBonusWorkshop.text = Helper.ToCash (mBonusWorkshopCash);
		yield return new WaitForSeconds (0.1f);

		int step = 0;
		// Each pass adds 6% of the total, truncated, or 1 when that comes to 0. Example: a total
		// of 1000 adds 60 per step and takes 17 steps; a total of 10 adds 1 per step for 10 steps.
		while (mSummaryCashProcess < mService.mCashSummary)
		{
			step = (int)(mService.mCashSummary * 0.06f);
			mSummaryCashProcess += step == 0 ? 1 : step;
			mSummary.text = Helper.ToCash (mSummaryCashProcess);

			yield return new WaitForSeconds (0.02f);
		}
		
		// The last step can go past the total, so the exact figure is written once the loop ends.
		mSummary.text = Helper.ToCash (mService.mCashSummary);
		Interface.SetButton (mOk, mOkIcon, true);
    }

	public void OnOk ()
	{
		Hide ();
		Player.mCar.ServiceCompleteEnd ();
		Audio.Play (SoundType.Tap);
	}
}
