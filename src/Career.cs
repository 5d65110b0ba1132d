/*
 * Keeps the catalogue of career purchases and the two timed slots, training and advertisement, and
 * saves and restores both. Init builds mList and clears the slots. Load then overwrites bought
 * flags and slot timers from Careers.dat, so it must run after Init, because its lookups go
 * through Get. Bought either marks a one-off entry as owned or starts a timer in a slot, and ends
 * by calling Save, which rewrites the whole file. UpdateTime counts the slots down by one per call
 * and passes the entry's mCount to the player when a timer ends.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Career
{
	#region Static

	/// <summary>
	/// The entry whose training timer is running, or null when none runs; a newer purchase replaces
	/// it, and the replaced entry is no longer counted down.
	/// </summary>
	public static Career mTraining = null;
	public static Career mAdvertisement = null;
	/// <summary>
	/// Filled only by Init. Its codes are the keys written to Careers.dat, and Get searches it in
	/// order and returns the first match.
	/// </summary>
	public static List<Career> mList = new List<Career>();

	#endregion

	#region Variables

	public ECareer mType;
	public string mCode;
	public int mLevel;
	public int mCash;
	public int mCoins;
	/// <summary>
	/// True from the start for entries that cost neither cash nor coins, as Set works out; Bought
	/// never sets it on timed entries.
	/// </summary>
	public bool mBought;
	public bool mMultiBought;
	public int mCount;
	public int mCoinsFaster;
	/// <summary>
	/// Starting value copied into mWorkingTime on purchase; mWorkingTime then loses one per
	/// UpdateTime call while its entry holds a slot.
	/// </summary>
	public int mTime;
	public int mWorkingTime;
	public ETranslate mName;
	public ETranslate mInfo;
	public int mIcon;
	public int mIconDisabled;

	#endregion

	#region Constructors

	public Career(ECareer type, string code, int level, int cash, int coins, ETranslate name, ETranslate info, int icon, int iconDisabled)
	{
		Set(type, code, level, cash, coins, name, info, icon, iconDisabled);
	}

	/// <summary>
	/// Builds a timed entry: Set runs first so the shared fields and mBought are filled, then the
	/// entry is flagged mMultiBought so Bought starts a timer instead of marking it owned.
	/// </summary>
	public Career(ECareer type, string code, int level, int cash, int coins, int count, int time, int coinsFaster, ETranslate name, ETranslate info, int icon, int iconDisabled)
	{
		Set(type, code, level, cash, coins, name, info, icon, iconDisabled);
		mMultiBought = true;
		mCount = count;
		mTime = time;
		mCoinsFaster = coinsFaster;
	}

	#endregion

	#region Public

	public void Set(ECareer type, string code, int level, int cash, int coins, ETranslate name, ETranslate info, int icon, int iconDisabled)
	{
		mType = type;
		mCode = code;
		mLevel = level;
		mCash = cash;
		mCoins = coins;
		mName = name;
		mInfo = info;
		mIcon = icon;
		mIconDisabled = iconDisabled;
		// For example L1 (cash 0, coins 0) starts bought while L2 (50000, 50) does not; a cost in
		// only one currency still counts as unbought.
		mBought = cash == 0 && coins == 0 ? true : false;
	}
	
	public void Bought()
	{
		if (mMultiBought == true)
		{
			// Restarting from mTime means a repeat purchase of the same entry resets its timer
			// rather than adding to it.
			mWorkingTime = mTime;
				
			// The first letter of the code picks the slot; a timed entry whose code starts with
			// neither R nor A gets a timer but no slot, so UpdateTime never counts it down.
			switch (mCode[0])
			{
			case 'R': mTraining = this; Interface.mPanelWorkshopOffice.SetTraining(); break;
			case 'A': mAdvertisement = this; Interface.mPanelWorkshopOffice.SetAdvertisement(); break;
			}
		}
		else
		{
			mBought = true;
			
			Task.SetCareer(this);
		}
		
		// Runs on both branches, so the bought flag or the new slot is on disk straight after a
		// purchase.
		Save();
	}

	#endregion

	#region Static Public

	public static void Init()
	{
		// Clearing first lets Init run again without doubling the list or keeping a slot that
		// points at an entry from the old list.
		mList.Clear();
		mTraining = null;
		mAdvertisement = null;

		// Columns: type, code, required level, cash, coins, then for timed entries count, time and
		// coinsFaster, then name and info texts and the two icon indices. Changing a code orphans
		// its saved state, since Load skips codes Get cannot find.
		mList.Add(new Career(ECareer.Licence1,        "L1",   1,      0,      0, ETranslate.CareerLicence1Name,        ETranslate.CareerLicence1Info,       0,  0));
		mList.Add(new Career(ECareer.Licence2,        "L2",   2,  50000,     50, ETranslate.CareerLicence2Name,        ETranslate.CareerLicence2Info,       1,  2));
		mList.Add(new Career(ECareer.Licence3,        "L3",   3,  75000,     75, ETranslate.CareerLicence3Name,        ETranslate.CareerLicence3Info,       3,  4));
		mList.Add(new Career(ECareer.Licence4,        "L4",   4, 100000,    100, ETranslate.CareerLicence4Name,        ETranslate.CareerLicence4Info,       5,  6));
		mList.Add(new Career(ECareer.Licence5,        "L5",   5, 125000,    125, ETranslate.CareerLicence5Name,        ETranslate.CareerLicence5Info,       7,  8));
		mList.Add(new Career(ECareer.Licence6,        "L6",   6, 150000,    150, ETranslate.CareerLicence6Name,        ETranslate.CareerLicence6Info,       9, 10));
		
		mList.Add(new Career(ECareer.Building1,      "B1",    1,      0,      0, ETranslate.CareerBuilding1Name,      ETranslate.CareerBuilding1Info,      4,  4));
		mList.Add(new Career(ECareer.Building2,      "B2",    7, 250000,    250, ETranslate.CareerBuilding2Name,      ETranslate.CareerBuilding2Info,     16, 17));
		mList.Add(new Career(ECareer.Building3,      "B3",   10, 500000,    500, ETranslate.CareerBuilding3Name,      ETranslate.CareerBuilding3Info,     18, 19));
		mList.Add(new Career(ECareer.Building4,      "B4",   11, 750000,    750, ETranslate.CareerBuilding4Name,      ETranslate.CareerBuilding4Info,      0,  1));
		
		mList.Add(new Career(ECareer.Toolbox1,       "T1",    1,      0,      0, ETranslate.CareerToolbox1Name,       ETranslate.CareerToolbox1Info,       5,  5));
		mList.Add(new Career(ECareer.Toolbox2,       "T2",    5,  25000,     25, ETranslate.CareerToolbox2Name,       ETranslate.CareerToolbox2Info,      20, 21));
		mList.Add(new Career(ECareer.Toolbox3,       "T3",    8,  50000,     50, ETranslate.CareerToolbox3Name,       ETranslate.CareerToolbox3Info,      22, 23));

		mList.Add(new Career(ECareer.Vulcanization1, "V1",    1,      0,      0, ETranslate.CareerVulcanization1Name, ETranslate.CareerVulcanization1Info, 6,  6));
		mList.Add(new Career(ECareer.Vulcanization2, "V2",    6,  50000,     50, ETranslate.CareerVulcanization2Name, ETranslate.CareerVulcanization2Info,24, 25));
		mList.Add(new Career(ECareer.Vulcanization3, "V3",    9,  75000,     75, ETranslate.CareerVulcanization3Name, ETranslate.CareerVulcanization3Info,26, 27));

		// Traced: buying R1 sets mWorkingTime to 180, and after 180 UpdateTime calls TrainingDone
		// passes its count of 100 to Player.SetLevel.
		mList.Add(new Career(ECareer.Training1,      "R1",    3,  30000,     30,  100, 180,  5, ETranslate.CareerTraining1Name,      ETranslate.CareerTraining1Info,      7, 14));
		mList.Add(new Career(ECareer.Training2,      "R2",    5,  50000,     50,  200, 240, 10, ETranslate.CareerTraining2Name,      ETranslate.CareerTraining2Info,      8, 15));
		mList.Add(new Career(ECareer.Training3,      "R3",    7,  80000,     80,  400, 300, 15, ETranslate.CareerTraining3Name,      ETranslate.CareerTraining3Info,      9, 10));

		mList.Add(new Career(ECareer.Advertisement1, "A1",    4,  30000,     30,   10, 180,  5, ETranslate.CareerAdvertisement1Name, ETranslate.CareerAdvertisement1Info, 28, 29));
		mList.Add(new Career(ECareer.Advertisement2, "A2",    6,  50000,     50,   20, 240, 10, ETranslate.CareerAdvertisement2Name, ETranslate.CareerAdvertisement2Info, 30, 31));
		mList.Add(new Career(ECareer.Advertisement3, "A3",    8,  80000,     80,   40, 300, 15, ETranslate.CareerAdvertisement3Name, ETranslate.CareerAdvertisement3Info, 32, 33));
	}

	public static void UpdateTime()
	{
		if (mTraining != null)
		{
			mTraining.mWorkingTime--;
			Interface.mPanelWorkshopOffice.SetTrainingTime();
			
			// Testing for zero or below, not for exactly zero, also ends a timer loaded with 0 or
			// less on its first tick.
			if (mTraining.mWorkingTime <= 0)
			{
				// TrainingDone clears the slot before the panel is refreshed, so SetTraining runs
				// with mTraining already null.
				TrainingDone();
				Interface.mPanelWorkshopOffice.SetTraining();
			}
		}

		if (mAdvertisement != null)
		{
			mAdvertisement.mWorkingTime--;
			Interface.mPanelWorkshopOffice.SetAdvertisementTime();
			
			if (mAdvertisement.mWorkingTime <= 0)
			{
				AdvertisementDone();
				Interface.mPanelWorkshopOffice.SetAdvertisement();
			}
		}
	}
	
	/// <summary>
	/// Requires mTraining to be set, because it reads mCount from it; UpdateTime calls it only
	/// after its own null check.
	/// </summary>
	public static void TrainingDone()
	{
		Player.SetLevel(mTraining.mCount);
				
		mTraining = null;

		// Level.Save runs here rather than Save, so Careers.dat keeps the Working entry until Save
		// next runs.
		Level.Save();
	}
	
	public static void AdvertisementDone()
	{
		Player.SetWorkshop(mAdvertisement.mCount);
				
		mAdvertisement = null;
		
		Level.Save();
	}

    #endregion

	#region Static Persistent

	public static void Save()
	{
		// Prepare empties the shared buffer so text from an earlier save through Data is not
		// written again.
		Data.Prepare();
		
		Data.AddGroup("Careers");
		
		foreach (Career career in Career.mList)
		{
			// One item per entry, in list order; for example a bought L2 becomes L2:1.
			Data.AddData(career.mCode, career.mBought);
		}
		
		// The Working group is written only while a slot is in use, e.g. Training:R1:120 for R1
		// with 120 left; with no such group, Load leaves the slots as they were.
		if (mTraining != null || mAdvertisement != null)
		{
			Data.AddGroup("Working");
			
			if (mTraining != null)
			{
				Data.AddData("Training", mTraining.mCode, mTraining.mWorkingTime);
			}

			if (mAdvertisement != null)
			{
				Data.AddData("Advertisement", mAdvertisement.mCode, mAdvertisement.mWorkingTime);
			}
		}
		
		Data.Save("Careers.dat");
	}

	public static void Load()
	{
		// A missing file leaves Data.mGroups empty, so the loop does nothing and the defaults from
		// Init stay.
		Data.Load("Careers.dat");

		foreach (DataGroup group in Data.mGroups)
		{
			// Groups with other names, such as the X that Data.Save appends, fall through the
			// switch and are ignored.
			switch (group.mName)
			{
			case "Careers":
			{
				foreach (DataItem item in group.mItems)
				{
					Career career = Career.Get(item.GetName());

                    if (career != null)
                    {
						// For the item L2:1, GetName gives L2 and GetBool(0) reads the 1 after it.
						career.mBought = item.GetBool(0);
					}
				}
			}
			break;
			case "Working":
			{
				foreach (DataItem item in group.mItems)
				{
					switch (item.GetName())
					{
					case "Training":
					{
						// Get returns null for an unknown code, which clears the slot and skips
						// the timer.
						Career.mTraining = Get(item.GetString(0));

						if (Career.mTraining != null)
						{
							Career.mTraining.mWorkingTime = item.GetInt(1);
						}
					}
					break;
					case "Advertisement":
					{
						Career.mAdvertisement = Get(item.GetString(0));
						
						if (Career.mAdvertisement != null)
						{
							Career.mAdvertisement.mWorkingTime = item.GetInt(1);
						}
					}
					break;
					}
				}
			}
			break;
			}
		}
	}

	#endregion

	#region Static Util

    /// <summary>
    /// Linear search by code that returns null when no entry matches; Load checks for that null
    /// before use.
    /// </summary>
    public static Career Get(string code)
    {
        foreach (Career item in Career.mList)
        {
            if (item.mCode == code)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Same search by type, also returning null with no match.
    /// </summary>
    public static Career Get(ECareer type)
    {
        foreach (Career item in Career.mList)
        {
			if(item.mType == type)
			{
				return item;
			}
        }

        return null;
    }
	
	#endregion
}
