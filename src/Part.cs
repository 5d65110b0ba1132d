using UnityEngine;
using System.Collections.Generic;

public enum EPartGroup
{
	Chassis,
	Engine,
	Wheel,
    /// <summary>
    /// Count is 3, the number of groups, and None follows it at 4.
    /// </summary>
    Count,
    None
}

public enum EPartRepair
{
    Normal,
    Vulcanization,
}

public enum EPartWrench
{
	None,
	Normal,
	Secket,
}

/// <summary>
/// A part of the catalogue: the model names of the units it replaces, the player level that makes
/// it available, its price, the stock and the running delivery.
/// </summary>
public class Part
{
	public static List<Part> mChassis = new List<Part>();
	public static List<Part> mEngine = new List<Part>();
	public static List<Part> mWheel = new List<Part>();

	private static List<Part> mParts = new List<Part>();

	/// <summary>
	/// Seconds a delivery that is not paid for with coins takes.
	/// </summary>
	public static int mDelivery = 120;

	public ETranslate mTranslate;
	public string[] mModels;
	public int mIcon;
	public int mLevel;
	public int mPrice;

	public int mCount;
	public int mDeliveryCount;
	/// <summary>
	/// Seconds left of the running delivery; 0 when none runs.
	/// </summary>
	public int mDeliveryTime;

	public PartItem mItem;

	/// <summary>
	/// The icons follow the part keys: P1 to P39 are 0 to 38, S1 to S37 are 39 to 75, K1 to K14 are
	/// 76 to 89.
	/// </summary>
	public Part(ETranslate translate, int level, int price, params string[] models)
	{
		mTranslate = translate;
		mIcon = (int)translate - (int)ETranslate.PartP1;
		mLevel = level;
		mPrice = price;
		mModels = models;
	}

