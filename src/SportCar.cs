/*
 * Defines the part table for the ECar.SportCar type in the shared instance mData, filling the
 * inherited mUnits with one UnitData per part. Each entry holds a name, one of six strings (X, Y
 * or Z with an optional minus) and an array naming other entries of this same constructor. The S_
 * block uses the same names as JeepCar except the gearbox, while the P_ and K groups are built
 * differently. Every chain of names ends at an entry whose array is empty.
 */
using UnityEngine;

public class SportCar : CarData {

    /// <summary>
    /// Built once by the static initialiser, so the table is complete before mData is first read.
    /// </summary>
    public static CarData mData = new SportCar();

    public SportCar()
    {
        mType = ECar.SportCar;
        mUnits.Add(new UnitData("P_DrazekKier_L", "-X", new string[] { "P_KoncDrazka_L" }));
        mUnits.Add(new UnitData("P_DrazekKier_P", "-X", new string[] { "P_KoncDrazka_P" }));
        mUnits.Add(new UnitData("P_KoncDrazka_L", "X", new string[] { }));
        mUnits.Add(new UnitData("P_KoncDrazka_P", "X", new string[] { }));
        // Traced from P_WydKolektorV6, the chain runs to P_WydRura3V6, P_Katalizator and
        // P_WydRura2V6. It then reaches P_WydTlumik2V6, which branches to both P_WydTlumik1
        // entries.
        mUnits.Add(new UnitData("P_Katalizator", "Z", new string[] { "P_WydRura2V6" }));
        // No array in this constructor lists P_PrzegubL or P_PrzegubP, and neither lists anything,
        // so each stands alone; their strings differ only in sign.
        mUnits.Add(new UnitData("P_PrzegubL", "X", new string[] { }));
        mUnits.Add(new UnitData("P_PrzegubP", "-X", new string[] { }));
        mUnits.Add(new UnitData("P_PrzekladniaV6", "Y", new string[] { "P_DrazekKier_L", "P_DrazekKier_P"}));
        // P_Sprezyna_L leads to P_WahaczTL, which names P_WydTlumik1LV6. That entry is therefore
        // listed both here and by P_WydTlumik2V6, and the right side does the same through
        // P_WahaczTP.
        mUnits.Add(new UnitData("P_Sprezyna_L", "Y", new string[] { "P_WahaczTL" }));
        mUnits.Add(new UnitData("P_Sprezyna_P", "Y", new string[] { "P_WahaczTP"}));
        // Each of P_WahaczPL and P_WahaczPP ends at its own P_WahaczTuleja entry, whose array is
        // empty.
        mUnits.Add(new UnitData("P_WahaczPL", "-Y", new string[] { "P_WahaczTuleja_L"}));
        mUnits.Add(new UnitData("P_WahaczPP", "-Y", new string[] { "P_WahaczTuleja_P" }));
        mUnits.Add(new UnitData("P_WahaczTL", "-Y", new string[] { "P_WydTlumik1LV6"}));
        mUnits.Add(new UnitData("P_WahaczTP", "-Y", new string[] { "P_WydTlumik1PV6"}));
        mUnits.Add(new UnitData("P_WahaczTuleja_L", "-Z", new string[] { }));
        mUnits.Add(new UnitData("P_WahaczTuleja_P", "-Z", new string[] { }));
        mUnits.Add(new UnitData("P_WydKolektorV6", "-Z", new string[] { "P_WydRura3V6"}));
        mUnits.Add(new UnitData("P_WydRura2V6", "Z", new string[] { "P_WydTlumik2V6"}));
        mUnits.Add(new UnitData("P_WydRura3V6", "Z", new string[] { "P_Katalizator"}));
        mUnits.Add(new UnitData("P_WydTlumik1PV6", "Z", new string[] {}));
        mUnits.Add(new UnitData("P_WydTlumik1LV6", "Z", new string[] { }));
        mUnits.Add(new UnitData("P_WydTlumik2V6", "Z", new string[] { "P_WydTlumik1PV6", "P_WydTlumik1LV6"}));

        mUnits.Add(new UnitData("S_Akumulator", "Y", new string[] { }));
        mUnits.Add(new UnitData("S_Alternator", "X", new string[] { "S_RozrzPasekV6" }));
        mUnits.Add(new UnitData("S_FiltrOleju", "Y", new string[] { "S_FiltrOlejuPokrywa" }));
        mUnits.Add(new UnitData("S_FiltrOlejuPokrywa", "Y", new string[] { }));
        mUnits.Add(new UnitData("S_FiltrPow", "Y", new string[] { "S_FiltrPowObud"}));
        mUnits.Add(new UnitData("S_FiltrPowObud", "Y", new string[] { "S_FiltrPowPrzeplyw" }));
        mUnits.Add(new UnitData("S_FiltrPowPrzeplyw", "-X", new string[] { "S_FiltrPowPrzewodV6"}));
        mUnits.Add(new UnitData("S_FiltrPowPrzewodV6", "Y", new string[] { "S_PokrywaV6"}));
        mUnits.Add(new UnitData("S_PokrywaV6", "Y", new string[] { }));
        mUnits.Add(new UnitData("S_RozrusznikV6", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzNapinacz", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzPasekV6", "-X", new string[] { }));
        mUnits.Add(new UnitData("S_RozrzPasekDV6", "-X", new string[] { "S_RozrzNapinacz" }));
        mUnits.Add(new UnitData("S_RozrzPompa", "-X", new string[] { "S_RozrzPasekDV6" }));
        mUnits.Add(new UnitData("S_RozrzRolka", "-X", new string[] { "S_RozrzPasekV6", "S_RozrzPasekDV6"}));
        mUnits.Add(new UnitData("S_RozrzRolka2", "-X", new string[] { "S_RozrzPasekV6", "S_RozrzPasekDV6"}));
        // Every other name in this S_ block also appears in JeepCar, so renaming one of them needs
        // the same change there; no entry there has this gearbox's name.
        mUnits.Add(new UnitData("S_SkrzyniaV6P", "X", new string[] { "S_RozrusznikV6"}));
        mUnits.Add(new UnitData("S_Swieca_1", "Y", new string[] { "S_ZapPrzewodyPV6"}));
        mUnits.Add(new UnitData("S_Swieca_2", "Y", new string[] { "S_ZapPrzewodyPV6" }));
        mUnits.Add(new UnitData("S_Swieca_3", "Y", new string[] { "S_ZapPrzewodyPV6" }));
        mUnits.Add(new UnitData("S_Swieca_4", "Y", new string[] { "S_ZapPrzewodyLV6" }));
        mUnits.Add(new UnitData("S_Swieca_5", "Y", new string[] { "S_ZapPrzewodyLV6" }));
        mUnits.Add(new UnitData("S_Swieca_6", "Y", new string[] { "S_ZapPrzewodyLV6" }));
        // Here S_ZapModul_1 is -X and S_ZapModul_2 is X, so the two differ only in sign.
        mUnits.Add(new UnitData("S_ZapModul_1", "-X", new string[] { "S_ZapPrzewodyLV6" }));
        mUnits.Add(new UnitData("S_ZapModul_2", "X", new string[] { "S_ZapPrzewodyPV6" }));
        mUnits.Add(new UnitData("S_ZapPrzewodyLV6", "Z", new string[] { "S_PokrywaV6"}));
        mUnits.Add(new UnitData("S_ZapPrzewodyPV6", "-Z", new string[] { "S_PokrywaV6"}));

        // K1 and K2 hold eight entries each. The Amortyzator entry names the group's Lacznik and
        // SprezynaP, and Lacznik names KoloS, which Szczeki also lists after Tarcza and the Klocek
        // entries. KoloS is therefore listed by two entries.
        mUnits.Add(new UnitData("K1_AmortyzatorPLS", "Y", new string[] { "K1_Lacznik", "K1_SprezynaP"}));
        mUnits.Add(new UnitData("K1_KlocekA", "-Z", new string[] { "K1_Szczeki"}));
        mUnits.Add(new UnitData("K1_KlocekB", "-Z", new string[] {  "K1_Szczeki"}));
        mUnits.Add(new UnitData("K1_KoloS", "X", new string[] { }));
        mUnits.Add(new UnitData("K1_Lacznik", "X", new string[] { "K1_KoloS"}));
        mUnits.Add(new UnitData("K1_SprezynaP", "Y", new string[] { }));
        mUnits.Add(new UnitData("K1_Szczeki", "-Z", new string[] { "K1_KoloS"}));
        mUnits.Add(new UnitData("K1_Tarcza", "X", new string[] { "K1_KlocekA", "K1_KlocekB"}));
        mUnits.Add(new UnitData("K2_AmortyzatorPPS", "Y", new string[] { "K2_Lacznik", "K2_SprezynaP"}));
        mUnits.Add(new UnitData("K2_KlocekA", "-Z", new string[] { "K2_Szczeki"}));
        mUnits.Add(new UnitData("K2_KlocekB", "-Z", new string[] {  "K2_Szczeki"}));
        mUnits.Add(new UnitData("K2_KoloS", "X", new string[] { }));
        mUnits.Add(new UnitData("K2_Lacznik", "X", new string[] { "K2_KoloS"}));
        mUnits.Add(new UnitData("K2_SprezynaP", "Y", new string[] { }));
        mUnits.Add(new UnitData("K2_Szczeki", "-Z", new string[] { "K2_KoloS"}));
        mUnits.Add(new UnitData("K2_Tarcza", "X", new string[] { "K2_KlocekA", "K2_KlocekB"}));
        // K3 and K4 hold six entries each. Their AmortyzatorT lists nothing, and they have no
        // Lacznik or SprezynaP, so only Szczeki lists KoloS.
        mUnits.Add(new UnitData("K3_AmortyzatorT", "Y", new string[] { }));
        mUnits.Add(new UnitData("K3_KlocekA", "-Z", new string[] { "K3_Szczeki"}));
        mUnits.Add(new UnitData("K3_KlocekB", "-Z", new string[] { "K3_Szczeki"}));
        mUnits.Add(new UnitData("K3_KoloS", "X", new string[] { }));
        mUnits.Add(new UnitData("K3_Szczeki", "-Z", new string[] { "K3_KoloS"}));
        mUnits.Add(new UnitData("K3_Tarcza", "X", new string[] { "K3_KlocekA", "K3_KlocekB"}));
        mUnits.Add(new UnitData("K4_AmortyzatorT", "Y", new string[] { }));
        mUnits.Add(new UnitData("K4_KlocekA", "-Z", new string[] { "K4_Szczeki"}));
        mUnits.Add(new UnitData("K4_KlocekB", "-Z", new string[] { "K4_Szczeki" }));
        mUnits.Add(new UnitData("K4_KoloS", "X", new string[] { }));
        mUnits.Add(new UnitData("K4_Szczeki", "-Z", new string[] { "K4_KoloS"}));
        mUnits.Add(new UnitData("K4_Tarcza", "X", new string[] { "K4_KlocekA", "K4_KlocekB"}));
    }
}
