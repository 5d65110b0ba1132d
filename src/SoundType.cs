/// <summary>
/// Eleven sound kinds; Count, valued 11, tallies them, and None follows.
/// </summary>
public enum SoundType
{
	Attach,
	Detach,
	
	Diagnostics,
	
	Popup,
	
	Repair_1,
	Repair_2,
	
	Service_Complete,
	
	Tap,
	
	Vulcanization_Balansing,
	Vulcanization_Tire,
	Vulcanization_Air,

	Count,
	None
}
