/*
 * Side panel of actions for the car under service: paid diagnostics, the detached-parts list, the
 * group view and resignation. Paid and destructive actions go through the shared popups
 * mPanelCoins and mPanelMessage, which call back into the private methods here only when the
 * player confirms.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelCar : PanelSide
{
	[System.NonSerialized]
	public ServiceUnit mUnit;
	[System.NonSerialized]
	public Button mDiagnostics;
	[System.NonSerialized]
	public Button mDetached;
	[System.NonSerialized]
	public Button mResignation;
	[System.NonSerialized]
	public Button mGroup;
	private Image mDiagnosticsIcon;
	private Image mDetachedIcon;

	public PanelCar()
	{
	}

	public override void Awake()
	{
		base.Awake();
		
		mDiagnostics = transform.Find("Diagnostics").GetComponent<Button>();
		mDiagnosticsIcon = transform.Find("Diagnostics/Icon").GetComponent<Image>();
		mDetached = transform.Find("Detached").GetComponent<Button>();
		mDetachedIcon = transform.Find("Detached/Icon").GetComponent<Image>();
		mGroup = transform.Find("Group").GetComponent<Button>();
		mResignation = transform.Find("Resignation").GetComponent<Button>();
		// The group button starts hidden and the detached button disabled until callers enable
		// them.
		mGroup.gameObject.SetActive(false);

		SetDetached(false);
	}

	public void Set(ServiceUnit unit)
	{
		mUnit = unit;
	}

	public void SetDetached(bool active)
	{
		Interface.SetButton(mDetached, mDetachedIcon, active);
	}

	public void SetDiagnostics(bool active)
	{
		Interface.SetButton(mDiagnostics, mDiagnosticsIcon, active);
	}

	/// <summary>
	/// Keeps exactly one of the Group and Resignation buttons visible.
	/// </summary>
	public void SetGroup(bool group)
	{
		mGroup.gameObject.SetActive(group);
		mResignation.gameObject.SetActive(!group);
	}

	public void OnGroup()
	{
		Player.mCar.ShowBack();

		Audio.Play(SoundType.Tap);
	}

	/// <summary>
	/// The price depends on the selection: with no group selected in Car the full-diagnostics price
	/// is offered, otherwise the group price. The coins popup checks the balance before it calls
	/// back.
	/// </summary>
	public void OnDiagnostics()
	{
		// full
		if (Car.mSelectedGroup == null)
		{
			Interface.mPanelCoins.SetCount(ETranslate.CarDiagnosticFull, Player.mCoinsCarDiagnosticsFull, DiagnosticsFull, null);
			Interface.mPanelCoins.Show();		
		}
		// group
		else
		{
			Interface.mPanelCoins.SetCount(ETranslate.CarDiagnosticGroup, Player.mCoinsCarDiagnosticsGroup, DiagnosticsGroup, null);
			Interface.mPanelCoins.Show();		
		}

		Audio.Play(SoundType.Tap);
	}

	/// <summary>
	/// Runs as the coins popup's confirm callback, so the coins are deducted here and not by the
	/// popup.
	/// </summary>
	private void DiagnosticsFull()
	{
		Player.SetCoins(-Player.mCoinsCarDiagnosticsFull);
		Interface.mPanelDiagnostics.Show();
	}

	private void DiagnosticsGroup()
	{
		Player.SetCoins(-Player.mCoinsCarDiagnosticsGroup);
		Interface.mPanelDiagnostics.Show();
	}

	public void OnDetached()
	{
		Interface.mPanelDetached.Show();
		
		Audio.Play(SoundType.Tap);
		
		if (Tutorial.mActive)
		{
			Tutorial.SetNext("Detached");
		}
	}

	public void OnResignation()
	{
		Interface.mPanelMessage.SetQuestion(ETranslate.Resignation, Resignation, null);
		Interface.mPanelMessage.Show();

		Audio.Play(SoundType.Tap);
	}

	private void Resignation()
	{
		Player.mCar.ServiceResignation();
	}
}
