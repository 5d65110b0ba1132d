using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A client's order: the car, the complaint, the units to fix and what the job pays. The orders
/// waiting to be taken are in mAvailable and in the orders panel.
/// </summary>
public class Service
{
    public static List<Service> mAvailable = new List<Service>();
    /// <summary>
    /// While set (an order dialog is open), order times stand still and no order comes in.
    /// </summary>
    public static bool mTimeFreeze;
    /// <summary>
    /// Status thresholds of a unit: below mRed it has to be replaced, below mYellow repaired, from
    /// mYellow up it is fine (green).
    /// </summary>
    public static int mRed = 30;
    public static int mYellow = 70;

    /// <summary>
    /// Most orders waiting at once, and the seconds between two new orders.
    /// </summary>
    private static int mMax = 6;
    private static int mNext = 120;
    private static int mNextTime;
    private static int mClients = 8;

    public ServiceData mData;
    public ECar mCar;
    public Color mColor;
    public int mClient;
    /// <summary>
    /// 0 a normal order, 1 fast, 2 urgent.
    /// </summary>
    public int mFast;
    /// <summary>
    /// Groups to fix (0 chassis, 1 engine, 2 wheel), the first mGroupsCount entries are used.
    /// </summary>
    public int[] mGroups = new int[(int)EPartGroup.Count];
    public int mGroupsCount;
    /// <summary>
    /// The units of the car the complaint points at, each with its status; the ones below mYellow
    /// are to fix, the others are fine.
    /// </summary>
    public List<ServiceUnit> mUnits = new List<ServiceUnit>();
    public bool mNew = true;
    /// <summary>
    /// Seconds left to take the order.
    /// </summary>
    public int mAvailableTime;
    /// <summary>
    /// Bonus time: seconds left to finish the job for the time bonus.
    /// </summary>
    public int mTime;
    public int mCash;
    public int mCashSummary;
    public int mPlayerLevel;
    public int mPlayerPoints;
    public int mWorkshopPoints;

    public static void Init()
    {
        mAvailable.Clear();
        mTimeFreeze = false;
        mNextTime = mNext;

        // The palette appends on every call, so it is emptied first.
        CarColors.mColors.Clear();
        CarColors.Init();
    }

    /// <summary>
    /// Number of units of the group that need repair or replacement.
    /// </summary>
    public int GetUnitsToFix(int group)
    {
        int count = 0;
        foreach (ServiceUnit unit in mUnits)
        {
            if (unit.mStatus < mYellow && ServiceData.GetGroup(unit.mData.mName) == group)
            {
                count++;
            }
        }
        return count;
    }

    public static void Add(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Service service = Create();
            mAvailable.Add(service);
            Interface.mPanelOrders.Add(service);
        }

