using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One client complaint: the text the client says, the unit groups it points at (0 chassis,
/// 1 engine, 2 wheel, the order of the group slots on the order row) and the parts of unit names it
/// points at. A unit of the car is a suspect when its name contains one of these parts; no parts
/// means every unit of the groups.
/// </summary>
public class ServiceData
{
    public static List<ServiceData> mList = new List<ServiceData>();

    public ETranslate mTranslate;
    public int[] mGroups;
    public string[] mUnits;

    public ServiceData(ETranslate translate, int[] groups, string[] units)
    {
        mTranslate = translate;
        mGroups = groups;
        mUnits = units;
    }

    /// <summary>
    /// Unit names start with the group: "P_" chassis, "S_" engine, "K1_".."K4_" wheels (1 front
    /// left, 2 front right, 3 rear left, 4 rear right).
    /// </summary>
    public static void Init()
    {
        mList.Clear();

        int[] chassis = new int[] { (int)EPartGroup.Chassis };
        int[] engine = new int[] { (int)EPartGroup.Engine };
        int[] wheel = new int[] { (int)EPartGroup.Wheel };

        // General complaints: a look over whole groups.
        mList.Add(new ServiceData(ETranslate.ServiceInfo1, new int[] { (int)EPartGroup.Chassis, (int)EPartGroup.Wheel }, new string[] { }));
        mList.Add(new ServiceData(ETranslate.ServiceInfo2, new int[] { (int)EPartGroup.Engine, (int)EPartGroup.Chassis }, new string[] { }));
        mList.Add(new ServiceData(ETranslate.ServiceInfo3, new int[] { (int)EPartGroup.Chassis, (int)EPartGroup.Engine, (int)EPartGroup.Wheel }, new string[] { }));
        mList.Add(new ServiceData(ETranslate.ServiceInfo4, new int[] { (int)EPartGroup.Chassis, (int)EPartGroup.Wheel }, new string[] { }));
        mList.Add(new ServiceData(ETranslate.ServiceInfo5, new int[] { (int)EPartGroup.Chassis, (int)EPartGroup.Engine, (int)EPartGroup.Wheel }, new string[] { }));
        mList.Add(new ServiceData(ETranslate.ServiceInfo6, new int[] { (int)EPartGroup.Chassis, (int)EPartGroup.Engine, (int)EPartGroup.Wheel }, new string[] { }));
        mList.Add(new ServiceData(ETranslate.ServiceInfo7, new int[] { (int)EPartGroup.Engine, (int)EPartGroup.Wheel }, new string[] { }));
        mList.Add(new ServiceData(ETranslate.ServiceInfo8, new int[] { (int)EPartGroup.Chassis, (int)EPartGroup.Engine, (int)EPartGroup.Wheel }, new string[] { }));

        // Hard start: ignition and starter.
        string[] start = new string[] { "S_Swieca", "S_ZapModul", "S_ZapPrzewody", "S_Rozrusznik" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine1A, engine, start));
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine1B, engine, start));
        // Lights dim and nothing starts: battery, alternator, starter.
        string[] power = new string[] { "S_Akumulator", "S_Alternator", "S_Rozrusznik" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine2A, engine, power));
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine2B, engine, power));
        // Uneven idle: ignition and air intake.
        string[] idle = new string[] { "S_Swieca", "S_ZapModul", "S_ZapPrzewody", "S_FiltrPow" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine3A, engine, idle));
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine3B, engine, idle));
        // Grinding and knocking: timing drive and oil.
        string[] noise = new string[] { "S_Rozrz", "S_FiltrOleju" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine4A, engine, noise));
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine4B, engine, noise));
        // Lost power: air and oil filters, plugs.
        string[] weak = new string[] { "S_FiltrPow", "S_FiltrOleju", "S_Swieca" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine5A, engine, weak));
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine5B, engine, weak));
        // Gears: the gearbox.
        string[] gears = new string[] { "S_Skrzynia" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine6A, engine, gears));
        mList.Add(new ServiceData(ETranslate.ServiceInfoEngine6B, engine, gears));

        // Squeaking brakes of one wheel.
        string[] brakes2 = new string[] { "K2_Klocek", "K2_Tarcza", "K2_Szczeki" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel1A, wheel, brakes2));
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel1B, wheel, brakes2));
        string[] brakes1 = new string[] { "K1_Klocek", "K1_Tarcza", "K1_Szczeki" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel2A, wheel, brakes1));
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel2B, wheel, brakes1));
        string[] brakes4 = new string[] { "K4_Klocek", "K4_Tarcza", "K4_Szczeki" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel3A, wheel, brakes4));
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel3B, wheel, brakes4));
        string[] brakes3 = new string[] { "K3_Klocek", "K3_Tarcza", "K3_Szczeki" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel4A, wheel, brakes3));
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel4B, wheel, brakes3));
        // Pulling to one side: that side's wheels and front suspension.
        string[] right = new string[] { "K2_Kolo", "K4_Kolo", "K2_Amortyzator", "K2_Sprezyna", "K2_Lacznik" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel5A, wheel, right));
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel5B, wheel, right));
        string[] left = new string[] { "K1_Kolo", "K3_Kolo", "K1_Amortyzator", "K1_Sprezyna", "K1_Lacznik" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel6A, wheel, left));
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel6B, wheel, left));
        // Poor braking: pads, discs and tyres.
        string[] braking = new string[] { "_Klocek", "_Tarcza", "_Kolo" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel7A, wheel, braking));
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel7B, wheel, braking));
        // Steering wheel vibration: front wheels.
        string[] vibration = new string[] { "K1_Kolo", "K2_Kolo", "K1_Tarcza", "K2_Tarcza", "K1_Lacznik", "K2_Lacznik" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel8A, wheel, vibration));
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel8B, wheel, vibration));
        // Worn wheels.
        string[] wheels = new string[] { "_Kolo" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel9A, wheel, wheels));
        mList.Add(new ServiceData(ETranslate.ServiceInfoWheel9B, wheel, wheels));

        // Vibration at speed: steering and drive.
        string[] speed = new string[] { "P_Drazek", "P_KoncDrazka", "P_Przegub", "P_Wal", "P_Wahacz" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoChassis1A, chassis, speed));
        mList.Add(new ServiceData(ETranslate.ServiceInfoChassis1B, chassis, speed));
        // Tapping at the front: front suspension.
        string[] front = new string[] { "P_WahaczPL", "P_WahaczPP", "P_WahaczTuleja", "P_Sprezyna_", "P_Amortyzator4x4_1", "P_Amortyzator4x4_2", "P_Sprezyna4x4_1", "P_Sprezyna4x4_2", "P_MostPrzod" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoChassis2A, chassis, front));
        mList.Add(new ServiceData(ETranslate.ServiceInfoChassis2B, chassis, front));
        // Tapping at the rear: rear suspension.
        string[] rear = new string[] { "P_WahaczTL", "P_WahaczTP", "P_Amortyzator4x4_3", "P_Amortyzator4x4_4", "P_Sprezyna4x4_3", "P_Sprezyna4x4_4", "P_MostTyl" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoChassis3A, chassis, rear));
        mList.Add(new ServiceData(ETranslate.ServiceInfoChassis3B, chassis, rear));
        // Exhaust smell: the exhaust line.
        string[] exhaust = new string[] { "P_Wyd", "P_Katalizator", "P_Kolektor", "P_Tlumik" };
        mList.Add(new ServiceData(ETranslate.ServiceInfoChassis4A, chassis, exhaust));
        mList.Add(new ServiceData(ETranslate.ServiceInfoChassis4B, chassis, exhaust));
    }

    /// <summary>
    /// Group of a unit by its name: 0 chassis ("P_"), 1 engine ("S_"), 2 wheel (the rest, "K1_" and
    /// so on).
    /// </summary>
    public static int GetGroup(string name)
    {
        if (name.StartsWith("P_"))
        {
            return (int)EPartGroup.Chassis;
        }
        if (name.StartsWith("S_"))
        {
            return (int)EPartGroup.Engine;
        }
        return (int)EPartGroup.Wheel;
    }

    /// <summary>
    /// Whether the complaint points at the named unit.
    /// </summary>
    public bool IsSuspect(string name)
    {
        if (System.Array.IndexOf(mGroups, GetGroup(name)) == -1)
        {
            return false;
        }
        if (mUnits.Length == 0)
        {
            return true;
        }
        foreach (string part in mUnits)
        {
            if (name.Contains(part))
            {
                return true;
            }
        }
        return false;
    }
}
