/*
 * Tool kinds and tool sizes; EToolSize runs from S16 down to S6.
 */
using UnityEngine;

public enum ETool
{
	Normal
}

public enum EToolSize
{
	S16,
	S12,
    S10,
    S8,
    S6,
}
