/*
 * Shows one part in a shop list with its icon, price, lock level, owned count and delivery
 * countdown. Awake caches the child widgets, so it must run before any other method. Set(Part)
 * then binds the part and links the part back to this item. Set() switches between the locked and
 * buyable look by comparing levels. BeginDelivery, SetDeliveryTime and EndDelivery show, refresh
 * and hide the delivery labels. A click opens either a coin panel to speed up a pending delivery
 * or the purchase panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PartItem : MonoBehaviour
{
	/// <summary>
	/// Bound by Set(Part), and every other method reads it, so Set(Part) must come first.
	/// </summary>
	[System.NonSerialized]
	public Part mPart;

	[System.NonSerialized]
	public Button mButton;
	
	private Image mIcon;

	private Image mLevel;
	private Text mLevelCount;

	private Image mPrice;
	private Text mPriceCount;

	private Text mCount;

	private Text mDeliveryCount;
	
	private Text mDeliveryTime;
	
	void Awake()
	{
		mButton = GetComponent<Button>();
		
		mIcon         = transform.Find("Icon").GetComponent<Image>();
		
		mLevel        = transform.Find("Level").GetComponent<Image>();
		mLevelCount   = transform.Find("Level/Count").GetComponent<Text>();

		mDeliveryCount = transform.Find("DeliveryCount").GetComponent<Text>();
		mDeliveryTime  = transform.Find("DeliveryTime").GetComponent<Text>();
		
		mPrice        = transform.Find("Price").GetComponent<Image>();
		mPriceCount   = transform.Find("Price/Count").GetComponent<Text>();
		
		mCount        = transform.Find("Count").GetComponent<Text>();

		// The level badge and delivery labels start hidden. Set reveals the badge for locked
		// parts, and BeginDelivery reveals the delivery labels.
		mLevel.gameObject.SetActive(false);
		mDeliveryCount.gameObject.SetActive(false);
		mDeliveryTime.gameObject.SetActive(false);
	}

	public void Set(Part part)
	{
		mPart = part;
		mPart.mItem = this;
		
		mIcon.sprite = Content.GetPart(part.mIcon);
		mIcon.SetNativeSize();

		mPriceCount.text = Helper.ToNumber(mPart.mPrice);
		
		Set();
	}
	
	public void Set()
	{
		// A part is locked when the player's level is below its level. For example, player 3 with
		// part 5 disables the button and shows "5" instead of the price, while player 5 with part
		// 5 is buyable.
		if (Player.mLevel < mPart.mLevel) 
		{
			mButton.interactable = false;

			mPrice.gameObject.SetActive(false);
			mLevel.gameObject.SetActive(true);
			
			mLevelCount.text = mPart.mLevel.ToString();
		}
		else 
		{
			mButton.interactable = true;
			
			mPrice.gameObject.SetActive(true);
			mLevel.gameObject.SetActive(false);
		}
		
		SetCount();
	}
	
	public void SetCount()
	{
		// A count of zero or below shows an empty label rather than "0".
		mCount.text = mPart.mCount > 0 ? mPart.mCount.ToString() : string.Empty;
	}
	
	public void BeginDelivery()
	{
		mDeliveryCount.gameObject.SetActive(true);
		mDeliveryTime.gameObject.SetActive(true);
		
		mDeliveryCount.text = mPart.mDeliveryCount.ToString();
		SetDeliveryTime();
	}
	
	public void SetDeliveryTime()
	{
		mDeliveryTime.text = Helper.ToMinutesTime(mPart.mDeliveryTime);
	}
	
	public void EndDelivery()
	{
		mDeliveryCount.gameObject.SetActive(false);
		mDeliveryTime.gameObject.SetActive(false);
		
		SetCount();
	}

	public void OnClick()
	{
		// During the tutorial a click only counts when the tutorial waits for "PartSelected", and
		// then it advances the tutorial. At any other step the click is ignored.
		if (Tutorial.mActive)
		{
			if (Tutorial.mContinue == "PartSelected") Tutorial.SetNext("PartSelected");
			else return;
		}
		
		if (mPart.mDeliveryTime > 0)
		{
			Interface.mPanelCoins.SetPart(ETranslate.CoinsDelivery, Player.mCoinsDelivery, mPart, OnFasterOk, null);
			Interface.mPanelCoins.Show();
		}
		else
		{
			Interface.mPanelPartBuy.Set(mPart, null, null);
			Interface.mPanelPartBuy.Show();
		}
	}
	
	public void OnFasterOk()
	{
		// Passing a negative amount deducts the fixed speed-up fee before the delivery is hurried.
		Player.SetCoins(-Player.mCoinsDelivery);
		mPart.DeliveryFaster();
	}
}
