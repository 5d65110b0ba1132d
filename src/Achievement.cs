/*
 * Keeps the game's achievement goals in a static list, tracks each goal's progress as a done flag
 * and a percent, writes that progress to a data file and reports percent rises to a native ranking
 * call. Init builds the list, and the constructor points one static shortcut field at each goal by
 * its code. Load then restores saved progress onto those objects by code, so Init must come first.
 * Game code calls Check with a running total, which saves and submits only when the whole-number
 * percent goes up. GetAndroid and GetiOS turn platform ids back into goals through the shortcut
 * fields.
 */
using UnityEngine;
using System.Collections.Generic;

public class Achievement
{
    /// <summary>
    /// Matched by SetId to attach a platform id.
    /// </summary>
    public EAchievement mType;
    /// <summary>
    /// The ranking service's id, set by Native through SetId; empty when this platform has none.
    /// </summary>
    public string mId = string.Empty;
    /// <summary>
    /// Short key that ties the goal to its shortcut field, its saved entry and lookups by Get.
    /// </summary>
    public string mCode;
    /// <summary>
    /// Target total that Check compares against and divides by to get the percent.
    /// </summary>
    public int mCount;
    public string mName;
    public ETranslate mTitle;
    public ETranslate mInfo;
    public int mDone; // 0-notDone,1-done,2-showed
    /// <summary>
    /// Last percent saved and submitted, from 0 to 100; Check only ever raises it.
    /// </summary>
    public int mPercent;
    public int mNumsteps;
    public int mState; //0-notTryyet,1-tryToSend    
    /// <summary>
    /// Filled by Init; its order is the order in which Save writes the entries.
    /// </summary>
    public static List<Achievement> mList = new List<Achievement>();
    /// <summary>
    /// These shortcut fields are set by the constructor from the code, so they point at the goals
    /// of the latest Init call and stay null before it; GetAndroid and GetiOS return them.
    /// </summary>
    public static Achievement mTasks = null;
    public static Achievement mServices = null;
    public static Achievement mServicesFast = null;
    public static Achievement mServicesCarTown = null;
    public static Achievement mServicesCarVan = null;
    public static Achievement mServicesCarFamily = null;
    public static Achievement mServicesCarSport = null;
    public static Achievement mServicesCarJeep = null;
    public static Achievement mServicesCarPickup = null;
    public static Achievement mCash = null;
    public static Achievement mCoins = null;
    public static Achievement mPlayerPoints = null;
    public static Achievement mWorkshopPoints = null;
    public static Achievement mRepaired = null;
    public static Achievement mReplaced = null;
    public static Achievement mVulcanized = null;
    public static Achievement mDiagnosed = null;
    public static Achievement mPlayingTime = null;
    public Achievement(EAchievement type, string code, int count, string name, ETranslate title, ETranslate info)
    {
        mType = type;
        mCode = code;
        mCount = count;
        mName = name;
        mTitle = title;
        mInfo = info;

        // A code with no case here gets no shortcut field; a repeated code leaves the field on the
        // last goal built.
        switch (code)
        {
            case "T" : mTasks = this; break;
            case "SE" : mServices = this; break;
            case "SF" : mServicesFast = this; break;
            case "SCT" : mServicesCarTown = this; break;
            case "SCV" : mServicesCarVan = this; break;
            case "SCF" : mServicesCarFamily = this; break;
            case "SCS" : mServicesCarSport = this; break;
            case "SCJ" : mServicesCarJeep = this; break;
            case "SCP" : mServicesCarPickup = this; break;
            case "CA" : mCash = this; break;
            case "CO" : mCoins = this; break;
            case "PP" : mPlayerPoints = this; break;
            case "WP" : mWorkshopPoints = this; break;
            case "RA" : mRepaired = this; break;
            case "RL" : mReplaced = this; break;
            case "VU" : mVulcanized = this; break;
            case "DI" : mDiagnosed = this; break;
            case "PT" : mPlayingTime = this; break;
        }
    }
    /// <summary>
    /// Takes the current running total, not an increment. It first marks the goal done once the
    /// total reaches the target, then turns the total into a whole percent and, if that rose, saves
    /// and submits it. Example: target 1000 and total 999 give 99.9, cut to 99; total 1500 gives
    /// 150, held at 100.
    /// </summary>
    public void Check(int count)
    {
        // Player.ShowInfo shows the popup later; saving here keeps the done state if the game
        // stops before then.
        if (count >= mCount && mDone == 0)
        {
            mDone = 1;
            Save();
        }

        // Once 100 has been reached no further saves or submissions happen, but the done check
        // above still runs on every call.
        if (mPercent >= 100)
        {
            return;
        }

        int newpercent = (int)((float)count / (float)mCount * 100);

        if (newpercent > 100)
        {
            newpercent = 100;
        }

        // A total that did not move, or went down, returns here without a save or a submission.
        if (newpercent <= mPercent)
        {
            return;
        }

        mPercent = newpercent;
        // State 1 is written into the file along with the new percent and is cleared in memory
        // right after, so the file keeps 1 until the next Save.
        mState = 1;
        Save();

        mState = 0;
        // Submitted after saving, so the stored percent already matches the one being sent.
        UnityNative.SubmitAchievement(mId, mPercent);
    }
    /// <summary>
    /// Called when the popup is displayed so Player.ShowInfo will not show it again.
    /// </summary>
    public void Showed()
    {
        mDone = 2;
        Save();        
    }
    /// <summary>
    /// Must run before Load, Check or Get; each call starts the list anew.
    /// </summary>
    public static void Init()
    {
        // The shortcut fields are overwritten by the new constructors, so they never keep pointing
        // at the cleared objects.
        mList.Clear();
        // Eighteen goals; each code here has a matching case in the constructor.
        mList.Add(new Achievement(EAchievement.Tasks,"T",100, "Perfectionist", ETranslate.AchTasks, ETranslate.AchTasksInfo));
        mList.Add(new Achievement(EAchievement.Services,"SE",1000, "ServiceVirtuoso", ETranslate.AchServices, ETranslate.AchServicesInfo));
        mList.Add(new Achievement(EAchievement.ServicesFast,"SF",100, "FastAndFurious", ETranslate.AchServicesFast, ETranslate.AchServicesFastInfo));
        mList.Add(new Achievement(EAchievement.ServicesCarTown,"SCT",100, "CityLegend", ETranslate.AchServicesCarTown, ETranslate.AchServicesCarTownInfo));
        mList.Add(new Achievement(EAchievement.ServicesCarVan,"SCV",150, "Courier", ETranslate.AchServicesCarVan, ETranslate.AchServicesCarVanInfo));
        mList.Add(new Achievement(EAchievement.ServicesCarFamily,"SCF",200, "FamilyFriend", ETranslate.AchServicesCarFamily, ETranslate.AchServicesCarFamilyInfo));
        mList.Add(new Achievement(EAchievement.ServicesCarSport,"SCS",250, "RacingManiac", ETranslate.AchServicesCarSport, ETranslate.AchServicesCarSportInfo));
        mList.Add(new Achievement(EAchievement.ServicesCarJeep,"SCJ",300, "TerrainMaster", ETranslate.AchServicesCarJeep, ETranslate.AchServicesCarJeepInfo));
        mList.Add(new Achievement(EAchievement.ServicesCarPickup,"SCP",350, "PickupMaster", ETranslate.AchServicesCarPickup, ETranslate.AchServicesCarPickupInfo));
        mList.Add(new Achievement(EAchievement.Cash,"CA",1000000, "Businessman", ETranslate.AchCash, ETranslate.AchCashInfo));
        mList.Add(new Achievement(EAchievement.Coins,"CO",5000, "Collector", ETranslate.AchCoins, ETranslate.AchCoinsInfo));
        mList.Add(new Achievement(EAchievement.PlayerPoints,"PP",10000, "Workhorse", ETranslate.AchPlayerPoints, ETranslate.AchPlayerPointsInfo));
        mList.Add(new Achievement(EAchievement.WorkshopPoints,"WP",1000, "BigShot", ETranslate.AchWorkshopPoints, ETranslate.AchWorkshopPointsInfo));
        mList.Add(new Achievement(EAchievement.Repaired,"RA",1000, "Handyman", ETranslate.AchRepaired, ETranslate.AchRepairedInfo));
        mList.Add(new Achievement(EAchievement.Replaced,"RL",2500, "TheTerminator", ETranslate.AchReplaced, ETranslate.AchReplacedInfo));
        mList.Add(new Achievement(EAchievement.Vulcanized,"VU",100, "Vulcanizer", ETranslate.AchVulcanized, ETranslate.AchVulcanizedInfo));
        mList.Add(new Achievement(EAchievement.Diagnosed,"DI",10000, "TenaciousResearcher", ETranslate.AchDiagnosed, ETranslate.AchDiagnosedInfo));
        mList.Add(new Achievement(EAchievement.PlayingTime,"PT",864000, "FiercePlayer", ETranslate.AchPlayingTime, ETranslate.AchPlayingTimeInfo));
    }
    /// <summary>
    /// Maps an Android ranking id to its goal through the shortcut fields; an id not listed, or any
    /// id before Init, yields null.
    /// </summary>
    public static Achievement GetAndroid(string id)
    {
        switch (id)
        {
            case "CgkIuJ3LqrMEEAIQAg": return Achievement.mCash;
            case "CgkIuJ3LqrMEEAIQAw": return Achievement.mCoins;
            case "CgkIuJ3LqrMEEAIQBA": return Achievement.mPlayerPoints;
            case "CgkIuJ3LqrMEEAIQBQ": return Achievement.mWorkshopPoints;
            case "CgkIuJ3LqrMEEAIQBg": return Achievement.mTasks;
            case "CgkIuJ3LqrMEEAIQBw": return Achievement.mServices;
            case "CgkIuJ3LqrMEEAIQCA": return Achievement.mServicesFast;
            case "CgkIuJ3LqrMEEAIQCQ": return Achievement.mServicesCarTown;
            case "CgkIuJ3LqrMEEAIQCg": return Achievement.mServicesCarVan;
            case "CgkIuJ3LqrMEEAIQCw": return Achievement.mServicesCarFamily;
            case "CgkIuJ3LqrMEEAIQDA": return Achievement.mServicesCarSport;
            case "CgkIuJ3LqrMEEAIQEg": return Achievement.mServicesCarJeep;
            case "CgkIuJ3LqrMEEAIQDQ": return Achievement.mRepaired;
            case "CgkIuJ3LqrMEEAIQDg": return Achievement.mReplaced;
            case "CgkIuJ3LqrMEEAIQDw": return Achievement.mVulcanized;
            case "CgkIuJ3LqrMEEAIQEA": return Achievement.mDiagnosed;
            case "CgkIuJ3LqrMEEAIQEQ": return Achievement.mPlayingTime;
        }
        return null;
    }
    /// <summary>
    /// Same as GetAndroid for iOS ids, with the same null results.
    /// </summary>
    public static Achievement GetiOS(string id)
    {
        switch (id)
        {
            case "com.belrora.CMSMobile.Businessman": return Achievement.mCash;
            case "com.belrora.CMSMobile.Collector": return Achievement.mCoins;
            case "com.belrora.CMSMobile.Workhorse": return Achievement.mPlayerPoints;
            case "com.belrora.CMSMobile.BigShot": return Achievement.mWorkshopPoints;
            case "com.belrora.CMSMobile.Perfectionist": return Achievement.mTasks;
            case "com.belrora.CMSMobile.ServiceVirtuoso": return Achievement.mServices;
            case "com.belrora.CMSMobile.FastAndFurious": return Achievement.mServicesFast;
            case "com.belrora.CMSMobile.CityLegend": return Achievement.mServicesCarTown;
            case "com.belrora.CMSMobile.Courier": return Achievement.mServicesCarVan;
            case "com.belrora.CMSMobile.FamilyFriend": return Achievement.mServicesCarFamily;
            case "com.belrora.CMSMobile.RacingManiac": return Achievement.mServicesCarSport;            
            case "com.belrora.CMSMobile.Handyman": return Achievement.mRepaired;
            case "com.belrora.CMSMobile.TheTerminator": return Achievement.mReplaced;
            case "com.belrora.CMSMobile.Vulcanizer": return Achievement.mVulcanized;
            case "com.belrora.CMSMobile.TenaciousResearcher": return Achievement.mDiagnosed;
            case "com.belrora.CMSMobile.FiercePlayer": return Achievement.mPlayingTime;
            case "com.belrora.CMSMobile.TerrainMaster": return Achievement.mServicesCarJeep;
        }
        return null;
    }
    /// <summary>
    /// Linear search by code over mList that returns the first match.
    /// </summary>
    public static Achievement Get(string code)
    {
        // "X" means no goal and returns null without the log line below.
        if (code == "X")
        {
            return null;
        }

        foreach (Achievement a in mList)
        {
            if (a.mCode == code)
            {
                return a;
            }
        }

        // Any other unknown code logs and returns null; Load relies on that null to skip entries
        // with no matching goal.
        Debug.Log("Achievement not found: " + code);
        return null;
    }
    /// <summary>
    /// A type with no goal in mList is skipped.
    /// </summary>
    public static void SetId(EAchievement type, string id)
    {
        // Every goal with that type gets the id, not just the first one found.
        foreach (Achievement a in mList)
        {
            if (a.mType == type)
            {
                a.mId = id;
            }
        }
    }
    /// <summary>
    /// Rewrites the whole file from mList each time, one entry per goal keyed by code with done,
    /// percent and state; any nonzero state is stored as 1.
    /// </summary>
    public static void Save()
    {
        Data.Prepare();
        Data.AddGroup("Ach");
       
        foreach (Achievement achievement in mList)
        {
            Data.AddData(achievement.mCode , achievement.mDone, achievement.mPercent, achievement.mState == 0 ? 0 : 1);            
        }

        Data.Save("Achievements.dat");
    }
    /// <summary>
    /// Reads the file and copies the three stored numbers onto the goal with the matching code.
    /// Groups other than "Ach" and entries whose code Get does not find are ignored. Needs Init
    /// first, since Get searches mList.
    /// </summary>
    public static void Load()
    {
        Data.Load("Achievements.dat");

        foreach (DataGroup g in Data.mGroups)
        {
            switch (g.mName)
            {
                case "Ach":
                    foreach (DataItem item in g.mItems)
                    {
                        Achievement a = Achievement.Get(item.GetName());

                        if (a != null)
                        {
                            a.mDone = item.GetInt(0);
                            a.mPercent = item.GetInt(1);
                            a.mState = item.GetInt(2);
                        }
                    }
                    break;
            }
        }

        // Runs after the restore whether or not the file held any entries.
        Highscore.Set();
    }
}
