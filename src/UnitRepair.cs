using UnityEngine;

/// <summary>
/// Repairing a detached yellow unit by hand: each tap works the damage off, a drag in reposition
/// mode turns the unit instead. Done at 100 %, the same way as the panel's coin button.
/// </summary>
public class UnitRepair : MonoBehaviour
{
	public static UnitRepair mRepair;
	public static Unit mUnit;
	public static bool mReposition;

	bool mTouch;

	public static void Init()
	{
		mRepair = null;
		mUnit = null;
		mReposition = false;
	}

	public void Set(Unit unit)
	{
		mUnit = unit;
		mTouch = false;
		Interface.mPanelUnitRepair.SetType(Random.Range(0, 2));
		Interface.mPanelUnitRepair.SetStatus(unit);
		Interface.mPanelUnitRepair.Show();
	}

	public void Stop()
	{
		mUnit = null;
		Interface.mPanelUnitRepair.Hide();
	}

	void Update()
	{
		if (mUnit == null || Panel.mShowed.Count > 0)
		{
			mTouch = false;
			return;
		}
		// A finger held down turns the unit while repositioning.
		if (mTouch && mReposition && GameInput.IsDown())
		{
			mUnit.transform.RotateAround(mUnit.transform.position, Vector3.up, GameInput.GetDeltaPos(GameInput.GetPosition()).x);
		}
		else if (GameInput.GetTap(ref mTouch))
		{
			if (!mReposition)
			{
				// Each tap adds a tenth of Player.mRepairingSpeed (10 at 100).
				mUnit.SetStatus(Mathf.Min(100, mUnit.mStatus + Player.mRepairingSpeed / 10));
				Interface.mPanelUnitRepair.SetStatus(mUnit);
				Audio.Play(SoundType.Tap);
				if (mUnit.mStatus >= 100)
				{
					Player.mCar.SetRepaired(mUnit);
					Player.mCar.ShowBack();
				}
			}
		}
	}
}
