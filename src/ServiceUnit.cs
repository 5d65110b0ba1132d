/*
 * Pairs unit data with a random status from Service.mYellow to 99.
 */
using UnityEngine;

public class ServiceUnit {
	public UnitData mData;
	public int mStatus;

	public ServiceUnit(UnitData data) {
		mData = data;
		mStatus = Random.Range(Service.mYellow, 100);
	}
}
