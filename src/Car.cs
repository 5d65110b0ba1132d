using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public enum ECar
{
    TownCar,
    VanCar,
    FamilyCar,
    SportCar,
    JeepCar,
    PickupCar,
    /// <summary>
    /// Count equals the number of cars, 6, and must stay last.
    /// </summary>
    Count,
}

public enum ECarPlace
{
    Groups,
    Group,
    Repairing,
    ToolScrew,
    Toolbox,
    Vulcanization,
}

/// <summary>
/// The car in the workshop (Player.mCar), built from its order: a Unit on each unit object of its
/// model. A tap on the car picks a group, a second tap one of its units.
/// </summary>
public class Car : MonoBehaviour
{
    public static GameObject mSelectedGroup;
    public static Unit mSelectedUnit;
    public static ECarPlace mPlace;

    public Service mService;
    public List<Unit> mUnits = new List<Unit>();
    /// <summary>
    /// Set once the service has started; the workshop then offers to continue it.
    /// </summary>
    public bool mContinuation;

    bool mTouch;
    /// <summary>
    /// Seconds a unit takes to slide out or in, and how far it goes.
    /// </summary>
    float mMoveTime = 0.5f;
    float mMoveDistance = 0.5f;

    /// <summary>
    /// Brings the order's car in; the workshop then asks to start the service.
    /// </summary>
    public static void SetCar(Service service)
    {
        GameObject go = (GameObject)Instantiate(Resources.Load("Objects/" + service.mCar.ToString()));
        go.name = "Car";
        Player.mCar = go.AddComponent<Car>();
        Player.mCar.Set(service);
        Interface.mPanelCar.Show();
        Interface.mPanelCar.SetGroup(false);
        Player.mWorkshop.SetCarView();
    }

    /// <summary>
    /// Every unit of the order's groups gets a ServiceUnit (the order's own for the units of the
    /// complaint, a sound one for the rest); the other groups cannot be picked.
    /// </summary>
    void Set(Service service)
    {
        mService = service;
        mSelectedGroup = null;
        mSelectedUnit = null;
        mPlace = ECarPlace.Groups;
        enabled = false;
        UnitRepair.mRepair = gameObject.AddComponent<UnitRepair>();
        gameObject.AddComponent<ToolScrew>();

        foreach (UnitData data in CarData.mList[(int)service.mCar].mUnits)
        {
            int group = ServiceData.GetGroup(data.mName);
            Transform groupObject = transform.Find(((EPartGroup)group).ToString());
            ServiceUnit serviceUnit = null;
            if (System.Array.IndexOf(service.mGroups, group, 0, service.mGroupsCount) != -1)
            {
                serviceUnit = service.mUnits.Find(u => u.mData == data);
                if (serviceUnit == null)
                {
                    serviceUnit = new ServiceUnit(data);
                }
            }
            Unit unit = groupObject.Find(data.mName).gameObject.AddComponent<Unit>();
            unit.Set(data, groupObject.gameObject, serviceUnit);
            mUnits.Add(unit);
        }

        foreach (Unit unit in mUnits)
        {
            foreach (string required in unit.mData.mRequired)
            {
                Unit requiredUnit = mUnits.Find(u => u.mData.mName == required);
                unit.mRequired.Add(requiredUnit);
                requiredUnit.mRequiredBy.Add(unit);
            }
        }

        SetBodyView();
    }

    /// <summary>
    /// The workshop's Ok: the car takes the input, the service panel and the bonus clock start.
    /// </summary>
    public void ServiceStart()
    {
        mContinuation = true;
        enabled = true;
        mTouch = false;
        Interface.mPanelService.Set(mService);
        Interface.mPanelTop.SetServiceButton(true);
        Interface.mPanelTop.SetPanelTopClock(true, mService.mTime);
        SetDiagnostics();
    }

