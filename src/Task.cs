/*
 * Keeps the tasks on the tasks list and moves their progress from game events. Add fills each
 * missing kind: a random cyclic task, the first unbought career step, or a master task that aims
 * some levels above the current one. The hooks (SetService, SetRepaired, SetPlayer and the others)
 * reach tasks through Count or direct SetProgress calls. SetProgress updates mPercent and sets
 * mDone once the target is met, after which the task stops counting. Save and Load keep the list
 * in Tasks.dat, with one item per task keyed by its data code.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Add walks these values from Cyclic to Master by incrementing, so this order is the order in
/// which the kinds are added.
/// </summary>
public enum ETask
{
    Cyclic,
    Career,
    Master,
}

/// <summary>
/// Count comes after the steps, and None after Count.
/// </summary>
public enum ETaskCareer
{
    Licence2,
    Toolbox2,
    Vulcanization2,
    Licence3,
    Building2,
    Toolbox3,
    Vulcanization3,
    Licence4,
    Building3,
    Licence5,
    Building4,
    Count,
    None,
}

/// <summary>
/// A counter that cyclic tasks follow; each Count call adds to every listed task whose data names
/// the same counter.
/// </summary>
public enum ETaskCyclic
{
    Services,
    ServicesInTime,
    ReplaceUnits,
    RepaireUnits,
    ReplaceEngineUnits,
    ReplaceChassisUnits,
    ReplaceWheelUnits,
    RepaireEngineUnits,
    RepaireChassisUnits,
    RepaireWheelUnits,
    Cash,
    BuyParts,
    Diagnostics,
    PlayerPoints,
    WorkshopPoints,
    Vulcanization,
    Count,
    None,
}

/// <summary>
/// Which level a master task follows: the player's or the workshop's.
/// </summary>
public enum ETaskMaster
{
    Player,
    Workshop,
    Count,
    None,
}

/// <summary>
/// A task on the tasks list: one of each kind (cyclic, career, master) at a time. The hooks that
/// Player and Career call move the matching tasks on; a finished task waits (mDone) until the
/// completion popup shows it, then Done pays it and a new task takes its place.
/// </summary>
public class Task
{
    /// <summary>
    /// Live tasks, mirrored by the tasks panel; Add only adds a kind that is missing here.
    /// </summary>
    public static List<Task> mList = new List<Task>();

    /// <summary>
    /// Shared definition; Done raises its mLevel, and later tasks built from the same data read
    /// that level.
    /// </summary>
    public TaskData mData;
    /// <summary>
    /// Target: a number to reach, a level for master tasks, 1 for career tasks.
    /// </summary>
    public int mCount;
    /// <summary>
    /// Reward paid by Done, copied from the data when the task is created.
    /// </summary>
    public int mCoins;
    public int mProgress;
    /// <summary>
    /// Ranges from 0 to 100; SetPercent recomputes it from mProgress.
    /// </summary>
    public int mPercent;
    /// <summary>
    /// Timed task: seconds left; when they run out the progress starts again.
    /// </summary>
    public int mTime;
    public bool mNew = true;
    /// <summary>
    /// Once set, SetProgress ignores further changes and UpdateTime skips the task.
    /// </summary>
    public bool mDone;

    /// <summary>
    /// Used by Load, which fills the fields from the saved item instead of deriving them.
    /// </summary>
    public Task()
    {
    }

    public Task(TaskData data)
    {
        mData = data;
        mCoins = data.mCoins;

        switch (data.mType)
        {
            case ETask.Cyclic:
                // The target grows by mCountStep for each earlier completion: mCount 5, mCountStep
                // 2 and mLevel 3 give 11.
                mCount = data.mCount + data.mLevel * data.mCountStep;
                // The time limit scales with the target: data.mTime per counted unit, so 11 units
                // at 60 give 660.
                mTime = mCount * data.mTime;
                break;
            case ETask.Career:
                // A career task finishes on a single event, the matching purchase.
                mCount = 1;
                break;
            case ETask.Master:
                // Progress starts at the current level, so the task asks for data.mCount more
                // levels: level 4 with mCount 2 gives a target of 6, shown as 4 / 6 and 66%.
                mProgress = data.mMaster == ETaskMaster.Player ? Player.mLevel : Player.mWorkshopLevel;
                mCount = mProgress + data.mCount;
                break;
        }

        // A master task can start partly done; cyclic and career tasks start at 0%.
        SetPercent();
    }

    /// <summary>
    /// The panel's list goes with the scene, so it starts empty too.
    /// </summary>
    public static void Init()
    {
        mList.Clear();
        PanelTasks.mItems.Clear();
    }

    /// <summary>
    /// Adds a task of each kind the list lacks.
    /// </summary>
    public static void Add()
    {
        bool added = false;

        for (ETask type = ETask.Cyclic; type <= ETask.Master; type++)
        {
            // A kind already on the list is left alone, so repeated calls add nothing new.
            if (mList.Exists(t => t.mData.mType == type))
            {
                continue;
            }

            TaskData data = Pick(type);
            // No data of this kind is available, for example when every career step is bought, so
            // this slot stays empty.
            if (data == null)
            {
                continue;
            }

            Task task = new Task(data);
            mList.Add(task);
            Interface.mPanelTasks.Add(task);
            added = true;
        }

        // The top bar is flagged only when at least one task was added.
        if (added)
        {
            Interface.mPanelTop.SetNewTask(true);
        }
    }

    /// <summary>
    /// Cyclic: any at random. Career: the first purchase not yet made.
    /// Master: player or workshop level.
    /// </summary>
    private static TaskData Pick(ETask type)
    {
        List<TaskData> list = new List<TaskData>();

        foreach (TaskData data in TaskData.mList)
        {
            if (data.mType != type)
            {
                continue;
            }

            if (type == ETask.Career)
            {
                // Returns at the first data whose career exists and is not yet bought, so the
                // order of TaskData.mList sets the sequence of career tasks.
                Career career = Career.Get(data.mCareer);
                if (career != null && !career.mBought)
                {
                    return data;
                }
                continue;
            }

            list.Add(data);
        }

        // Random.Range with int arguments excludes the upper bound, so the index runs from 0 to
        // Count-1; an empty list gives null.
        return list.Count > 0 ? list[Random.Range(0, list.Count)] : null;
    }

    /// <summary>
    /// Pays the task, takes it off the list and puts a new one in its place.
    /// </summary>
    public void Done()
    {
        Player.SetCoins(mCoins);
        Player.SetTask();

        // Raising the data's level makes the next cyclic task from it ask for mCountStep more.
        mData.mLevel++;
        mList.Remove(this);
        Interface.mPanelTasks.Remove(this);

        // Add refills the kind that is now missing, possibly with the same data again.
        Add();

        // Saving runs last, after the new task is already on the list.
        Level.Save();
    }

    public string GetStatistics()
    {
        // Cash tasks are formatted as money and all others as plain numbers, with progress and
        // target joined by " / ".
        string text = mData.mCyclic == ETaskCyclic.Cash ? Helper.ToCash(mProgress) + " / " + Helper.ToCash(mCount) : Helper.ToNumber(mProgress) + " / " + Helper.ToNumber(mCount);

        if (mData.mCyclic == ETaskCyclic.ServicesInTime)
        {
            // Timed tasks also show the time left.
            text += "   " + Helper.ToTime(mTime);
        }

        return text;
    }

    private void SetPercent()
    {
        // A target of 0 takes the first branch, so there is no division by zero; the long cast
        // keeps progress times 100 from overflowing an int. Progress 3 of 8 gives 37.
        mPercent = mProgress >= mCount ? 100 : (int)((long)mProgress * 100 / mCount);
    }

    private void SetProgress(int progress)
    {
        // A done task keeps its progress, so later events and the time resets in UpdateTime leave
        // it unchanged.
        if (mDone)
        {
            return;
        }

        mProgress = progress;
        SetPercent();

        // The task is only marked done here; the reward is paid later, through Done.
        if (mProgress >= mCount)
        {
            mDone = true;
        }
    }

    /// <summary>
    /// Adds value to the progress of every listed task that follows this counter.
    /// </summary>
    private static void Count(ETaskCyclic cyclic, int value)
    {
        foreach (Task task in mList)
        {
            if (task.mData.mCyclic == cyclic)
            {
                task.SetProgress(task.mProgress + value);
            }
        }
    }

    public static void UpdateTime()
    {
        foreach (Task task in mList)
        {
            // Only unfinished ServicesInTime tasks run a clock.
            if (task.mData.mCyclic != ETaskCyclic.ServicesInTime || task.mDone)
            {
                continue;
            }

            task.mTime--;
            // When time runs out, the clock restarts at the full limit and progress drops to 0, so
            // the target must be met within a single window.
            if (task.mTime <= 0)
            {
                task.mTime = task.mCount * task.mData.mTime;
                task.SetProgress(0);
            }
        }
    }

    public static void SetService(Service service)
    {
        // One finished service counts toward both the plain and the timed service tasks, while the
        // cash and point tasks grow by the service's amounts.
        Count(ETaskCyclic.Services, 1);
        Count(ETaskCyclic.ServicesInTime, 1);
        Count(ETaskCyclic.Cash, service.mCashSummary);
        Count(ETaskCyclic.PlayerPoints, service.mPlayerPoints);
        Count(ETaskCyclic.WorkshopPoints, service.mWorkshopPoints);
    }

    public static void SetRepaired(Unit unit)
    {
        Count(ETaskCyclic.RepaireUnits, 1);

        // The unit's name gives its group; a unit outside the three groups counts only toward the
        // general repair task.
        switch (ServiceData.GetGroup(unit.name))
        {
            case (int)EPartGroup.Chassis: Count(ETaskCyclic.RepaireChassisUnits, 1); break;
            case (int)EPartGroup.Engine: Count(ETaskCyclic.RepaireEngineUnits, 1); break;
            case (int)EPartGroup.Wheel: Count(ETaskCyclic.RepaireWheelUnits, 1); break;
        }
    }

    public static void SetReplaced(Unit unit)
    {
        Count(ETaskCyclic.ReplaceUnits, 1);

        // Same split as SetRepaired, but for replacement counters.
        switch (ServiceData.GetGroup(unit.name))
        {
            case (int)EPartGroup.Chassis: Count(ETaskCyclic.ReplaceChassisUnits, 1); break;
            case (int)EPartGroup.Engine: Count(ETaskCyclic.ReplaceEngineUnits, 1); break;
            case (int)EPartGroup.Wheel: Count(ETaskCyclic.ReplaceWheelUnits, 1); break;
        }
    }

    public static void SetVulcanized()
    {
        Count(ETaskCyclic.Vulcanization, 1);
    }

    public static void SetBuyParts(int count)
    {
        Count(ETaskCyclic.BuyParts, count);
    }

    public static void SetDiagnosed(int count)
    {
        Count(ETaskCyclic.Diagnostics, count);
    }

    public static void SetPlayer()
    {
        foreach (Task task in mList)
        {
            if (task.mData.mMaster == ETaskMaster.Player)
            {
                // Master tasks take the current level as their whole progress instead of adding to
                // it.
                task.SetProgress(Player.mLevel);
            }
        }
    }

    public static void SetWorkshop()
    {
        foreach (Task task in mList)
        {
            if (task.mData.mMaster == ETaskMaster.Workshop)
            {
                task.SetProgress(Player.mWorkshopLevel);
            }
        }
    }

    public static void SetCareer(Career career)
    {
        foreach (Task task in mList)
        {
            // Only the career task whose step matches the bought career is finished.
            if (task.mData.mType == ETask.Career && task.mData.mCareer == career.mType)
            {
                task.SetProgress(1);
            }
        }
    }

    public static void Save()
    {
        Data.Prepare();
        Data.AddGroup("Tasks");

        foreach (Task task in mList)
        {
            // The item is keyed by the data code and holds target, coins and progress, then time,
            // the new flag and the done flag; Load reads them back at indexes 0 to 5 in this
            // order.
            Data.AddData(task.mData.mCode, task.mCount, task.mCoins, task.mProgress);
            Data.AddValue(task.mTime);
            Data.AddValue(task.mNew);
            Data.AddValue(task.mDone);
        }

        Data.Save("Tasks.dat");
    }

    public static void Load()
    {
        // Clearing first keeps a second load from duplicating tasks; Init is what clears the
        // panel.
        mList.Clear();

        Data.Load("Tasks.dat");

        foreach (DataGroup group in Data.mGroups)
        {
            if (group.mName != "Tasks")
            {
                continue;
            }

            foreach (DataItem item in group.mItems)
            {
                TaskData data = TaskData.Get(item.GetName());
                // Items whose code matches no task data are dropped.
                if (data == null)
                {
                    continue;
                }

                // Fields come straight from the save rather than from the deriving constructor, so
                // saved targets and coins are kept as they were.
                Task task = new Task();
                task.mData = data;
                task.mCount = item.GetInt(0);
                task.mCoins = item.GetInt(1);
                task.mProgress = item.GetInt(2);
                task.mTime = item.GetInt(3);
                task.mNew = item.GetBool(4);
                task.mDone = item.GetBool(5);
                // mPercent is not saved, so it is rebuilt from the loaded progress.
                task.SetPercent();
                mList.Add(task);
                Interface.mPanelTasks.Add(task);
            }
        }
    }
}
