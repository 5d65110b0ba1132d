/*
 * Twelve placements for laying out an element, with None last.
 */
using UnityEngine;

public enum EAlign
{
	Left,
	Right,
	Up,
	Down,
	Center,
	CenterH,
	CenterV,
	LeftUp,
	RightUp,
	LeftDown,
	RightDown,
	None
}
