using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One unit of the car in the workshop, on the unit's object of the car's model. mService is set
/// only for the units of the order's groups.
/// </summary>
public class Unit : MonoBehaviour
{
	/// <summary>
	/// Units that are screwed on, by a part of their name, and the wrench size their screws take.
	/// Wheels are also the units repaired by vulcanization.
	/// </summary>
	static Dictionary<string, EToolSize> mScrewed = new Dictionary<string, EToolSize>();

	public UnitData mData;
	public ServiceUnit mService;
	public GameObject mGroup;
	public GameObject mCollider;
	public int mStatus;
	/// <summary>
	/// What the player knows: Unknown until diagnosed.
	/// </summary>
	public EUnitStatus mStatusType;
	/// <summary>
	/// The status the car came in with.
	/// </summary>
	public EUnitStatus mStatusBaseType;
	public bool mCanBeDetached;
	public bool mCanBeAttached;
	public int mBoughtByClient;
	public bool mDetached;
	public EPartWrench mWrench;
	public EToolSize mWrenchSize;
	public EPartRepair mRepair;
	/// <summary>
	/// The units that must come off before this one (mData.mRequired), and those this one must come
	/// off before.
	/// </summary>
	public List<Unit> mRequired = new List<Unit>();
	public List<Unit> mRequiredBy = new List<Unit>();
	/// <summary>
	/// Where the unit sits on the car.
	/// </summary>
	public Vector3 mPosition;

	public static void Init()
	{
		mScrewed = new Dictionary<string, EToolSize>();
		mScrewed.Add("Kolo", EToolSize.S16);
		mScrewed.Add("Tarcza", EToolSize.S12);
		mScrewed.Add("Alternator", EToolSize.S10);
		mScrewed.Add("Rozrusznik", EToolSize.S12);
	}

	public static EUnitStatus GetStatusType(int status)
	{
		if (status < Service.mRed)
		{
			return EUnitStatus.Red;
		}
		return status < Service.mYellow ? EUnitStatus.Yellow : EUnitStatus.Green;
	}

	public void Set(UnitData data, GameObject group, ServiceUnit service)
	{
		mData = data;
		mGroup = group;
		mService = service;
		mCollider = gameObject;
		mPosition = transform.localPosition;

		mStatus = mService != null ? mService.mStatus : 100;
		mStatusBaseType = GetStatusType(mStatus);
		mStatusType = EUnitStatus.Unknown;

		mWrench = EPartWrench.None;
		foreach (KeyValuePair<string, EToolSize> screwed in mScrewed)
		{
			if (name.IndexOf(screwed.Key) != -1)
			{
				mWrench = EPartWrench.Normal;
				mWrenchSize = screwed.Value;
			}
		}
		mRepair = name.IndexOf("Kolo") != -1 ? EPartRepair.Vulcanization : EPartRepair.Normal;
	}

	public void SetDiagnosed()
	{
		mStatusType = GetStatusType(mStatus);
		Player.mCar.SetDiagnostics();
		if (Tutorial.mActive)
		{
			Tutorial.SetNext("UnitDiagnosed");
		}
	}

	public void SetStatus(int status)
	{
		mStatus = status;
		mStatusType = GetStatusType(mStatus);
	}

	/// <summary>
	/// Fixed when its status is no longer below the yellow threshold.
	/// </summary>
	public bool IsFixed()
	{
		return mService == null || GetStatusType(mStatus) == EUnitStatus.Green;
	}

	public Color GetStatusColor()
	{
		switch (mStatusType)
		{
			case EUnitStatus.Red: return Color.red;
			case EUnitStatus.Yellow: return Color.yellow;
			case EUnitStatus.Green: return Color.green;
		}
		return Color.white;
	}

	public void SetCanBeDetached()
	{
		mCanBeDetached = GetFirstToDetach() == null;
	}

	public void SetCanBeAttached()
	{
		mCanBeAttached = GetFirstToAttach() == null;
	}

	/// <summary>
	/// The first still attached unit that has to come off before this one.
	/// </summary>
	public Unit GetFirstToDetach()
	{
		foreach (Unit unit in mRequired)
		{
			if (!unit.mDetached)
			{
				return unit;
			}
		}
		return null;
	}

	/// <summary>
	/// The first detached unit that lies under this one and has to go on before it.
	/// </summary>
	public Unit GetFirstToAttach()
	{
		foreach (Unit unit in mRequiredBy)
		{
			if (unit.mDetached)
			{
				return unit;
			}
		}
		return null;
	}

	/// <summary>
	/// The axis the unit slides out along, from mData.mDirection ("X", "-Y", ...).
	/// </summary>
	public Vector3 GetDirection()
	{
		float sign = mData.mDirection[0] == '-' ? -1f : 1f;
		switch (mData.mDirection[mData.mDirection.Length - 1])
		{
			case 'X': return new Vector3(sign, 0f, 0f);
			case 'Y': return new Vector3(0f, sign, 0f);
		}
		return new Vector3(0f, 0f, sign);
	}
}
