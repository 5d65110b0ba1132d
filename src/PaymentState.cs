/// <summary>
/// Seven payment options; Count's value, 7, is their number, and None follows.
/// </summary>
public enum PaymentState
{
	Coins_1,
	Coins_2,
	Coins_3,
	Coins_4,
	Coins_5,
	Coins_6,
	
	AdvertisementOff,
	
	Count,
	None
};
