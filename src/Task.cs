public enum ETask
{
    Cyclic,
    Career,
    Master,
}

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
    /// <summary>
    /// Count is 11, the number of career tasks, and None sits after it.
    /// </summary>
    Count,
    None,
}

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
    /// <summary>
    /// Count is 16, one for each of TaskCyclic1 to TaskCyclic16 in ETranslate.
    /// </summary>
    Count,
    None,
}

public enum ETaskMaster
{
    Player,
    Workshop,
    Count,
    None,
}