	/// <summary>
	/// Each list runs in level order, so the warehouse shows first what the player can buy; at
	/// level 1 that is only the wheel, which the tutorial buys.
	/// </summary>
	public static void Init()
	{
		mChassis = new List<Part>();
		mChassis.Add(new Part(ETranslate.PartP1,  3,  60, "P_DrazekKier"));
		mChassis.Add(new Part(ETranslate.PartP3,  3,  40, "P_KoncDrazka"));
		mChassis.Add(new Part(ETranslate.PartP4,  4, 120, "P_PrzegubL"));
		mChassis.Add(new Part(ETranslate.PartP5,  4, 120, "P_PrzegubP"));
		mChassis.Add(new Part(ETranslate.PartP7,  4,  80, "P_Sprezyna"));
		mChassis.Add(new Part(ETranslate.PartP8,  4, 150, "P_WahaczPL"));
		mChassis.Add(new Part(ETranslate.PartP9,  4, 150, "P_WahaczPP"));
		mChassis.Add(new Part(ETranslate.PartP10, 4, 140, "P_WahaczTL"));
		mChassis.Add(new Part(ETranslate.PartP11, 4, 140, "P_WahaczTP"));
		mChassis.Add(new Part(ETranslate.PartP12, 4,  30, "P_WahaczTuleja"));
		mChassis.Add(new Part(ETranslate.PartP2,  5, 400, "P_Katalizator"));
		mChassis.Add(new Part(ETranslate.PartP6,  5, 300, "P_Przekladnia"));
		mChassis.Add(new Part(ETranslate.PartP13, 5, 250, "P_WydKolektor"));
		mChassis.Add(new Part(ETranslate.PartP14, 5,  90, "P_WydRura1"));
		mChassis.Add(new Part(ETranslate.PartP15, 5, 100, "P_WydRura2"));
		mChassis.Add(new Part(ETranslate.PartP16, 5, 110, "P_WydRura3", "P_WydRura3Pickup"));
		mChassis.Add(new Part(ETranslate.PartP17, 5, 160, "P_WydTlumik"));
		mChassis.Add(new Part(ETranslate.PartP18, 5, 140, "P_WydTlumik2"));
		mChassis.Add(new Part(ETranslate.PartP19, 6, 600, "P_Dyferencjal"));
		mChassis.Add(new Part(ETranslate.PartP20, 6, 350, "P_PrzekladniaV6"));
		mChassis.Add(new Part(ETranslate.PartP23, 6, 300, "P_WalNapedowy"));
		mChassis.Add(new Part(ETranslate.PartP24, 6, 350, "P_WydKolektorV6"));
		mChassis.Add(new Part(ETranslate.PartP25, 6, 130, "P_WydRura2V6"));
		mChassis.Add(new Part(ETranslate.PartP26, 6, 140, "P_WydRura3V6"));
		mChassis.Add(new Part(ETranslate.PartP27, 6, 180, "P_WydTlumik1PV6", "P_WydTlumik1PPickup"));
		mChassis.Add(new Part(ETranslate.PartP28, 6, 180, "P_WydTlumik1LV6", "P_WydTlumik1LPickup"));
		mChassis.Add(new Part(ETranslate.PartP29, 6, 170, "P_WydTlumik2V6", "P_WydTlumik2Pickup"));
		mChassis.Add(new Part(ETranslate.PartP21, 7, 170, "P_WahaczTLB"));
		mChassis.Add(new Part(ETranslate.PartP22, 7, 170, "P_WahaczTPB"));
		mChassis.Add(new Part(ETranslate.PartP30, 7, 120, "P_WydRura4"));
		mChassis.Add(new Part(ETranslate.PartP31, 9, 220, "P_Amortyzator4x4"));
		mChassis.Add(new Part(ETranslate.PartP32, 9, 380, "P_Kolektor4x4"));
		mChassis.Add(new Part(ETranslate.PartP33, 9, 900, "P_MostPrzod4x4"));
		mChassis.Add(new Part(ETranslate.PartP34, 9, 900, "P_MostTyl4x4"));
		mChassis.Add(new Part(ETranslate.PartP35, 9, 450, "P_Przekladnia4x4"));
		mChassis.Add(new Part(ETranslate.PartP36, 9, 160, "P_Sprezyna4x4"));
		mChassis.Add(new Part(ETranslate.PartP37, 9, 200, "P_Tlumik4x4"));
		mChassis.Add(new Part(ETranslate.PartP38, 9, 280, "P_WalKrotki4x4"));
		mChassis.Add(new Part(ETranslate.PartP39, 9, 420, "P_WalNapedowy4x4", "P_WalNapedowyPickup"));

		mEngine = new List<Part>();
		mEngine.Add(new Part(ETranslate.PartS1,  2,  120, "S_Akumulator"));
		mEngine.Add(new Part(ETranslate.PartS3,  2,   20, "S_FiltrOleju"));
		mEngine.Add(new Part(ETranslate.PartS5,  2,   25, "S_FiltrPow"));
		mEngine.Add(new Part(ETranslate.PartS19, 2,   15, "S_Swieca"));
		mEngine.Add(new Part(ETranslate.PartS4,  3,   10, "S_FiltrOlejuPokrywa"));
		mEngine.Add(new Part(ETranslate.PartS6,  3,   40, "S_FiltrPowObud"));
		mEngine.Add(new Part(ETranslate.PartS9,  3,   10, "S_KorekOleju"));
		mEngine.Add(new Part(ETranslate.PartS10, 3,   60, "S_Pokrywa"));
		mEngine.Add(new Part(ETranslate.PartS20, 3,  150, "S_ZapModul"));
		mEngine.Add(new Part(ETranslate.PartS21, 3,   50, "S_ZapPrzewody"));
		mEngine.Add(new Part(ETranslate.PartS2,  4,  250, "S_Alternator"));
		mEngine.Add(new Part(ETranslate.PartS7,  4,  180, "S_FiltrPowPrzeplyw"));
		mEngine.Add(new Part(ETranslate.PartS8,  4,   45, "S_FiltrPowPrzewod"));
		mEngine.Add(new Part(ETranslate.PartS11, 4,  200, "S_Rozrusznik"));
		mEngine.Add(new Part(ETranslate.PartS12, 4,   70, "S_RozrzNapinacz"));
		mEngine.Add(new Part(ETranslate.PartS13, 4,   40, "S_RozrzPasek", "S_RozrzPasekV6"));
		mEngine.Add(new Part(ETranslate.PartS14, 5,   80, "S_RozrzPasekD", "S_RozrzPasekDV6"));
		mEngine.Add(new Part(ETranslate.PartS15, 5,  160, "S_RozrzPompa"));
		mEngine.Add(new Part(ETranslate.PartS16, 5,   50, "S_RozrzRolka"));
		mEngine.Add(new Part(ETranslate.PartS17, 5,   60, "S_RozrzRolka2"));
		mEngine.Add(new Part(ETranslate.PartS18, 5,  800, "S_Skrzynia"));
		mEngine.Add(new Part(ETranslate.PartS22, 6,   60, "S_FiltrPowPrzewodV6"));
		mEngine.Add(new Part(ETranslate.PartS23, 6,   80, "S_PokrywaV6"));
		mEngine.Add(new Part(ETranslate.PartS24, 6,  260, "S_RozrusznikV6"));
		mEngine.Add(new Part(ETranslate.PartS25, 6,   70, "S_RozrzRolkaV6"));
		mEngine.Add(new Part(ETranslate.PartS26, 6,   80, "S_RozrzRolka2V6"));
		mEngine.Add(new Part(ETranslate.PartS27, 6, 1000, "S_SkrzyniaV6"));
		mEngine.Add(new Part(ETranslate.PartS29, 6,   70, "S_ZapPrzewodyLV6"));
		mEngine.Add(new Part(ETranslate.PartS30, 6,   70, "S_ZapPrzewodyPV6"));
		mEngine.Add(new Part(ETranslate.PartS31, 7,  900, "S_Turbo"));
		mEngine.Add(new Part(ETranslate.PartS32, 7,   70, "S_TurboPrzewodB"));
		mEngine.Add(new Part(ETranslate.PartS33, 7,  320, "S_TurboKolektor"));
		mEngine.Add(new Part(ETranslate.PartS34, 7,  450, "S_Intercooler"));
		mEngine.Add(new Part(ETranslate.PartS35, 7,   70, "S_TurboPrzewodA"));
		mEngine.Add(new Part(ETranslate.PartS36, 7,   60, "S_TurboPrzewodFiltr"));
		mEngine.Add(new Part(ETranslate.PartS28, 8, 1200, "S_SkrzyniaV6P"));
		mEngine.Add(new Part(ETranslate.PartS37, 9, 1400, "S_Skrzynia4x4"));

		mWheel = new List<Part>();
		mWheel.Add(new Part(ETranslate.PartK6,  1, 100, "K_Kolo"));
		// A new game keeps one wheel in stock: the tutorial's first service replaces a wheel before
		// the store is shown.
		mWheel[0].mCount = 1;
		mWheel.Add(new Part(ETranslate.PartK4,  2,  30, "K_KlocekA"));
		mWheel.Add(new Part(ETranslate.PartK5,  2,  30, "K_KlocekB"));
		mWheel.Add(new Part(ETranslate.PartK10, 2,  90, "K_Tarcza"));
		mWheel.Add(new Part(ETranslate.PartK3,  3, 150, "K_AmortyzatorT"));
		mWheel.Add(new Part(ETranslate.PartK9,  3, 120, "K_Szczeki"));
		mWheel.Add(new Part(ETranslate.PartK1,  4, 160, "K_AmortyzatorPP"));
		mWheel.Add(new Part(ETranslate.PartK2,  4, 160, "K_AmortyzatorPL"));
		mWheel.Add(new Part(ETranslate.PartK8,  4,  90, "K_SprezynaP"));
		mWheel.Add(new Part(ETranslate.PartK7,  8,  70, "K_Lacznik"));
		mWheel.Add(new Part(ETranslate.PartK11, 8, 240, "K_AmortyzatorPPS"));
		mWheel.Add(new Part(ETranslate.PartK12, 8, 240, "K_AmortyzatorPLS"));
		mWheel.Add(new Part(ETranslate.PartK13, 8, 250, "K_KoloS"));
		mWheel.Add(new Part(ETranslate.PartK14, 9, 220, "K_Kolo4x4", "K_KoloPickup"));

		mParts = new List<Part>();
		mParts.AddRange(mChassis);
		mParts.AddRange(mEngine);
		mParts.AddRange(mWheel);
	}

