/*
 * Fills the van's unit list the same way as the town car's: object name, slide-out axis, and the
 * names that must be detached first. Many engine and exhaust names carry a V6 suffix.
 * UnitData.GetModel keeps that suffix, so these names give model strings different from the town
 * car's, while the unsuffixed names give the same ones. Every required name is an entry of this
 * list and stays within its own block of P_, S_ or K1 to K4 names. The four wheel blocks match the
 * town car's name for name.
 */
using UnityEngine;

/// <summary>
/// Parts of the van: the V6 engine and exhaust, rear-wheel drive through a drive shaft and differential, plain wheels.
/// </summary>
public class VanCar : CarData {

    /// <summary>
    /// The one shared instance, created by the static initializer and filled by the constructor
    /// below.
    /// </summary>
    public static CarData mData = new VanCar();

    public VanCar()
    {
        mType = ECar.VanCar;

        mUnits.Add(new UnitData("P_DrazekKier_L", "-X", new string[] { "P_KoncDrazka_L" }));
        mUnits.Add(new UnitData("P_DrazekKier_P", "-X", new string[] { "P_KoncDrazka_P" }));
        mUnits.Add(new UnitData("P_KoncDrazka_L", "X", new string[] { }));
        mUnits.Add(new UnitData("P_KoncDrazka_P", "X", new string[] { }));
        // P_Dyferencjal waits for P_WalNapedowy, which needs nothing, so the shaft comes off
        // first.
        mUnits.Add(new UnitData("P_Dyferencjal", "-Y", new string[] { "P_WalNapedowy" }));
        mUnits.Add(new UnitData("P_PrzekladniaV6", "Y", new string[] { "P_DrazekKier_L", "P_DrazekKier_P" }));
        mUnits.Add(new UnitData("P_Sprezyna_L", "Y", new string[] { "P_WahaczTL" }));
        mUnits.Add(new UnitData("P_Sprezyna_P", "Y", new string[] { "P_WahaczTP" }));
        mUnits.Add(new UnitData("P_WahaczPL", "-Y", new string[] { "P_WahaczTuleja_L" }));
        mUnits.Add(new UnitData("P_WahaczPP", "-Y", new string[] { "P_WahaczTuleja_P" }));
        mUnits.Add(new UnitData("P_WahaczTL", "-Y", new string[] { }));
        mUnits.Add(new UnitData("P_WahaczTP", "-Y", new string[] { }));
        mUnits.Add(new UnitData("P_WahaczTuleja_L", "-Z", new string[] { }));
        mUnits.Add(new UnitData("P_WahaczTuleja_P", "-Z", new string[] { }));
        mUnits.Add(new UnitData("P_WalNapedowy", "X", new string[] { }));
        // This name has no V6 suffix, so GetModel gives the same model string as the town car's
        // P_Katalizator.
        mUnits.Add(new UnitData("P_Katalizator", "Z", new string[] { "P_WydRura2V6" }));
        // The chain is spread over the list. P_WydKolektorV6 needs P_WydRura3V6 off, then
        // P_Katalizator, then P_WydRura2V6, then P_WydTlumik2V6, which needs both P_WydTlumik1PV6
        // and P_WydTlumik1LV6. The collector therefore comes off last, after six other units.
        mUnits.Add(new UnitData("P_WydKolektorV6", "-Z", new string[] { "P_WydRura3V6" }));
        mUnits.Add(new UnitData("P_WydRura2V6", "Z", new string[] { "P_WydTlumik2V6" }));
        mUnits.Add(new UnitData("P_WydRura3V6", "Z", new string[] { "P_Katalizator" }));
        // The name ends in "V6" rather than an underscore and one character, so GetModel keeps it
        // whole.
        mUnits.Add(new UnitData("P_WydTlumik1PV6", "Z", new string[] { }));
        mUnits.Add(new UnitData("P_WydTlumik1LV6", "Z", new string[] { }));
        mUnits.Add(new UnitData("P_WydTlumik2V6", "Z", new string[] { "P_WydTlumik1PV6", "P_WydTlumik1LV6" }));

        mUnits.Add(new UnitData("S_Akumulator", "Y", new string[] { }));
        // The "Alternator" substring gives this unit the S10 wrench in Unit.Set, as on the town
        // car.
        mUnits.Add(new UnitData("S_Alternator", "X", new string[] { "S_RozrzPasekV6" }));
        mUnits.Add(new UnitData("S_FiltrOleju", "Y", new string[] { "S_FiltrOlejuPokrywa" }));
        mUnits.Add(new UnitData("S_FiltrOlejuPokrywa", "Y", new string[] { }));
        mUnits.Add(new UnitData("S_FiltrPow", "Y", new string[] { "S_FiltrPowObud" }));
        mUnits.Add(new UnitData("S_FiltrPowObud", "Y", new string[] { "S_FiltrPowPrzeplyw" }));
        mUnits.Add(new UnitData("S_FiltrPowPrzeplyw", "-X", new string[] { "S_FiltrPowPrzewodV6" }));
        mUnits.Add(new UnitData("S_FiltrPowPrzewodV6", "Y", new string[] { "S_PokrywaV6" }));
        mUnits.Add(new UnitData("S_KorekOleju", "Y", new string[] { "S_PokrywaV6" }));
        mUnits.Add(new UnitData("S_PokrywaV6", "Y", new string[] { }));
        // The name still contains "Rozrusznik", so Unit.Set's substring match gives it the S12
        // wrench. S_SkrzyniaV6 waits for it.
        mUnits.Add(new UnitData("S_RozrusznikV6", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzNapinacz", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzPasekV6", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzPasekDV6", "-X", new string[] { "S_RozrzNapinacz" }));
        mUnits.Add(new UnitData("S_RozrzPompa", "-X", new string[] { "S_RozrzPasekDV6" }));
        mUnits.Add(new UnitData("S_RozrzRolkaV6", "-X", new string[] { "S_RozrzPasekV6", "S_RozrzPasekDV6" }));
        mUnits.Add(new UnitData("S_RozrzRolka2V6", "-X", new string[] { "S_RozrzPasekV6", "S_RozrzPasekDV6" }));
        mUnits.Add(new UnitData("S_SkrzyniaV6", "X", new string[] { "S_RozrusznikV6" }));
        // The six S_Swieca units split between two lead sets: 1 to 3 wait for S_ZapPrzewodyPV6,
        // and 4 to 6 wait for S_ZapPrzewodyLV6. Both sets wait for S_PokrywaV6, so S_PokrywaV6 has
        // to come off before any plug can.
        mUnits.Add(new UnitData("S_Swieca_1", "Y", new string[] { "S_ZapPrzewodyPV6" }));
        mUnits.Add(new UnitData("S_Swieca_2", "Y", new string[] { "S_ZapPrzewodyPV6" }));
        mUnits.Add(new UnitData("S_Swieca_3", "Y", new string[] { "S_ZapPrzewodyPV6" }));
        mUnits.Add(new UnitData("S_Swieca_4", "Y", new string[] { "S_ZapPrzewodyLV6" }));
        mUnits.Add(new UnitData("S_Swieca_5", "Y", new string[] { "S_ZapPrzewodyLV6" }));
        mUnits.Add(new UnitData("S_Swieca_6", "Y", new string[] { "S_ZapPrzewodyLV6" }));
        // There are two modules, one per lead set, sliding out in opposite directions. GetModel
        // cuts "_1" and "_2", so both give S_ZapModul, the same model string as the town car's
        // single module.
        mUnits.Add(new UnitData("S_ZapModul_1", "-X", new string[] { "S_ZapPrzewodyLV6" }));
        mUnits.Add(new UnitData("S_ZapModul_2", "X", new string[] { "S_ZapPrzewodyPV6" }));
        mUnits.Add(new UnitData("S_ZapPrzewodyLV6", "Z", new string[] { "S_PokrywaV6" }));
        // Unit.GetDirection turns "-Z" into (0, 0, -1). The sign comes from the leading minus, and
        // any last letter other than X or Y means the Z axis.
        mUnits.Add(new UnitData("S_ZapPrzewodyPV6", "-Z", new string[] { "S_PokrywaV6" }));

        // The wheel blocks repeat the town car's names, so they give the same K_ model strings,
        // wrench sizes and repair kinds.
        mUnits.Add(new UnitData("K1_AmortyzatorPL", "Y", new string[] { "K1_SprezynaP" }));
        mUnits.Add(new UnitData("K1_KlocekA", "-Z", new string[] { "K1_Szczeki" }));
        mUnits.Add(new UnitData("K1_KlocekB", "-Z", new string[] { "K1_Szczeki" }));
        mUnits.Add(new UnitData("K1_Kolo", "X", new string[] { }));
        mUnits.Add(new UnitData("K1_SprezynaP", "Y", new string[] { }));
        mUnits.Add(new UnitData("K1_Szczeki", "-Z", new string[] { "K1_Kolo" }));
        // As on the town car, the disc comes off fifth: after K2_Kolo, K2_Szczeki and both
        // K2_Klocek units.
        mUnits.Add(new UnitData("K1_Tarcza", "X", new string[] { "K1_KlocekA", "K1_KlocekB" }));
        mUnits.Add(new UnitData("K2_AmortyzatorPP", "Y", new string[] { "K2_SprezynaP" }));
        mUnits.Add(new UnitData("K2_KlocekA", "-Z", new string[] { "K2_Szczeki" }));
        mUnits.Add(new UnitData("K2_KlocekB", "-Z", new string[] { "K2_Szczeki" }));
        mUnits.Add(new UnitData("K2_Kolo", "X", new string[] { }));
        mUnits.Add(new UnitData("K2_SprezynaP", "Y", new string[] { }));
        mUnits.Add(new UnitData("K2_Szczeki", "-Z", new string[] { "K2_Kolo" }));
        mUnits.Add(new UnitData("K2_Tarcza", "X", new string[] { "K2_KlocekA", "K2_KlocekB" }));
        // K3 and K4 have no spring entry, so their shock unit needs nothing removed before it.
        mUnits.Add(new UnitData("K3_AmortyzatorT", "Y", new string[] { }));
        mUnits.Add(new UnitData("K3_KlocekA", "-Z", new string[] { "K3_Szczeki" }));
        mUnits.Add(new UnitData("K3_KlocekB", "-Z", new string[] { "K3_Szczeki" }));
        mUnits.Add(new UnitData("K3_Kolo", "X", new string[] { }));
        mUnits.Add(new UnitData("K3_Szczeki", "-Z", new string[] { "K3_Kolo" }));
        mUnits.Add(new UnitData("K3_Tarcza", "X", new string[] { "K3_KlocekA", "K3_KlocekB" }));
        mUnits.Add(new UnitData("K4_AmortyzatorT", "Y", new string[] { }));
        mUnits.Add(new UnitData("K4_KlocekA", "-Z", new string[] { "K4_Szczeki" }));
        mUnits.Add(new UnitData("K4_KlocekB", "-Z", new string[] { "K4_Szczeki" }));
        mUnits.Add(new UnitData("K4_Kolo", "X", new string[] { }));
        mUnits.Add(new UnitData("K4_Szczeki", "-Z", new string[] { "K4_Kolo" }));
        mUnits.Add(new UnitData("K4_Tarcza", "X", new string[] { "K4_KlocekA", "K4_KlocekB" }));
    }
}
