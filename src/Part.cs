using UnityEngine;

public enum EPartGroup
{
	Chassis,
	Engine,
	Wheel,
    /// <summary>
    /// Count is 3, the number of groups, and None follows it at 4.
    /// </summary>
    Count,
    None
}

public enum EPartRepair
{
    Normal,
    Vulcanization,
}

public enum EPartWrench
{
	None,
	Normal,
	Secket,
}
