using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One kind of task: what it counts, its text, its first target and reward. A cyclic task comes
/// back with a bigger target each time it is done (mLevel counts the times, kept in the save); a
/// career task asks for one purchase; a master task asks for a higher level.
/// </summary>
public class TaskData
{
    public static List<TaskData> mList = new List<TaskData>();

    public ETask mType;
    public ETaskCyclic mCyclic = ETaskCyclic.None;
    public ETaskCareer mCareerTask = ETaskCareer.None;
    public ETaskMaster mMaster = ETaskMaster.None;
    /// <summary>
    /// The purchase a career task asks for.
    /// </summary>
    public ECareer mCareer;
    public string mCode;
    public ETranslate mTranslate;
    /// <summary>
    /// Cyclic: first target and what each completion adds to it. Master: levels to gain.
    /// </summary>
    public int mCount;
    public int mCountStep;
    public int mCoins;
    /// <summary>
    /// Timed task: seconds allowed for each unit of the target.
    /// </summary>
    public int mTime;
    public int mLevel;

    public TaskData(ETaskCyclic cyclic, int count, int countStep, int coins, int time)
    {
        mType = ETask.Cyclic;
        mCyclic = cyclic;
        mCode = "C" + (int)cyclic;
        mTranslate = ETranslate.TaskCyclic1 + (int)cyclic;
        mCount = count;
        mCountStep = countStep;
        mCoins = coins;
        mTime = time;
    }

    public TaskData(ETaskCareer career, ECareer purchase, ETranslate translate, int coins)
    {
        mType = ETask.Career;
        mCareerTask = career;
        mCareer = purchase;
        mCode = "K" + (int)career;
        mTranslate = translate;
        mCount = 1;
        mCoins = coins;
    }

    public TaskData(ETaskMaster master, ETranslate translate, int count, int coins)
    {
        mType = ETask.Master;
        mMaster = master;
        mCode = "M" + (int)master;
        mTranslate = translate;
        mCount = count;
        mCoins = coins;
    }

    public static void Init()
    {
        mList.Clear();

        // Cyclic, in ETaskCyclic order: first target, step, coins, seconds per unit (timed only).
        mList.Add(new TaskData(ETaskCyclic.Services, 3, 2, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.ServicesInTime, 2, 1, 5, 15 * 60));
        mList.Add(new TaskData(ETaskCyclic.ReplaceUnits, 5, 3, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.RepaireUnits, 5, 3, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.ReplaceEngineUnits, 3, 2, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.ReplaceChassisUnits, 3, 2, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.ReplaceWheelUnits, 3, 2, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.RepaireEngineUnits, 3, 2, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.RepaireChassisUnits, 3, 2, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.RepaireWheelUnits, 3, 2, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.Cash, 2000, 2000, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.BuyParts, 5, 3, 2, 0));
        mList.Add(new TaskData(ETaskCyclic.Diagnostics, 10, 10, 2, 0));
        mList.Add(new TaskData(ETaskCyclic.PlayerPoints, 50, 50, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.WorkshopPoints, 5, 5, 3, 0));
        mList.Add(new TaskData(ETaskCyclic.Vulcanization, 2, 1, 3, 0));

        // Career, in ETaskCareer order.
        mList.Add(new TaskData(ETaskCareer.Licence2, ECareer.Licence2, ETranslate.TaskCareerLicence2, 10));
        mList.Add(new TaskData(ETaskCareer.Toolbox2, ECareer.Toolbox2, ETranslate.TaskCareerToolbox2, 10));
        mList.Add(new TaskData(ETaskCareer.Vulcanization2, ECareer.Vulcanization2, ETranslate.TaskCareerVulcanization2, 10));
        mList.Add(new TaskData(ETaskCareer.Licence3, ECareer.Licence3, ETranslate.TaskCareerLicence3, 15));
        mList.Add(new TaskData(ETaskCareer.Building2, ECareer.Building2, ETranslate.TaskCareerBuilding2, 15));
        mList.Add(new TaskData(ETaskCareer.Toolbox3, ECareer.Toolbox3, ETranslate.TaskCareerToolbox3, 15));
        mList.Add(new TaskData(ETaskCareer.Vulcanization3, ECareer.Vulcanization3, ETranslate.TaskCareerVulcanization3, 15));
        mList.Add(new TaskData(ETaskCareer.Licence4, ECareer.Licence4, ETranslate.TaskCareerLicence4, 20));
        mList.Add(new TaskData(ETaskCareer.Building3, ECareer.Building3, ETranslate.TaskCareerBuilding3, 20));
        mList.Add(new TaskData(ETaskCareer.Licence5, ECareer.Licence5, ETranslate.TaskCareerLicence5, 25));
        mList.Add(new TaskData(ETaskCareer.Building4, ECareer.Building4, ETranslate.TaskCareerBuilding4, 25));

        // Master: levels to gain, coins.
        mList.Add(new TaskData(ETaskMaster.Player, ETranslate.TaskMasterPlayer, 2, 5));
        mList.Add(new TaskData(ETaskMaster.Workshop, ETranslate.TaskMasterWorkshop, 1, 5));
    }

    public static TaskData Get(string code)
    {
        return mList.Find(d => d.mCode == code);
    }

    public static void Save()
    {
        Data.Prepare();
        Data.AddGroup("TaskData");

        foreach (TaskData data in mList)
        {
            if (data.mLevel > 0)
            {
                Data.AddData(data.mCode, data.mLevel);
            }
        }

        Data.Save("TaskData.dat");
    }

    public static void Load()
    {
        Data.Load("TaskData.dat");

        foreach (DataGroup group in Data.mGroups)
        {
            if (group.mName != "TaskData")
            {
                continue;
            }

            foreach (DataItem item in group.mItems)
            {
                TaskData data = Get(item.GetName());
                if (data != null)
                {
                    data.mLevel = item.GetInt(0);
                }
            }
        }
    }
}
