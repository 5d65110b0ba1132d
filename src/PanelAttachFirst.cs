/*
 * Confirmation popup for attaching a unit to the player's car. Set shows the unit's part icon
 * tinted by its status, and OnAttach closes the popup before handing the stored unit to
 * Player.mCar.AttachUnit.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelAttachFirst : Panel
{
	private Unit mUnit;
	private Image mPart;
	private Image mIcon;
	private Text mInfo;

	public PanelAttachFirst()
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
		mInfo.text = Localization.Get(ETranslate.CarUnitAttachedFirst);
	}

	/// <summary>
	/// Set must run before OnAttach, since mUnit is only assigned here. A status outside the four
	/// handled cases leaves the tint from the previous unit.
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

	public void OnAttach()
	{
		Hide();

		Player.mCar.AttachUnit(mUnit);
		
		Audio.Play(SoundType.Tap);
	}

	public void OnCancel()
	{
		Hide();

		Audio.Play(SoundType.Tap);
	}
}
