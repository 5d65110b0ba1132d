using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A car's unit list; each car class fills mUnits in its constructor.
/// </summary>
public class CarData
{
	/// <summary>
	/// The unit list of each car, indexed by (int)ECar.
	/// </summary>
	public static List<CarData> mList = new List<CarData>();

	public ECar mType;
	public List<UnitData> mUnits = new List<UnitData>();

	public static void Init()
	{
		mList = new List<CarData>();
		mList.Add(TownCar.mData);
		mList.Add(VanCar.mData);
		mList.Add(FamilyCar.mData);
		mList.Add(SportCar.mData);
		mList.Add(JeepCar.mData);
		mList.Add(PickupCar.mData);

		// Part.Init builds a new catalogue on every start, so the units look their parts up again.
		foreach (CarData car in mList)
		{
			foreach (UnitData unit in car.mUnits)
			{
				unit.mPart = Part.Get(unit.GetModel());
			}
		}
	}
}
