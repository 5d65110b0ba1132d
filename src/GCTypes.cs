/// <summary>
/// Board time spans, TODAY 0 to ALL_TIME 2, and collection scopes.
/// </summary>
public enum GCBoardTimeSpan
{
    ALL_TIME = 2,
    WEEK = 1,
    TODAY = 0
}

public enum GCCollectionType
{
    GLOBAL = 1,
    FRIENDS = 0
}
