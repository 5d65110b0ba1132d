/*
 * Confirmation popup for detaching a unit from the player's car. Confirming closes the popup and
 * passes the stored unit to Player.mCar.DetachCheckByScrew.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelDetachFirst : Panel
{
	private Unit mUnit;
	private Image mPart;
	private Image mIcon;
	private Text mInfo;

	public PanelDetachFirst()
	{
	}

	public override void Awake()
	{
		base.Awake();
		
		mPart = transform.Find("Part").GetComponent<Image>();
		mIcon = transform.Find("Part/Icon").GetComponent<Image>();
		mInfo = transform.Find("Info").GetComponent<Text>();
	}

	public override void Start()
	{
		base.Start();
		mInfo.text = Localization.Get(ETranslate.CarUnitDetachedFirst);
	}

	/// <summary>
	/// Must run before OnDetach, since it stores mUnit. The icon comes from the unit's service part
	/// data and the tint from its status, and any other status keeps the previous tint.
	/// </summary>
	public void Set(Unit unit)
	{
		mUnit = unit;
		mIcon.sprite = Content.GetPart(unit.mService.mData.mPart.mIcon);
		mIcon.SetNativeSize();
		
		switch (mUnit.mStatusType)
		{
			case EUnitStatus.Green: 
					mPart.color = Content.mColorPartGreen;
					break;
			case EUnitStatus.Yellow: 
					mPart.color = Content.mColorPartYellow;
					break;
			case EUnitStatus.Red: 
					mPart.color = Content.mColorPartRed;
					break;
			case EUnitStatus.Unknown:
					mPart.color = Content.mColorPartGray;
					break;
		}
	}

	public void OnDetach()
	{
		Hide();

		Player.mCar.DetachCheckByScrew(mUnit);
		
		Audio.Play(SoundType.Tap);
	}

	public void OnCancel()
	{
		Hide();

		Audio.Play(SoundType.Tap);
	}
}
