/*
 * Defines the part table for the ECar.JeepCar type in the shared instance mData: the constructor
 * fills the inherited mUnits with one UnitData per part. Each entry pairs a part name with one of
 * six strings (X, Y or Z with an optional leading minus) and an array of other part names, which
 * may be empty. Every name in those arrays is the first argument of another entry in this
 * constructor. Following those names always ends at an entry whose array is empty.
 */
using UnityEngine;

public class JeepCar : CarData {

    /// <summary>
    /// The static initialiser runs the constructor once, so the whole table is filled before mData
    /// is first read.
    /// </summary>
    public static CarData mData = new JeepCar();

    public JeepCar()
    {
        mType = ECar.JeepCar;
        // The P_ block has 22 entries whose links chain over several steps. For example,
        // P_WalNapedowy4x4 names P_MostTyl4x4, which names P_Amortyzator4x4_3 and _4, and each of
        // those names its own P_Sprezyna4x4 entry, whose array is empty.
        mUnits.Add(new UnitData("P_Amortyzator4x4_1", "Y", new string[] { "P_Sprezyna4x4_1"}));
        mUnits.Add(new UnitData("P_Amortyzator4x4_2", "Y", new string[] { "P_Sprezyna4x4_2"}));
        mUnits.Add(new UnitData("P_Amortyzator4x4_3", "Y", new string[] { "P_Sprezyna4x4_3"}));
        mUnits.Add(new UnitData("P_Amortyzator4x4_4", "Y", new string[] { "P_Sprezyna4x4_4"}));
        mUnits.Add(new UnitData("P_DrazekKier_L", "-X", new string[] { "P_KoncDrazka_L" }));
        mUnits.Add(new UnitData("P_DrazekKier_P", "-X", new string[] { "P_KoncDrazka_P" }));
        // Traced from P_Kolektor4x4, the chain runs to P_WydRura3V6, P_Katalizator and P_WydRura3,
        // then ends at P_Tlumik4x4, which names nothing. Renaming any of these means changing the
        // array that lists it.
        mUnits.Add(new UnitData("P_Katalizator", "Z", new string[] { "P_WydRura3" }));
        mUnits.Add(new UnitData("P_Kolektor4x4", "Z", new string[] { "P_WydRura3V6"}));
        mUnits.Add(new UnitData("P_KoncDrazka_L", "X", new string[] { }));
        mUnits.Add(new UnitData("P_KoncDrazka_P", "X", new string[] { }));
        // One entry may list several names, and a name may sit in several arrays; keep each listed
        // name matching an entry exactly, case included.
        mUnits.Add(new UnitData("P_MostPrzod4x4", "-Y", new string[] { "P_Amortyzator4x4_1", "P_Amortyzator4x4_2"}));
        mUnits.Add(new UnitData("P_MostTyl4x4", "-Y", new string[] { "P_Amortyzator4x4_3", "P_Amortyzator4x4_4"}));
        mUnits.Add(new UnitData("P_Przekladnia4x4", "-Y", new string[] { "P_DrazekKier_L", "P_DrazekKier_P"}));
        mUnits.Add(new UnitData("P_Sprezyna4x4_1", "Y", new string[] { }));
        mUnits.Add(new UnitData("P_Sprezyna4x4_2", "Y", new string[] { }));
        mUnits.Add(new UnitData("P_Sprezyna4x4_3", "Y", new string[] { }));
        mUnits.Add(new UnitData("P_Sprezyna4x4_4", "Y", new string[] { }));
        mUnits.Add(new UnitData("P_Tlumik4x4", "Z", new string[] { }));
        mUnits.Add(new UnitData("P_WalKrotki4x4", "X", new string[] { "P_MostPrzod4x4"}));
        mUnits.Add(new UnitData("P_WalNapedowy4x4", "X", new string[] { "P_MostTyl4x4"}));
        mUnits.Add(new UnitData("P_WydRura3V6", "Z", new string[] { "P_Katalizator"}));
        mUnits.Add(new UnitData("P_WydRura3", "Z", new string[] { "P_Tlumik4x4"}));
        
        // The engine block matches the sports car's part names except the gearbox, so a rename there
        // must be copied here too.
        mUnits.Add(new UnitData("S_Akumulator", "Y", new string[] { }));
        mUnits.Add(new UnitData("S_Alternator", "X", new string[] { "S_RozrzPasekV6" }));
        mUnits.Add(new UnitData("S_FiltrOleju", "Y", new string[] { "S_FiltrOlejuPokrywa" }));
        mUnits.Add(new UnitData("S_FiltrOlejuPokrywa", "Y", new string[] { }));
        mUnits.Add(new UnitData("S_FiltrPow", "Y", new string[] { "S_FiltrPowObud"}));
        mUnits.Add(new UnitData("S_FiltrPowObud", "Y", new string[] { "S_FiltrPowPrzeplyw" }));
        mUnits.Add(new UnitData("S_FiltrPowPrzeplyw", "-X", new string[] { "S_FiltrPowPrzewodV6"}));
        mUnits.Add(new UnitData("S_FiltrPowPrzewodV6", "Y", new string[] { "S_PokrywaV6"}));
        // S_PokrywaV6 names nothing but is listed by three entries: S_FiltrPowPrzewodV6 and both
        // S_ZapPrzewody parts.
        mUnits.Add(new UnitData("S_PokrywaV6", "Y", new string[] { }));
        mUnits.Add(new UnitData("S_RozrusznikV6", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzNapinacz", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzPasekV6", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzPasekDV6", "-X", new string[] { "S_RozrzNapinacz" }));
        mUnits.Add(new UnitData("S_RozrzPompa", "-X", new string[] { "S_RozrzPasekDV6" }));
        // Both S_RozrzRolka entries name the same two parts, so S_RozrzPasekV6 is listed by three
        // entries, counting S_Alternator.
        mUnits.Add(new UnitData("S_RozrzRolka", "-X", new string[] { "S_RozrzPasekV6", "S_RozrzPasekDV6"}));
        mUnits.Add(new UnitData("S_RozrzRolka2", "-X", new string[] { "S_RozrzPasekV6", "S_RozrzPasekDV6"}));
        // Its string is Z, while S_SkrzyniaV6P in the SportCar list uses X.
        mUnits.Add(new UnitData("S_Skrzynia4x4", "Z", new string[] { "S_RozrusznikV6"}));
        mUnits.Add(new UnitData("S_Swieca_1", "Y", new string[] { "S_ZapPrzewodyPV6"}));
        mUnits.Add(new UnitData("S_Swieca_2", "Y", new string[] { "S_ZapPrzewodyPV6" }));
        mUnits.Add(new UnitData("S_Swieca_3", "Y", new string[] { "S_ZapPrzewodyPV6" }));
        mUnits.Add(new UnitData("S_Swieca_4", "Y", new string[] { "S_ZapPrzewodyLV6" }));
        mUnits.Add(new UnitData("S_Swieca_5", "Y", new string[] { "S_ZapPrzewodyLV6" }));
        mUnits.Add(new UnitData("S_Swieca_6", "Y", new string[] { "S_ZapPrzewodyLV6" }));
        // This entry uses X, but the same name has -X in the SportCar list, so shared names do not
        // mean shared strings.
        mUnits.Add(new UnitData("S_ZapModul_1", "X", new string[] { "S_ZapPrzewodyLV6" }));
        mUnits.Add(new UnitData("S_ZapModul_2", "X", new string[] { "S_ZapPrzewodyPV6" }));
        mUnits.Add(new UnitData("S_ZapPrzewodyLV6", "Z", new string[] { "S_PokrywaV6"}));
        mUnits.Add(new UnitData("S_ZapPrzewodyPV6", "-Z", new string[] { "S_PokrywaV6"}));

        // Groups K1 to K4 repeat the same five entries, 20 in all, and differ only in prefix. In
        // each group, Tarcza names both Klocek entries, each Klocek names that group's Szczeki,
        // and Szczeki names Kolo4x4, which ends the chain.
        mUnits.Add(new UnitData("K1_KlocekA", "-Z", new string[] { "K1_Szczeki"}));
        mUnits.Add(new UnitData("K1_KlocekB", "-Z", new string[] { "K1_Szczeki"}));
        mUnits.Add(new UnitData("K1_Kolo4x4", "X", new string[] { }));
        mUnits.Add(new UnitData("K1_Szczeki", "-Z", new string[] { "K1_Kolo4x4"}));
        mUnits.Add(new UnitData("K1_Tarcza", "X", new string[] { "K1_KlocekA", "K1_KlocekB"}));
        mUnits.Add(new UnitData("K2_KlocekA", "-Z", new string[] { "K2_Szczeki"}));
        mUnits.Add(new UnitData("K2_KlocekB", "-Z", new string[] { "K2_Szczeki"}));
        mUnits.Add(new UnitData("K2_Kolo4x4", "X", new string[] { }));
        mUnits.Add(new UnitData("K2_Szczeki", "-Z", new string[] { "K2_Kolo4x4"}));
        mUnits.Add(new UnitData("K2_Tarcza", "X", new string[] { "K2_KlocekA", "K2_KlocekB"}));
        mUnits.Add(new UnitData("K3_KlocekA", "-Z", new string[] { "K3_Szczeki" }));
        mUnits.Add(new UnitData("K3_KlocekB", "-Z", new string[] { "K3_Szczeki" }));
        mUnits.Add(new UnitData("K3_Kolo4x4", "X", new string[] { }));
        mUnits.Add(new UnitData("K3_Szczeki", "-Z", new string[] { "K3_Kolo4x4" }));
        mUnits.Add(new UnitData("K3_Tarcza", "X", new string[] { "K3_KlocekA", "K3_KlocekB"}));
        mUnits.Add(new UnitData("K4_KlocekA", "-Z", new string[] { "K4_Szczeki"}));
        mUnits.Add(new UnitData("K4_KlocekB", "-Z", new string[] { "K4_Szczeki"}));
        mUnits.Add(new UnitData("K4_Kolo4x4", "X", new string[] { }));
        mUnits.Add(new UnitData("K4_Szczeki", "-Z", new string[] { "K4_Kolo4x4"}));
        mUnits.Add(new UnitData("K4_Tarcza", "X", new string[] { "K4_KlocekA", "K4_KlocekB"}));
    }
}
