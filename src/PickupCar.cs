/*
 * Describes the pickup car as a fixed table of parts: the constructor tags the instance with
 * ECar.PickupCar and appends one UnitData per part to mUnits, and a static field keeps a
 * ready-built instance typed as CarData. Each entry pairs a part name with an axis string and an
 * array of other names from the same table, and those references never loop back on themselves.
 */
using UnityEngine;

public class PickupCar : CarData
{
	/// <summary>
	/// Entries are appended in this fixed order with no checks; every first argument is distinct,
	/// and every name inside an array matches some entry's first argument here, so renaming a part
	/// means updating each array that lists it.
	/// </summary>
	public PickupCar()
	{
		mType = ECar.PickupCar;

		// The second argument is always X, Y or Z, optionally with a leading minus sign; each of
		// the four P_Amortyzator4x4 entries lists only the P_Sprezyna4x4 entry with the same
		// number.
		mUnits.Add(new UnitData("P_Amortyzator4x4_1", "Y", new string[]{"P_Sprezyna4x4_1"}));
		mUnits.Add(new UnitData("P_Amortyzator4x4_2", "Y", new string[]{"P_Sprezyna4x4_2"}));
		mUnits.Add(new UnitData("P_Amortyzator4x4_3", "Y", new string[]{"P_Sprezyna4x4_3"}));
		mUnits.Add(new UnitData("P_Amortyzator4x4_4", "Y", new string[]{"P_Sprezyna4x4_4"}));
		mUnits.Add(new UnitData("P_DrazekKier_L", "-X", new string[]{"P_KoncDrazka_L"}));
		mUnits.Add(new UnitData("P_DrazekKier_P", "-X", new string[]{"P_KoncDrazka_P"}));
		mUnits.Add(new UnitData("P_Katalizator", "Z", new string[]{"P_WydRura3Pickup"}));
		mUnits.Add(new UnitData("P_Kolektor4x4", "Z", new string[]{"P_WydRura3V6"}));
		mUnits.Add(new UnitData("P_KoncDrazka_L", "X", new string[]{}));
		mUnits.Add(new UnitData("P_KoncDrazka_P", "X", new string[]{}));
		mUnits.Add(new UnitData("P_MostPrzod4x4", "-Y", new string[]{"P_Amortyzator4x4_1","P_Amortyzator4x4_2"}));
		mUnits.Add(new UnitData("P_MostTyl4x4", "-Y", new string[]{"P_Amortyzator4x4_3","P_Amortyzator4x4_4"}));
		mUnits.Add(new UnitData("P_Przekladnia4x4", "-Y", new string[]{"P_DrazekKier_L","P_DrazekKier_P"}));
		mUnits.Add(new UnitData("P_Sprezyna4x4_1", "Y", new string[]{}));
		mUnits.Add(new UnitData("P_Sprezyna4x4_2", "Y", new string[]{}));
		mUnits.Add(new UnitData("P_Sprezyna4x4_3", "Y", new string[]{}));
		mUnits.Add(new UnitData("P_Sprezyna4x4_4", "Y", new string[]{}));
		mUnits.Add(new UnitData("P_WydTlumik1LPickup", "Z", new string[]{}));
		mUnits.Add(new UnitData("P_WydTlumik1PPickup", "Z", new string[]{}));
		mUnits.Add(new UnitData("P_WydTlumik2Pickup", "Z", new string[]{"P_WydTlumik1LPickup","P_WydTlumik1PPickup"}));
		// Traced from here, P_WalKrotki4x4 leads to P_MostPrzod4x4, then to P_Amortyzator4x4_1 and
		// _2, then to P_Sprezyna4x4_1 and _2, whose arrays are empty.
		mUnits.Add(new UnitData("P_WalKrotki4x4", "X", new string[]{"P_MostPrzod4x4"}));
		mUnits.Add(new UnitData("P_WalNapedowyPickup", "X", new string[]{"P_MostTyl4x4"}));
		mUnits.Add(new UnitData("P_WydRura3V6", "Z", new string[]{"P_Katalizator"}));
		mUnits.Add(new UnitData("P_WydRura3Pickup", "Z", new string[]{"P_WydTlumik2Pickup"}));
		mUnits.Add(new UnitData("S_Akumulator", "Y", new string[]{}));
		mUnits.Add(new UnitData("S_Alternator", "X", new string[]{"S_RozrzPasekV6"}));
		mUnits.Add(new UnitData("S_FiltrOleju", "Y", new string[]{"S_FiltrOlejuPokrywa"}));
		mUnits.Add(new UnitData("S_FiltrOlejuPokrywa", "Y", new string[]{}));
		mUnits.Add(new UnitData("S_FiltrPow", "Y", new string[]{"S_FiltrPowObud"}));
		mUnits.Add(new UnitData("S_FiltrPowObud", "Y", new string[]{"S_FiltrPowPrzeplyw"}));
		mUnits.Add(new UnitData("S_FiltrPowPrzeplyw", "-X", new string[]{"S_FiltrPowPrzewodV6"}));
		mUnits.Add(new UnitData("S_FiltrPowPrzewodV6", "Y", new string[]{"S_PokrywaV6"}));
		mUnits.Add(new UnitData("S_PokrywaV6", "Y", new string[]{}));
		mUnits.Add(new UnitData("S_RozrusznikV6", "-X", new string[]{}));
		mUnits.Add(new UnitData("S_RozrzNapinacz", "-X", new string[]{}));
		mUnits.Add(new UnitData("S_RozrzPasekV6", "-X", new string[]{}));
		mUnits.Add(new UnitData("S_RozrzPasekDV6", "-X", new string[]{"S_RozrzNapinacz"}));
		mUnits.Add(new UnitData("S_RozrzPompa", "-X", new string[]{"S_RozrzPasekDV6"}));
		// One entry can be named by several others: both S_RozrzRolka entries list S_RozrzPasekV6
		// and S_RozrzPasekDV6, and S_Alternator also lists S_RozrzPasekV6.
		mUnits.Add(new UnitData("S_RozrzRolka", "-X", new string[]{"S_RozrzPasekV6","S_RozrzPasekDV6"}));
		mUnits.Add(new UnitData("S_RozrzRolka2", "-X", new string[]{"S_RozrzPasekV6","S_RozrzPasekDV6"}));
		mUnits.Add(new UnitData("S_Skrzynia4x4", "Z", new string[]{"S_RozrusznikV6"}));
		// S_Swieca_1 to _3 and S_ZapModul_2 list S_ZapPrzewodyPV6, while S_Swieca_4 to _6 and
		// S_ZapModul_1 list S_ZapPrzewodyLV6; both of those lead to S_PokrywaV6.
		mUnits.Add(new UnitData("S_Swieca_1", "Y", new string[]{"S_ZapPrzewodyPV6"}));
		mUnits.Add(new UnitData("S_Swieca_2", "Y", new string[]{"S_ZapPrzewodyPV6"}));
		mUnits.Add(new UnitData("S_Swieca_3", "Y", new string[]{"S_ZapPrzewodyPV6"}));
		mUnits.Add(new UnitData("S_Swieca_4", "Y", new string[]{"S_ZapPrzewodyLV6"}));
		mUnits.Add(new UnitData("S_Swieca_5", "Y", new string[]{"S_ZapPrzewodyLV6"}));
		mUnits.Add(new UnitData("S_Swieca_6", "Y", new string[]{"S_ZapPrzewodyLV6"}));
		mUnits.Add(new UnitData("S_ZapModul_1", "X", new string[]{"S_ZapPrzewodyLV6"}));
		mUnits.Add(new UnitData("S_ZapModul_2", "X", new string[]{"S_ZapPrzewodyPV6"}));
		mUnits.Add(new UnitData("S_ZapPrzewodyLV6", "Z", new string[]{"S_PokrywaV6"}));
		mUnits.Add(new UnitData("S_ZapPrzewodyPV6", "-Z", new string[]{"S_PokrywaV6"}));
		// K1 to K4 repeat one five-entry pattern with only the prefix changed; in K1, K1_Tarcza
		// lists K1_KlocekA and K1_KlocekB, each lists K1_Szczeki, which lists K1_KoloPickup, which
		// lists nothing.
		mUnits.Add(new UnitData("K1_KlocekA", "-Z", new string[]{"K1_Szczeki"}));
		mUnits.Add(new UnitData("K1_KlocekB", "-Z", new string[]{"K1_Szczeki"}));
		mUnits.Add(new UnitData("K1_KoloPickup", "X", new string[]{}));
		mUnits.Add(new UnitData("K1_Szczeki", "-Z", new string[]{"K1_KoloPickup"}));
		mUnits.Add(new UnitData("K1_Tarcza", "X", new string[]{"K1_KlocekA","K1_KlocekB"}));
		mUnits.Add(new UnitData("K2_KlocekA", "-Z", new string[]{"K2_Szczeki"}));
		mUnits.Add(new UnitData("K2_KlocekB", "-Z", new string[]{"K2_Szczeki"}));
		mUnits.Add(new UnitData("K2_KoloPickup", "X", new string[]{}));
		mUnits.Add(new UnitData("K2_Szczeki", "-Z", new string[]{"K2_KoloPickup"}));
		mUnits.Add(new UnitData("K2_Tarcza", "X", new string[]{"K2_KlocekA","K2_KlocekB"}));
		mUnits.Add(new UnitData("K3_KlocekA", "-Z", new string[]{"K3_Szczeki"}));
		mUnits.Add(new UnitData("K3_KlocekB", "-Z", new string[]{"K3_Szczeki"}));
		mUnits.Add(new UnitData("K3_KoloPickup", "X", new string[]{}));
		mUnits.Add(new UnitData("K3_Szczeki", "-Z", new string[]{"K3_KoloPickup"}));
		mUnits.Add(new UnitData("K3_Tarcza", "X", new string[]{"K3_KlocekA","K3_KlocekB"}));
		mUnits.Add(new UnitData("K4_KlocekA", "-Z", new string[]{"K4_Szczeki"}));
		mUnits.Add(new UnitData("K4_KlocekB", "-Z", new string[]{"K4_Szczeki"}));
		mUnits.Add(new UnitData("K4_KoloPickup", "X", new string[]{}));
		mUnits.Add(new UnitData("K4_Szczeki", "-Z", new string[]{"K4_KoloPickup"}));
		mUnits.Add(new UnitData("K4_Tarcza", "X", new string[]{"K4_KlocekA","K4_KlocekB"}));
	}

	/// <summary>
	/// C# runs this static initializer once, before the class's statics are first used, so mData
	/// holds one shared PickupCar typed as CarData.
	/// </summary>
	public static CarData mData = new PickupCar();
}
