using UnityEngine;

/// <summary>
/// The wrench the player has taken from the toolbox (Player.mTool).
/// </summary>
public class Tool
{
	public ETool mType;
	public EToolSize mSize;

	public Tool(ETool type, EToolSize size)
	{
		mType = type;
		mSize = size;
	}
}
