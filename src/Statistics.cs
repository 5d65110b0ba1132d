/*
 * Keeps the career's lifetime counters as static fields, which Save writes to one group of a data
 * file and Load reads back. Each counter is stored under a short key. The keys in Save and Load
 * must stay in step. A counter saved under a key that Load does not match is dropped on reading
 * and stays zero.
 */
using UnityEngine;

/// <summary>
/// Lifetime counters of the career, shown by the statistics screen and checked by the achievements.
/// </summary>
public class Statistics
{
    public static int mHighscore;
    public static int mTasks;
    public static int mServices;
    public static int mServicesFast;
    public static int mServicesCarTown;
    public static int mServicesCarVan;
    public static int mServicesCarFamily;
    public static int mServicesCarSport;
    public static int mServicesCarJeep;
    public static int mServicesCarPickup;
    public static int mCash;
    public static int mCoins;
    public static int mPlayerPoints;
    public static int mWorkshopPoints;
    public static int mRepaired;
    public static int mReplaced;
    public static int mVulcanized;
    public static int mDiagnosed;
    /// <summary>
    /// Seconds of play.
    /// </summary>
    public static int mPlayingTime;

    public static void Save()
    {
        // The calls go in this order: Prepare, then the group, then its items, then Save with the
        // file name. Load below reads the same file name and group name back.
        Data.Prepare();
        Data.AddGroup("Stats");
        // Each key only has to be unique within the group. The switch in Load matches it
        // literally, so the value stored under "X" here is read back into mHighscore.
        Data.AddData("X", mHighscore);
        Data.AddData("T", mTasks);
        Data.AddData("SE", mServices);
        Data.AddData("SF", mServicesFast);
        Data.AddData("SCT", mServicesCarTown);
        Data.AddData("SCV", mServicesCarVan);
        Data.AddData("SCF", mServicesCarFamily);
        Data.AddData("SCS", mServicesCarSport);
        Data.AddData("SCJ", mServicesCarJeep);
        Data.AddData("SCP", mServicesCarPickup);
        Data.AddData("CA", mCash);
        Data.AddData("CO", mCoins);
        Data.AddData("PP", mPlayerPoints);
        Data.AddData("WP", mWorkshopPoints);
        Data.AddData("RA", mRepaired);
        Data.AddData("RL", mReplaced);
        Data.AddData("VU", mVulcanized);
        Data.AddData("DI", mDiagnosed);
        Data.AddData("PT", mPlayingTime);
        Data.Save("Statistics.dat");
    }

    /// <summary>
    /// Starts from zero, so a new game without a file has clean counters.
    /// </summary>
    public static void Load()
    {
        mHighscore = mTasks = mServices = mServicesFast = 0;
        mServicesCarTown = mServicesCarVan = mServicesCarFamily = mServicesCarSport = mServicesCarJeep = mServicesCarPickup = 0;
        mCash = mCoins = mPlayerPoints = mWorkshopPoints = 0;
        mRepaired = mReplaced = mVulcanized = mDiagnosed = mPlayingTime = 0;

        // Reading fills Data.mGroups, which the loop below walks. If the file holds no Stats
        // group, nothing below runs and the zeros set above remain.
        Data.Load("Statistics.dat");

        foreach (DataGroup group in Data.mGroups)
        {
            // Groups with any other name are skipped, so another group in the same file cannot
            // overwrite these counters.
            if (group.mName != "Stats")
            {
                continue;
            }

            foreach (DataItem item in group.mItems)
            {
                int value = item.GetInt(0);

                // A key not listed here is ignored. If a key appears twice, the later item wins,
                // because each case simply overwrites the field.
                switch (item.GetName())
                {
                    case "X": mHighscore = value; break;
                    case "T": mTasks = value; break;
                    case "SE": mServices = value; break;
                    case "SF": mServicesFast = value; break;
                    case "SCT": mServicesCarTown = value; break;
                    case "SCV": mServicesCarVan = value; break;
                    case "SCF": mServicesCarFamily = value; break;
                    case "SCS": mServicesCarSport = value; break;
                    case "SCJ": mServicesCarJeep = value; break;
                    case "SCP": mServicesCarPickup = value; break;
                    case "CA": mCash = value; break;
                    case "CO": mCoins = value; break;
                    case "PP": mPlayerPoints = value; break;
                    case "WP": mWorkshopPoints = value; break;
                    case "RA": mRepaired = value; break;
                    case "RL": mReplaced = value; break;
                    case "VU": mVulcanized = value; break;
                    case "DI": mDiagnosed = value; break;
                    case "PT": mPlayingTime = value; break;
                }
            }
        }
    }
}
