/*
 * Unit states; Unknown is zero and is the state diagnostics can still reveal.
 */
using UnityEngine;

public enum EUnitStatus
{
	Unknown,
	Red,
	Yellow,
	Green
}
