using UnityEngine;

public enum ECar
{
    TownCar,
    VanCar,
    FamilyCar,
    SportCar,
    JeepCar,
    /// <summary>
    /// Count equals the number of cars, 5, and must stay last.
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