    void Update()
    {
        // A panel holds the screen, or a tool takes the input.
        if (Panel.mShowed.Count > 0 || PanelMain.mShowed.Count > 0 || mPlace > ECarPlace.Group)
        {
            mTouch = false;
            return;
        }
        if (mTouch && GameInput.IsDown() && GameInput.IsDeltaPosition())
        {
            // A drag is no tap.
            mTouch = false;
        }
        else if (GameInput.GetTap(ref mTouch))
        {
            RaycastHit hit;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out hit))
            {
                Unit unit = mUnits.Find(u => u.mCollider == hit.collider.gameObject);
                if (unit != null && unit.mService != null && !unit.mDetached)
                {
                    Select(unit);
                }
            }
        }
    }

    void Select(Unit unit)
    {
        Audio.Play(SoundType.Tap);
        if (unit.mGroup != mSelectedGroup)
        {
            mSelectedGroup = unit.mGroup;
            mSelectedUnit = null;
            mPlace = ECarPlace.Group;
            Interface.mPanelUnit.Hide();
            Interface.mPanelTop.ShowPartName(false);
            Interface.mPanelCar.SetGroup(true);
            SetDiagnostics();
            return;
        }
        mSelectedUnit = unit;
        Interface.mPanelUnit.Set(unit);
        Interface.mPanelUnit.Show();
        Interface.mPanelTop.SetPartName(unit.mData.mPart);
        if (Tutorial.mActive)
        {
            Tutorial.SelectUnit(unit.name);
        }
    }

    /// <summary>
    /// One step back: from a tool to the group, from the group to the whole car.
    /// </summary>
    public void ShowBack()
    {
        switch (mPlace)
        {
            case ECarPlace.Groups:
                return;
            case ECarPlace.Group:
                mSelectedGroup = null;
                mSelectedUnit = null;
                mPlace = ECarPlace.Groups;
                Interface.mPanelUnit.Hide();
                Interface.mPanelTop.ShowPartName(false);
                Interface.mPanelCar.SetGroup(false);
                SetDiagnostics();
                return;
            case ECarPlace.Repairing:
                UnitRepair.mRepair.Stop();
                break;
            case ECarPlace.ToolScrew:
            case ECarPlace.Toolbox:
                Player.mToolScrew.Stop();
                Player.mWorkshop.gameObject.SetActive(false);
                break;
            case ECarPlace.Vulcanization:
                Player.mVulcanization.Stop();
                Player.mWorkshop.gameObject.SetActive(false);
                break;
        }
        mPlace = mSelectedGroup != null ? ECarPlace.Group : ECarPlace.Groups;
        Interface.mPanelCar.SetGroup(mSelectedGroup != null);
    }

    /// <summary>
    /// Diagnostics can be bought while a unit of the service (of the picked group) is unknown,
    /// unless the guide holds the button.
    /// </summary>
    public void SetDiagnostics()
    {
        if (Tutorial.HoldsDiagnostics())
        {
            return;
        }
        Interface.mPanelCar.SetDiagnostics(mUnits.Exists(u => u.mService != null && u.mStatusType == EUnitStatus.Unknown && (mSelectedGroup == null || u.mGroup == mSelectedGroup)));
    }

    /// <summary>
    /// A screwed on unit goes through the toolbox and the wrench first.
    /// </summary>
    public void DetachCheckByScrew(Unit unit)
    {
        if (unit.mWrench == EPartWrench.None)
        {
            Detach(unit);
            return;
        }
        mPlace = ECarPlace.ToolScrew;
        Interface.mPanelUnit.Hide();
        Interface.mPanelCar.SetGroup(true);
        // The building, hidden while the service runs, holds the toolbox.
        Player.mWorkshop.gameObject.SetActive(true);
        Player.mToolScrew.Set(unit);
        if (!Player.mTutorialToolbox)
        {
            Tutorial.StartToolbox();
        }
    }

    public void Detach(Unit unit)
    {
        unit.mDetached = true;
        mSelectedUnit = null;
        Interface.mPanelUnit.Hide();
        Interface.mPanelTop.ShowPartName(false);
        StartCoroutine(Moving(unit, true));
    }

    public void AttachUnit(Unit unit)
    {
        unit.mDetached = false;
        Interface.mPanelDetached.Remove(unit);
        unit.gameObject.SetActive(true);
        StartCoroutine(Moving(unit, false));
    }

    /// <summary>
    /// Paid with coins: every detached unit goes back at once.
    /// </summary>
    public void AttachAll()
    {
        foreach (Unit unit in mUnits)
        {
            if (unit.mDetached)
            {
                unit.mDetached = false;
                unit.transform.localPosition = unit.mPosition;
                unit.gameObject.SetActive(true);
            }
        }
        Interface.mPanelDetached.Clear();
        SetCanBeAttached();
        CheckComplete();
    }

    /// <summary>
    /// The unit slides out along its axis (or back in); a detached unit then leaves the car for the
    /// detached list.
    /// </summary>
    IEnumerator Moving(Unit unit, bool detach)
    {
        Vector3 direction = unit.GetDirection() * mMoveDistance;
        float time = 0f;
        while (time < mMoveTime)
        {
            time += Time.deltaTime;
            float progress = Mathf.Clamp(time / mMoveTime, 0f, 1f);
            unit.transform.localPosition = unit.mPosition + direction * (detach ? progress : 1f - progress);
            yield return null;
        }
        if (detach)
        {
            unit.gameObject.SetActive(false);
            Interface.mPanelDetached.Add(unit);
        }
        SetCanBeAttached();
        Audio.Play(SoundType.Tap);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("AttachedDetached");
        }
        if (!detach)
        {
            CheckComplete();
        }
    }

    void SetCanBeAttached()
    {
        foreach (Unit unit in mUnits)
        {
            unit.SetCanBeAttached();
        }
    }

    /// <summary>
    /// A detached yellow unit is repaired: tyres by vulcanization, the rest by hand.
    /// </summary>
    public void StartRepairing(Unit unit)
    {
        Interface.mPanelUnit.Hide();
        if (unit.mRepair == EPartRepair.Vulcanization)
        {
            mPlace = ECarPlace.Vulcanization;
            Interface.mPanelCar.SetGroup(false);
            Player.mWorkshop.gameObject.SetActive(true);
            Player.mVulcanization.Set(unit);
            if (!Player.mTutorialVulcanization)
            {
                Tutorial.StartVulcanization();
            }
        }
        else
        {
            mPlace = ECarPlace.Repairing;
            Interface.mPanelCar.SetGroup(true);
            UnitRepair.mRepair.Set(unit);
            if (!Player.mTutorialRepair)
            {
                Tutorial.StartRepair();
            }
        }
    }

    public void SetRepaired(Unit unit)
    {
        Player.SetRepaired(unit);
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Repaired");
        }
    }

    public void SetReplaced(Unit unit)
    {
        unit.SetStatus(100);
        Player.SetReplaced(unit);
    }

    /// <summary>
    /// Done when every unit of the service is fixed and none is off the car.
    /// </summary>
    void CheckComplete()
    {
        if (mUnits.Exists(u => u.mDetached || !u.IsFixed()))
        {
            return;
        }
        mContinuation = false;
        Interface.mPanelTop.SetPanelTopClock(false);
        Interface.mPanelServiceComplete.Set(this, mService);
        Interface.mPanelServiceComplete.Show();
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("ServiceComplete");
        }
    }

    /// <summary>
    /// The completion panel's Ok: the order pays out, the car leaves.
    /// </summary>
    public void ServiceCompleteEnd()
    {
        Clear();
        Player.SetService(mService);
        Native.AdMobShow();
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("ServiceEnd");
        }
    }

    /// <summary>
    /// The player gives the order up: the car leaves unpaid.
    /// </summary>
    public void ServiceResignation()
    {
        Clear();
        Level.Save();
        Native.AdMobShowResignation();
    }

    /// <summary>
    /// Takes the car away and brings the workshop back.
    /// </summary>
    void Clear()
    {
        if (mPlace > ECarPlace.Group)
        {
            ShowBack();
        }
        mSelectedGroup = null;
        mSelectedUnit = null;
        mPlace = ECarPlace.Groups;
        Player.mCar = null;
        Interface.mPanelCar.Hide();
        Interface.mPanelUnit.Hide();
        Interface.mPanelDetached.Clear();
        Interface.mPanelCar.SetDetached(false);
        Interface.mPanelTop.ShowPartName(false);
        Interface.mPanelTop.SetServiceButton(false);
        Interface.mPanelTop.SetPanelTopClock(false);
        Destroy(gameObject);
        Player.mWorkshop.Show();
    }

    /// <summary>
    /// The body's paint: plain at low quality, otherwise with the reflections of the workshop
    /// building; in the order's colour.
    /// </summary>
    public void SetBodyView()
    {
        Material material = Content.mMaterialCar;
        if (Player.mQuality != 0)
        {
            switch (Player.mWorkshopSet)
            {
                case 2: material = Content.mMaterialCarW2; break;
                case 3: material = Content.mMaterialCarW3; break;
                case 4: material = Content.mMaterialCarW4; break;
                default: material = Content.mMaterialCarW1; break;
            }
        }
        material.color = mService.mColor;
        transform.Find("Body").GetComponent<Renderer>().material = material;
    }

    /// <summary>
    /// Once a second while the service runs: the bonus time counts down on the top bar's clock.
    /// </summary>
    public static void UpdateTime()
    {
        if (Player.mCar == null || !Player.mCar.enabled || Player.mCar.mService.mTime <= 0)
        {
            return;
        }
        Player.mCar.mService.mTime--;
        Interface.mPanelTop.SetPanelTopClockTime(Player.mCar.mService.mTime);
        if (Player.mCar.mService.mTime <= 0)
        {
            Interface.mPanelTop.SetPanelTopClock(false);
        }
    }

    /// <summary>
    /// The car in the workshop and its order: the order's "S" item, then a "Unit" item for each unit
    /// of the order's groups and each detached unit.
    /// </summary>
    public static void Save()
    {
        Data.Prepare();
        Data.AddGroup("Car");
        if (Player.mCar != null)
        {
            Service service = Player.mCar.mService;
            service.AddOrder();
            Data.AddValue(Player.mCar.mContinuation);
            Data.AddValue(service.mGroupsCount);
            for (int i = 0; i < service.mGroupsCount; i++)
            {
                Data.AddValue(service.mGroups[i]);
            }
            foreach (Unit unit in Player.mCar.mUnits)
            {
                if (unit.mService != null || unit.mDetached)
                {
                    Data.AddData("Unit", unit.mData.mName, unit.mService != null ? unit.mService.mStatus : -1);
                    Data.AddValue(service.mUnits.Contains(unit.mService));
                    Data.AddValue(unit.mStatus);
                    Data.AddValue((int)unit.mStatusType);
                    Data.AddValue(unit.mDetached);
                    Data.AddValue(unit.mBoughtByClient);
                }
            }
        }
        Data.Save("Car.dat");
    }

    public static void Load()
    {
        mSelectedGroup = null;
        mSelectedUnit = null;
        mPlace = ECarPlace.Groups;
        Player.mCar = null;
        if (!Data.Load("Car.dat"))
        {
            return;
        }
        foreach (DataGroup group in Data.mGroups)
        {
            if (group.mName != "Car" || group.mItems.Count == 0)
            {
                continue;
            }
            DataItem item = group.mItems[0];
            Service service = Service.Read(item);
            service.mGroupsCount = item.GetInt(15);
            for (int i = 0; i < service.mGroupsCount; i++)
            {
                service.mGroups[i] = item.GetInt(16 + i);
            }
            CarData car = CarData.mList[(int)service.mCar];
            for (int i = 1; i < group.mItems.Count; i++)
            {
                if (group.mItems[i].GetInt(2) == 1)
                {
                    ServiceUnit serviceUnit = new ServiceUnit(car.mUnits.Find(u => u.mName == group.mItems[i].GetString(0)));
                    serviceUnit.mStatus = group.mItems[i].GetInt(1);
                    service.mUnits.Add(serviceUnit);
                }
            }

            SetCar(service);
            Player.mCar.mContinuation = item.GetBool(14);
            for (int i = 1; i < group.mItems.Count; i++)
            {
                DataItem unitItem = group.mItems[i];
                Unit unit = Player.mCar.mUnits.Find(u => u.mData.mName == unitItem.GetString(0));
                if (unit.mService != null)
                {
                    unit.mService.mStatus = unitItem.GetInt(1);
                    unit.mStatusBaseType = Unit.GetStatusType(unit.mService.mStatus);
                }
                unit.mStatus = unitItem.GetInt(3);
                unit.mStatusType = (EUnitStatus)unitItem.GetInt(4);
                unit.mDetached = unitItem.GetBool(5);
                unit.mBoughtByClient = unitItem.GetInt(6);
                if (unit.mDetached)
                {
                    unit.gameObject.SetActive(false);
                    Interface.mPanelDetached.Add(unit);
                }
            }
            Player.mCar.SetCanBeAttached();
        }
    }
}
