using UnityEngine;

/// <summary>
/// The tyre machine in the workshop (Player.mVulcanization). A detached yellow wheel is repaired in
/// steps: a tap puts the tyre in, a tap starts the air (the air panel ends it with AirDone), a tap
/// starts the balancing, which runs by itself. Done at the end, the same way as the panel's coin
/// button.
/// </summary>
public class Vulcanization : MonoBehaviour
{
	public Unit mUnit;

	int mStep;
	float mBalancing;
	float mBalancingTime = 2f;
	bool mTouch;

	void Awake()
	{
		Player.mVulcanization = this;
	}

	public void Set(Unit unit)
	{
		mUnit = unit;
		mStep = 0;
		mBalancing = 0f;
		mTouch = false;
		Interface.mPanelVulcanization.Show();
		Interface.mPanelVulcanization.SetPercent(false);
	}

	public void Stop()
	{
		mUnit = null;
		Interface.mPanelVulcanization.Hide();
		if (Interface.mPanelVulcanizationAir.gameObject.activeSelf)
		{
			Interface.mPanelVulcanizationAir.HideSilent();
		}
	}

	void Update()
	{
		if (mUnit == null || Panel.mShowed.Count > 0)
		{
			mTouch = false;
			return;
		}
		if (mStep == 4)
		{
			mBalancing += Time.deltaTime;
			Interface.mPanelVulcanization.SetPercent(Mathf.Min(mBalancing, mBalancingTime), mBalancingTime);
			if (mBalancing >= mBalancingTime)
			{
				if (Tutorial.mActive)
				{
					Tutorial.SetNext("Balanced");
				}
				Done();
			}
			return;
		}
		if (GameInput.GetTap(ref mTouch))
		{
			switch (mStep)
			{
				case 0:
					mStep = 1;
					Interface.mPanelVulcanization.SetIcon(2);
					Audio.Play(SoundType.Tap);
					if (Tutorial.mActive)
					{
						Tutorial.SetNext("TireIn");
					}
					break;
				case 1:
					mStep = 2;
					Interface.mPanelVulcanization.SetIcon(3);
					Interface.mPanelVulcanizationAir.Show();
					Audio.Play(SoundType.Tap);
					if (Tutorial.mActive)
					{
						Tutorial.SetNext("Air");
					}
					break;
				case 3:
					mStep = 4;
					Interface.mPanelVulcanization.SetPercent(true);
					Audio.Play(SoundType.Tap);
					if (Tutorial.mActive)
					{
						Tutorial.SetNext("Balancing");
					}
					break;
			}
		}
	}

	/// <summary>
	/// The air panel: the pressure is right.
	/// </summary>
	public void AirDone()
	{
		mStep = 3;
		Interface.mPanelVulcanization.SetIcon(4);
		if (Tutorial.mActive)
		{
			Tutorial.SetNext("AirDone");
		}
	}

	public void Done()
	{
		Unit unit = mUnit;
		unit.SetStatus(100);
		Player.SetVulcanized();
		Player.mCar.SetRepaired(unit);
		Player.mCar.ShowBack();
	}
}