	/// <summary>
	/// The part that fits units of the given model name (see UnitData.GetModel), or null.
	/// </summary>
	public static Part Get(string model)
	{
		foreach (Part part in mParts)
		{
			if (System.Array.IndexOf(part.mModels, model) >= 0)
			{
				return part;
			}
		}
		return null;
	}

	public void Take()
	{
		mCount--;
	}

	/// <summary>
	/// Pays the cost (0 when the client pays) and adds the parts to the stock at once when
	/// immediate, otherwise to a delivery that starts again from the full time.
	/// </summary>
	public void Buy(int count, int cost, bool immediate)
	{
		Player.SetCash(-cost);
		Task.SetBuyParts(count);

		if (immediate)
		{
			mCount += count;
		}
		else
		{
			mDeliveryCount += count;
			mDeliveryTime = mDelivery;
		}
	}

	/// <summary>
	/// Ends the running delivery at once: when its time runs out, or from the coin dialogs, whose
	/// callers take the coins.
	/// </summary>
	public void DeliveryFaster()
	{
		mDeliveryTime = 0;
		mCount += mDeliveryCount;
		mDeliveryCount = 0;
		mItem.EndDelivery();
	}

	public static void UpdateTime()
	{
		foreach (Part part in mParts)
		{
			if (part.mDeliveryTime > 0)
			{
				part.mDeliveryTime--;
				if (part.mDeliveryTime == 0)
				{
					part.DeliveryFaster();
				}
				else
				{
					part.mItem.SetDeliveryTime();
				}
			}
		}
	}

	public static void Save()
	{
		Data.Prepare();

		Data.AddGroup("Parts");

		foreach (Part part in mParts)
		{
			Data.AddData(part.mTranslate.ToString(), part.mCount, part.mDeliveryCount, part.mDeliveryTime);
		}

		Data.Save("Parts.dat");
	}

	public static void Load()
	{
		Data.Load("Parts.dat");

		foreach (DataGroup group in Data.mGroups)
		{
			if (group.mName == "Parts")
			{
				foreach (DataItem item in group.mItems)
				{
					foreach (Part part in mParts)
					{
						if (part.mTranslate.ToString() == item.GetName())
						{
							part.mCount = item.GetInt(0);
							part.mDeliveryCount = item.GetInt(1);
							part.mDeliveryTime = item.GetInt(2);

							// The warehouse built its items before the load.
							part.mItem.SetCount();
							if (part.mDeliveryTime > 0)
							{
								part.mItem.BeginDelivery();
							}
						}
					}
				}
			}
		}
	}
}
