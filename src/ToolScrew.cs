using UnityEngine;

/// <summary>
/// Unscrewing a unit that is screwed on: a tap on the toolbox opens it, and with the wrench that
/// fits taken, each tap on the unit turns one screw out. The last one detaches the unit, the same
/// way as the panel's coin button. It sits on the car (Player.mToolScrew).
/// </summary>
public class ToolScrew : MonoBehaviour
{
	public Unit mUnit;
	/// <summary>
	/// The wrench the unit's screws take.
	/// </summary>
	public EToolSize mSize;

	int mScrews = 4;
	int mCount;
	bool mTouch;

	void Awake()
	{
		Player.mToolScrew = this;
	}

	public void Set(Unit unit)
	{
		mUnit = unit;
		mSize = unit.mWrenchSize;
		mCount = 0;
		mTouch = false;
		Player.mTool = null;
		Interface.mPanelUnitWrench.Show();
		// The size of the wrench to take: S16 shows 16.
		Interface.mPanelUnitWrench.SetNumber(int.Parse(mSize.ToString().Substring(1)));
	}

	public void Stop()
	{
		mUnit = null;
		Player.mToolbox.Close();
		Interface.mPanelUnitWrench.Hide();
	}

	public void WrenchCorrected()
	{
		Car.mPlace = ECarPlace.ToolScrew;
		Interface.mPanelUnitWrench.SetPercent(mCount, mScrews);
	}

	void Update()
	{
		if (mUnit == null || Panel.mShowed.Count > 0)
		{
			mTouch = false;
			return;
		}
		if (GameInput.GetTap(ref mTouch))
		{
			RaycastHit hit;
			if (!Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out hit))
			{
				return;
			}
			if (hit.collider.transform == Player.mToolbox.transform)
			{
				if (!Player.mToolbox.mOpen)
				{
					Player.mToolbox.Open();
					Audio.Play(SoundType.Tap);
					if (Tutorial.mActive)
					{
						Tutorial.SetNext("Toolbox");
					}
				}
			}
			else if (hit.collider.gameObject == mUnit.mCollider && Player.mTool != null && Player.mTool.mSize == mSize && !Player.mToolbox.mOpen)
			{
				mCount++;
				Interface.mPanelUnitWrench.SetPercent(mCount, mScrews);
				Audio.Play(SoundType.Tap);
				if (mCount >= mScrews)
				{
					Done();
				}
			}
		}
	}

	public void Done()
	{
		Unit unit = mUnit;
		Player.mCar.ShowBack();
		Player.mCar.Detach(unit);
		if (Tutorial.mActive)
		{
			Tutorial.SetNext("ScrewDone");
		}
	}
}
