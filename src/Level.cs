/*
 * Boots and runs a game scene. Awake resets time, frame rate, the random seed and leftover
 * tutorial state, then initialises the game systems in a fixed order. Start loads saved data and
 * then fills in starting work: a task if there is none, and either the tutorial service and the
 * guide or normal services. Update runs the once-per-second ticks of the model and of the panels
 * that show time. Saving happens on pause and quit, but only after the tutorial is finished.
 */
using UnityEngine;

public class Level : MonoBehaviour
{
    void Awake()
    {
        // The time scale goes back to 1 here.
        Time.timeScale = 1f;
        Application.targetFrameRate = 60;

        Helper.SetRandomSeed();

        Application.runInBackground = false;

        // A tutorial left running by an earlier scene is over; Start begins a new one when needed.
        Tutorial.mActive = false;

        // Pools and shared services are initialised first, the game data systems after them, and
        // Level.Load runs later in Start, after every Awake.
        PoolManager.Init();
        Payment.Init();
        Localization.Init();
        Content.Init();
        Achievement.Init();
        Audio.Init();

        Player.Init();
        Part.Init();
        Unit.Init();
        UnitRepair.Init();
        CarData.Init();
        Career.Init();
        TaskData.Init();
        Task.Init();
        ServiceData.Init();
        Service.Init();
    }

    void Start()
    {
        Load();

        if(Task.mList.Count == 0)
        {
            // Ensures at least one task exists after loading.
            Task.Add();
        }

        // mTutorial false means the tutorial is not finished: the tutorial service is queued with
        // two normal ones, and the guide starts.
        if (!Player.mTutorial)
        {
            Service.AddTutorial();
            Service.Add(2);
            Tutorial.Start();
        }
        else
        {
            // Services are added only when none are available, so a loaded save keeps its own
            // list.
            if (Service.mAvailable.Count == 0)
            {
                Service.Add(3);
            }
            Player.mInfoTask = true;
            Player.mInfoAchievement = true;
        }

        Native.Init();
    }

    void OnApplicationPause(bool pause)
    {
        if(pause)
        {
            Save();
        }
    }

    void OnApplicationQuit()
    {
        Save();
    }

    public static void Load()
    {
        Player.Load();
        Achievement.Load();
        Statistics.Load();
        Part.Load();
        Career.Load();
        TaskData.Load();
        Task.Load();
        Service.Load();
        Car.Load();
    }

    public static void Save()
    {
        // While the tutorial is unfinished nothing is written, so quitting mid-tutorial stores no
        // progress.
        if (!Player.mTutorial)
        {
            return;
        }
        Player.Save();
        Achievement.Save();
        Statistics.Save();
        Part.Save();
        Career.Save();
        TaskData.Save();
        Task.Save();
        Service.Save();
        Car.Save();
    }

    private float mTimeProgress;

    void Update()
    {
        Player.ShowInfo();

        // Time is accumulated and one tick runs per frame once a full second has gathered.
        // Example: frames of 0.4 s tick on the third frame and carry 0.2 s. A 2.5 s frame ticks
        // once and carries 1.5 s, so the next frame ticks again.
        mTimeProgress += Time.deltaTime;
        if(mTimeProgress >= 1)
        {
            mTimeProgress -= 1;
            Player.UpdateTime();
            Part.UpdateTime();
            Service.UpdateTime();
            Career.UpdateTime();
            Car.UpdateTime();

            // Task.UpdateTime comes after the model updates above, and the panel refreshes follow
            // it.
            Task.UpdateTime();

            Interface.mPanelOrders.UpdateTime();
            Interface.mPanelService.UpdateTime();
            Interface.mPanelDetached.UpdateTime();
            Interface.mPanelCoins.UpdateTime();
            Interface.mPanelStatistics.UpdateTime();
            Interface.mPanelStatistics.mInfo.UpdateTime();
        }
    }
}
