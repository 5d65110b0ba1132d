/*
 * Declares the family car's units by filling the inherited mUnits list. Each UnitData gets a name,
 * a value such as "-X" or "Z", and an array that names other units of this same car. The name
 * prefix sets the unit's group through ServiceData.GetGroup, complaints find suspects by substring
 * of the name, and saved orders look units up by exact name and drop any that are not found. So
 * renaming a unit changes which complaints reach it and loses it from saved orders.
 */
using UnityEngine;

/// <summary>
/// Parts of the family car: a turbocharged four-cylinder engine, front-wheel drive and plain wheels.
/// </summary>
public class FamilyCar : CarData {

    /// <summary>
    /// CarData.Init adds this instance third to mList, and Service reads CarData.mList[(int)mCar].
    /// So this position has to match the value of ECar.FamilyCar.
    /// </summary>
    public static CarData mData = new FamilyCar();

    public FamilyCar()
    {
        mType = ECar.FamilyCar;

        // The "P_" prefix puts these units in the chassis group. The speed complaint's "P_Drazek"
        // matches both DrazekKier units, and its "P_KoncDrazka" matches both rod ends.
        mUnits.Add(new UnitData("P_DrazekKier_L", "-X", new string[] { "P_KoncDrazka_L" }));
        mUnits.Add(new UnitData("P_DrazekKier_P", "-X", new string[] { "P_KoncDrazka_P" }));
        mUnits.Add(new UnitData("P_KoncDrazka_L", "X", new string[] { }));
        mUnits.Add(new UnitData("P_KoncDrazka_P", "X", new string[] { }));
        mUnits.Add(new UnitData("P_PrzegubL", "X", new string[] { }));
        mUnits.Add(new UnitData("P_PrzegubP", "-X", new string[] { }));
        mUnits.Add(new UnitData("P_Przekladnia", "Y", new string[] { "P_DrazekKier_L", "P_DrazekKier_P" }));
        // The front complaint's "P_Sprezyna_" matches these two springs. The rear complaint's
        // "P_WahaczTL" and "P_WahaczTP" match P_WahaczTLB and P_WahaczTPB below.
        mUnits.Add(new UnitData("P_Sprezyna_L", "Y", new string[] { "P_WahaczTLB" }));
        mUnits.Add(new UnitData("P_Sprezyna_P", "Y", new string[] { "P_WahaczTPB" }));
        mUnits.Add(new UnitData("P_WahaczPL", "-Y", new string[] { "P_WahaczTuleja_L" }));
        mUnits.Add(new UnitData("P_WahaczPP", "-Y", new string[] { "P_WahaczTuleja_P" }));
        mUnits.Add(new UnitData("P_WahaczTLB", "-Y", new string[] { }));
        mUnits.Add(new UnitData("P_WahaczTPB", "-Y", new string[] { }));
        mUnits.Add(new UnitData("P_WahaczTuleja_L", "-Z", new string[] { }));
        mUnits.Add(new UnitData("P_WahaczTuleja_P", "-Z", new string[] { }));
        // The exhaust complaint's "P_Wyd" matches every P_Wyd unit, both pipes and silencers
        // alike, and "P_Katalizator" matches the catalyst.
        mUnits.Add(new UnitData("P_WydRura4", "-Z", new string[] { "P_WydRura3" }));
        mUnits.Add(new UnitData("P_WydRura3", "Z", new string[] { "P_Katalizator" }));
        mUnits.Add(new UnitData("P_Katalizator", "Z", new string[] { "P_WydRura2" }));
        mUnits.Add(new UnitData("P_WydRura2", "Z", new string[] { "P_WydTlumik2" }));
        mUnits.Add(new UnitData("P_WydTlumik2", "Z", new string[] { "P_WydRura1" }));
        mUnits.Add(new UnitData("P_WydRura1", "Z", new string[] { "P_WydTlumik" }));
        mUnits.Add(new UnitData("P_WydTlumik", "Z", new string[] { }));

        // The "S_" prefix puts the units from here to the plug wires in the engine group.
        mUnits.Add(new UnitData("S_Akumulator", "Y", new string[] { }));
        mUnits.Add(new UnitData("S_Alternator", "X", new string[] { "S_RozrzPasek" }));
        // "S_FiltrOleju" is also contained in "S_FiltrOlejuPokrywa". So the noise and lost-power
        // complaints count the cover as a suspect too.
        mUnits.Add(new UnitData("S_FiltrOleju", "Y", new string[] { "S_FiltrOlejuPokrywa" }));
        mUnits.Add(new UnitData("S_FiltrOlejuPokrywa", "Y", new string[] { }));
        mUnits.Add(new UnitData("S_FiltrPow", "Y", new string[] { "S_FiltrPowObud" }));
        mUnits.Add(new UnitData("S_FiltrPowObud", "Y", new string[] { "S_TurboPrzewodFiltr" }));
        mUnits.Add(new UnitData("S_Intercooler", "Z", new string[] { }));
        mUnits.Add(new UnitData("S_Turbo", "X", new string[] { "S_TurboPrzewodA", "S_TurboPrzewodB" }));
        mUnits.Add(new UnitData("S_TurboKolektor", "-Z", new string[] { "S_Turbo" }));
        mUnits.Add(new UnitData("S_TurboPrzewodA", "Y", new string[] { "S_TurboPrzewodFiltr" }));
        mUnits.Add(new UnitData("S_TurboPrzewodB", "Y", new string[] { "S_Intercooler" }));
        mUnits.Add(new UnitData("S_TurboPrzewodFiltr", "Y", new string[] { "S_Pokrywa" }));
        mUnits.Add(new UnitData("S_KorekOleju", "Y", new string[] { "S_Pokrywa" }));
        mUnits.Add(new UnitData("S_Pokrywa", "Y", new string[] { }));
        mUnits.Add(new UnitData("S_Rozrusznik", "-X", new string[] { }));
        // "S_Rozrz" in the noise complaint matches six units: the tensioner, both belts, the pump
        // and both rollers.
        mUnits.Add(new UnitData("S_RozrzNapinacz", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzPasek", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzPasekD", "-X", new string[] { "S_RozrzNapinacz" }));
        mUnits.Add(new UnitData("S_RozrzPompa", "-X", new string[] { "S_RozrzPasekD" }));
        mUnits.Add(new UnitData("S_RozrzRolka", "-X", new string[] { "S_RozrzPasek", "S_RozrzPasekD" }));
        mUnits.Add(new UnitData("S_RozrzRolka2", "-X", new string[] { "S_RozrzPasek", "S_RozrzPasekD" }));
        mUnits.Add(new UnitData("S_Skrzynia", "X", new string[] { "S_Rozrusznik" }));
        // "S_Swieca" in the start, idle and lost-power complaints matches all four plugs at once.
        mUnits.Add(new UnitData("S_Swieca_1", "Y", new string[] { "S_ZapPrzewody" }));
        mUnits.Add(new UnitData("S_Swieca_2", "Y", new string[] { "S_ZapPrzewody" }));
        mUnits.Add(new UnitData("S_Swieca_3", "Y", new string[] { "S_ZapPrzewody" }));
        mUnits.Add(new UnitData("S_Swieca_4", "Y", new string[] { "S_ZapPrzewody" }));
        mUnits.Add(new UnitData("S_ZapModul", "X", new string[] { "S_ZapPrzewody" }));
        mUnits.Add(new UnitData("S_ZapPrzewody", "Z", new string[] { "S_Pokrywa" }));

        // Names without "P_" or "S_" fall into the wheel group. Only K1 and K2 have a shock
        // absorber ending in "P" and a spring, so the side complaints' "K1_Sprezyna" and
        // "K2_Sprezyna" find a spring only at these wheels.
        mUnits.Add(new UnitData("K1_AmortyzatorPL", "Y", new string[] { "K1_SprezynaP" }));
        mUnits.Add(new UnitData("K1_KlocekA", "-Z", new string[] { "K1_Szczeki" }));
        mUnits.Add(new UnitData("K1_KlocekB", "-Z", new string[] { "K1_Szczeki" }));
        mUnits.Add(new UnitData("K1_Kolo", "X", new string[] { }));
        mUnits.Add(new UnitData("K1_SprezynaP", "Y", new string[] { }));
        mUnits.Add(new UnitData("K1_Szczeki", "-Z", new string[] { "K1_Kolo" }));
        mUnits.Add(new UnitData("K1_Tarcza", "X", new string[] { "K1_KlocekA", "K1_KlocekB" }));
        mUnits.Add(new UnitData("K2_AmortyzatorPP", "Y", new string[] { "K2_SprezynaP" }));
        mUnits.Add(new UnitData("K2_KlocekA", "-Z", new string[] { "K2_Szczeki" }));
        mUnits.Add(new UnitData("K2_KlocekB", "-Z", new string[] { "K2_Szczeki" }));
        mUnits.Add(new UnitData("K2_Kolo", "X", new string[] { }));
        mUnits.Add(new UnitData("K2_SprezynaP", "Y", new string[] { }));
        mUnits.Add(new UnitData("K2_Szczeki", "-Z", new string[] { "K2_Kolo" }));
        mUnits.Add(new UnitData("K2_Tarcza", "X", new string[] { "K2_KlocekA", "K2_KlocekB" }));
        // The rear wheels have a single absorber ending in "T" and no spring. Only complaints with
        // no name parts, or with a K3_ or K4_ part, reach their brake units and wheels.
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