        Interface.mPanelTop.SetNewOrder(true);
    }

    /// <summary>
    /// The tutorial's first order: a town car with one wheel to replace.
    /// </summary>
    public static void AddTutorial()
    {
        Service service = new Service();
        service.mCar = ECar.TownCar;
        service.mColor = CarColors.Get();
        service.mClient = 0;
        service.mData = ServiceData.mList.Find(d => d.mTranslate == ETranslate.ServiceInfoWheel9A);
        service.SetUnits(CarData.mList[(int)ECar.TownCar], 1);

        // Only one wheel is red, and nothing else is broken; the tutorial moves the red status
        // onto the wheel the player picks.
        ServiceUnit wheel = service.mUnits.Find(u => u.mData.mName.Contains("Kolo"));
        foreach (ServiceUnit unit in service.mUnits)
        {
            unit.mStatus = unit == wheel ? Random.Range(1, mRed) : Random.Range(mYellow, 100);
        }

        service.SetGroups();
        service.mCash = 500;
        service.mPlayerLevel = 1;
        service.mPlayerPoints = 10;
        service.mWorkshopPoints = 1;
        service.mTime = 180;
        service.mAvailableTime = 60 * 60;

        mAvailable.Add(service);
        Interface.mPanelOrders.Add(service);
        Interface.mPanelTop.SetNewOrder(true);
    }

    public static void Remove(Service service)
    {
        mAvailable.Remove(service);
    }

    /// <summary>
    /// Once a second: a new order comes in every mNext seconds while fewer than mMax wait. The
    /// orders' own times are counted by the orders panel.
    /// </summary>
    public static void UpdateTime()
    {
        if (mTimeFreeze || Tutorial.mActive)
        {
            return;
        }

        mNextTime--;
        if (mNextTime <= 0)
        {
            mNextTime = mNext;
            if (mAvailable.Count < mMax)
            {
                Add(1);
            }
        }
    }

    private static Service Create()
    {
        Service service = new Service();

        // Cars of the licences the player owns; the licences follow the order of ECar.
        List<ECar> cars = new List<ECar>();
        for (int i = 0; i < (int)ECar.Count; i++)
        {
            Career licence = Career.Get(ECareer.Licence1 + i);
            if (licence != null && licence.mBought)
            {
                cars.Add((ECar)i);
            }
        }
        if (cars.Count == 0)
        {
            cars.Add(ECar.TownCar);
        }
        service.mCar = cars[Random.Range(0, cars.Count)];
        service.mColor = CarColors.Get();
        service.mClient = Random.Range(0, mClients);

        // Fast and urgent orders: one in four after the tutorial.
        int fast = Random.Range(0, 8);
        service.mFast = fast < 6 ? 0 : fast - 5;

        // More broken units per group as the player grows, at most 4.
        int broken = Mathf.Min(1 + Player.mLevel / 3, 4);

        // Only complaints that point at a unit of this car are drawn.
        CarData car = CarData.mList[(int)service.mCar];
        List<ServiceData> complaints = ServiceData.mList.FindAll(d => car.mUnits.Exists(u => d.IsSuspect(u.mName)));
        service.mData = complaints[Random.Range(0, complaints.Count)];
        service.SetUnits(car, broken);

        service.SetGroups();

        // Cash for the work: a repair pays more than a replacement, whose part the client pays on
        // top; better cars and faster orders pay more.
        int cash = 0;
        int units = 0;
        foreach (ServiceUnit unit in service.mUnits)
        {
            if (unit.mStatus < mRed)
            {
                cash += 100;
                units++;
            }
            else if (unit.mStatus < mYellow)
            {
                cash += 200;
                units++;
            }
        }
        float[] carRate = new float[] { 1.0f, 1.2f, 1.4f, 2.0f, 1.8f, 1.6f };
        float[] fastRate = new float[] { 1.0f, 1.5f, 2.0f };
        service.mCash = (int)(cash * carRate[(int)service.mCar] * fastRate[service.mFast]) / 10 * 10;

        service.mPlayerLevel = Player.mLevel;
        service.mPlayerPoints = units * 5 + service.mFast * 5;
        service.mWorkshopPoints = 1 + service.mFast;

        // Two minutes and one and a half per unit; fast orders give less bonus time.
        service.mTime = (120 + units * 90) * (3 - service.mFast) / 3 / 10 * 10;

        switch (service.mFast)
        {
            case 0: service.mAvailableTime = Random.Range(20, 41) * 60; break;
            case 1: service.mAvailableTime = Random.Range(8, 16) * 60; break;
            case 2: service.mAvailableTime = Random.Range(3, 7) * 60; break;
        }

        return service;
    }

    /// <summary>
    /// Makes a unit of every suspect of the complaint (fine, from the ServiceUnit constructor), then
    /// breaks up to count of them in each group: red (replace) or yellow (repair).
    /// </summary>
    private void SetUnits(CarData car, int count)
    {
        mUnits.Clear();

        foreach (int group in mData.mGroups)
        {
            List<ServiceUnit> suspects = new List<ServiceUnit>();
            foreach (UnitData data in car.mUnits)
            {
                if (ServiceData.GetGroup(data.mName) == group && mData.IsSuspect(data.mName))
                {
                    suspects.Add(new ServiceUnit(data));
                }
            }
            mUnits.AddRange(suspects);

            int broken = Random.Range(1, count + 1);
            for (int i = 0; i < broken && suspects.Count > 0; i++)
            {
                int index = Random.Range(0, suspects.Count);
                suspects[index].mStatus = Random.Range(0, 2) == 0 ? Random.Range(1, mRed) : Random.Range(mRed, mYellow);
                suspects.RemoveAt(index);
            }
        }
    }

    /// <summary>
    /// The groups with a unit to fix, in the order of the complaint.
    /// </summary>
    private void SetGroups()
    {
        mGroupsCount = 0;
        foreach (int group in mData.mGroups)
        {
            if (GetUnitsToFix(group) > 0)
            {
                mGroups[mGroupsCount++] = group;
            }
        }
    }

    public static void Save()
    {
        Data.Prepare();
        Data.AddGroup("Services");

        foreach (Service service in mAvailable)
        {
            service.AddData();
        }

        Data.Save("Services.dat");
    }

    /// <summary>
    /// An order is one "S" item followed by a "U" item (name and status) for each of its units.
    /// </summary>
    private void AddData()
    {
        AddOrder();

        foreach (ServiceUnit unit in mUnits)
        {
            Data.AddData("U", unit.mData.mName, unit.mStatus);
        }
    }

    /// <summary>
    /// The order's own values as one "S" item, which Read takes back; the car in the workshop
    /// saves its order the same way.
    /// </summary>
    public void AddOrder()
    {
        Data.AddData("S", (int)mCar, ServiceData.mList.IndexOf(mData), mClient);
        Data.AddValue((int)(mColor.r * 255 + 0.5f));
        Data.AddValue((int)(mColor.g * 255 + 0.5f));
        Data.AddValue((int)(mColor.b * 255 + 0.5f));
        Data.AddValue(mFast);
        Data.AddValue(mAvailableTime);
        Data.AddValue(mTime);
        Data.AddValue(mCash);
        Data.AddValue(mPlayerLevel);
        Data.AddValue(mPlayerPoints);
        Data.AddValue(mWorkshopPoints);
        Data.AddValue(mNew);
    }

    public static Service Read(DataItem item)
    {
        Service service = new Service();
        service.mCar = (ECar)item.GetInt(0);
        service.mData = ServiceData.mList[item.GetInt(1)];
        service.mClient = item.GetInt(2);
        service.mColor = new Color(item.GetInt(3) / 255.0f, item.GetInt(4) / 255.0f, item.GetInt(5) / 255.0f);
        service.mFast = item.GetInt(6);
        service.mAvailableTime = item.GetInt(7);
        service.mTime = item.GetInt(8);
        service.mCash = item.GetInt(9);
        service.mPlayerLevel = item.GetInt(10);
        service.mPlayerPoints = item.GetInt(11);
        service.mWorkshopPoints = item.GetInt(12);
        service.mNew = item.GetBool(13);
        return service;
    }

    public static void Load()
    {
        mAvailable.Clear();

        Data.Load("Services.dat");

        Service service = null;
        foreach (DataGroup group in Data.mGroups)
        {
            if (group.mName != "Services")
            {
                continue;
            }

            foreach (DataItem item in group.mItems)
            {
                switch (item.GetName())
                {
                    case "S":
                        service = Read(item);
                        mAvailable.Add(service);
                        break;

                    case "U":
                        UnitData data = CarData.mList[(int)service.mCar].mUnits.Find(u => u.mName == item.GetString(0));
                        if (data != null)
                        {
                            ServiceUnit unit = new ServiceUnit(data);
                            unit.mStatus = item.GetInt(1);
                            service.mUnits.Add(unit);
                        }
                        break;
                }
            }
        }

        foreach (Service loaded in mAvailable)
        {
            loaded.SetGroups();
            Interface.mPanelOrders.Add(loaded);
        }
    }
}
