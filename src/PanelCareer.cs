/*
 * Popup for one career upgrade, used both to buy it and to switch to it once it is bought. Set
 * picks the mode from the career's bought flag, showing either the cash and coins purchase row or
 * Ok and Cancel with an optional change note. Purchases are confirmed through the shared message
 * popup. Its callback deducts the price, applies the upgrade through SetCareer, marks the career
 * bought and refreshes the list item.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelCareer : Panel
{
	/// <summary>
	/// Set stores the item here, and the purchase and Ok handlers read it, so Set must run before
	/// the panel is used.
	/// </summary>
	private CareerItem mCareerItem;
	private Text mName;
	private Text mInfo;
	private Text mInfoChange;
	
	private Transform mBuy;
	private Button mButtonCash;
	private Image mButtonCashIcon;
	private Text mCash;
	private Text mCoins;

	private Button mOk;
	private Button mCancel;
	
	public override void Awake()
	{
		base.Awake();

		mInfo = transform.Find("Info").GetComponent<Text>();
		mInfoChange = transform.Find("InfoChange").GetComponent<Text>();
		mName = transform.Find("Name").GetComponent<Text>();

		mBuy = transform.Find("Buy");
		mButtonCash = transform.Find("Buy/Cash").GetComponent<Button>();
		mButtonCashIcon = transform.Find("Buy/Cash/Icon").GetComponent<Image>();
		mCash = transform.Find("Buy/CashPrice/Count").GetComponent<Text>();
		mCoins = transform.Find("Buy/CoinsPrice/Count").GetComponent<Text>();

		mOk = transform.Find("Ok").GetComponent<Button>();
		mCancel = transform.Find("Cancel").GetComponent<Button>();
	}

	public void Set(CareerItem item)
	{
		mCareerItem = item;

		mName.text = Localization.Get(mCareerItem.mCareer.mName);
		// The description takes mCount as a format argument only when it is nonzero.
		mInfo.text = mCareerItem.mCareer.mCount != 0 ? Localization.Get(mCareerItem.mCareer.mInfo, mCareerItem.mCareer.mCount) : Localization.Get(mCareerItem.mCareer.mInfo);
		mInfoChange.gameObject.SetActive(false);

		// buy
		if (!mCareerItem.mCareer.mBought)
		{
			mBuy.gameObject.SetActive(true);
			mOk.gameObject.SetActive(false);
			mCancel.gameObject.SetActive(false);

			mCash.text = Helper.ToNumber(mCareerItem.mCareer.mCash);
			mCoins.text = Helper.ToNumber(mCareerItem.mCareer.mCoins);
			// Only the cash price is checked here. With 500 cash against a price of 800, the cash
			// button is tinted with the disabled color and made non-interactive. The coins price
			// is checked later in OnCoins.
			bool enough = Player.mCash >= mCareerItem.mCareer.mCash;
			mButtonCashIcon.color = mButtonCash.image.color = enough ? Color.white : Content.mColorDisabled;
			mButtonCash.interactable = enough;
		}
		// bought
		else
		{
			mBuy.gameObject.SetActive(false);
			mOk.gameObject.SetActive(true);
			mCancel.gameObject.SetActive(true);

			// Codes starting with B, T and V map to workshop, toolbox and vulcanization levels. If
			// the bought level differs from the player's current one, a change note appears and Ok
			// will switch to it. If it is already current, or the code is unknown, only Ok
			// remains.
			switch (mCareerItem.mCareer.mCode)
			{
				case "B1":
						if (Player.mWorkshopSet != 1)
						{
							ShowChange(ETranslate.CareerBuildingChange);
						}
						else
						{
							mCancel.gameObject.SetActive(false);
						}
						break;
				case "B2":
						if (Player.mWorkshopSet != 2)
						{
							ShowChange(ETranslate.CareerBuildingChange);
						}
						else
						{
							mCancel.gameObject.SetActive(false);
						}
						break;
				case "B3":
						if (Player.mWorkshopSet != 3)
						{
							ShowChange(ETranslate.CareerBuildingChange);
						}
						else
						{
							mCancel.gameObject.SetActive(false);
						}
						break;
				case "B4":
						if (Player.mWorkshopSet != 4)
						{
							ShowChange(ETranslate.CareerBuildingChange);
						}
						else
						{
							mCancel.gameObject.SetActive(false);
						}
						break;
				case "T1":
						if (Player.mToolboxSet != 1)
						{
							ShowChange(ETranslate.CareerToolboxChange);
						}
						else
						{
							mCancel.gameObject.SetActive(false);
						}
						break;
				case "T2":
						if (Player.mToolboxSet != 2)
						{
							ShowChange(ETranslate.CareerToolboxChange);
						}
						else
						{
							mCancel.gameObject.SetActive(false);
						}
						break;
				case "T3":
						if (Player.mToolboxSet != 3)
						{
							ShowChange(ETranslate.CareerToolboxChange);
						}
						else
						{
							mCancel.gameObject.SetActive(false);
						}
						break;
				case "V1":
						if (Player.mVulcanizationSet != 1)
						{
							ShowChange(ETranslate.CareerVulcanizationChange);
						}
						else
						{
							mCancel.gameObject.SetActive(false);
						}
						break;
				case "V2":
						if (Player.mVulcanizationSet != 2)
						{
							ShowChange(ETranslate.CareerVulcanizationChange);
						}
						else
						{
							mCancel.gameObject.SetActive(false);
						}
						break;
				case "V3":
						if (Player.mVulcanizationSet != 3)
						{
							ShowChange(ETranslate.CareerVulcanizationChange);
						}
						else
						{
							mCancel.gameObject.SetActive(false);
						}
						break;
				default:
						mCancel.gameObject.SetActive(false);
						break;
			}
		}
	}

	/// <summary>
	/// Applies the numeric level behind a career code to Player, and unknown codes are ignored. It
	/// is called on purchase and from OnOk when switching.
	/// </summary>
	public void SetCareer(string code)
	{
		switch (code)
		{
			case "B1":
					Player.SetWorkshopType(1);
					break;
			case "B2":
					Player.SetWorkshopType(2);
					break;
			case "B3":
					Player.SetWorkshopType(3);
					break;
			case "B4":
					Player.SetWorkshopType(4);
					break;
			case "T1":
					Player.SetToolboxType(1);
					break;
			case "T2":
					Player.SetToolboxType(2);
					break;
			case "T3":
					Player.SetToolboxType(3);
					break;
			case "V1":
					Player.SetVulcanizationType(1);
					break;
			case "V2":
					Player.SetVulcanizationType(2);
					break;
			case "V3":
					Player.SetVulcanizationType(3);
					break;
		}
	}

	private void ShowChange(ETranslate translate)
	{
		mInfoChange.gameObject.SetActive(true);
		mInfoChange.text = Localization.Get(translate);
	}

	/// <summary>
	/// There is no balance check here, because the cash button is only interactable when the player
	/// can afford the price.
	/// </summary>
	public void OnCash()
	{
		Hide();
		
		Interface.mPanelMessage.SetQuestion(ETranslate.QuestionBuy, SetBoughtCash, null);
		Interface.mPanelMessage.Show();

		Audio.Play(SoundType.Tap);
	}

	public void OnCoins()
	{
		Hide();
		
		// When coins run short, cancelling the not-enough popup reopens this panel through
		// OnCoinsBuyCancel.
		if (Player.mCoins >= mCareerItem.mCareer.mCoins)
		{
			Interface.mPanelMessage.SetQuestion(ETranslate.QuestionBuy, SetBoughtCoins, null);
			Interface.mPanelMessage.Show();
		}
		else
		{
			Hide();

			Interface.mPanelCoins.SetNotEnough(OnCoinsBuyCancel);
			Interface.mPanelCoins.Show();
		}

		Audio.Play(SoundType.Tap);
	}

	public void OnCoinsBuyCancel()
	{
		Show();
	}

	public void SetBoughtCash()
	{ 
		SetBought(true);
	}

	public void SetBoughtCoins()
	{ 
		SetBought(false); 
	}

	/// <summary>
	/// The steps run in order: the price is deducted, the level applied, the career flagged bought,
	/// and the list item refreshed so it shows the new state.
	/// </summary>
	public void SetBought(bool cash)
	{
		if (cash)
		{
			Player.SetCash(-mCareerItem.mCareer.mCash);
		}
		else
		{
			Player.SetCoins(-mCareerItem.mCareer.mCoins);
		}

		SetCareer(mCareerItem.mCareer.mCode);

		mCareerItem.mCareer.Bought();
		mCareerItem.Set();
	}

	public void Resignation()
	{
		Player.mCar.ServiceResignation();
	}

	public void OnOk()
	{
		// The change note is only visible for a bought career that is not the current one, so Ok
		// switches levels only in that case.
		if (mInfoChange.IsActive())
		{
			SetCareer(mCareerItem.mCareer.mCode);
		}
		
		Hide();
		
		Audio.Play(SoundType.Tap);
	}

	public void OnCancel()
	{
		Hide();

		Audio.Play(SoundType.Tap);
	}
}
