public enum GPBoardTimeSpan
{
    ALL_TIME = 2,
    WEEK = 1,
    TODAY = 0
}

/// <summary>
/// GLOBAL is 0 here, the reverse of GCCollectionType.
/// </summary>
public enum GPCollectionType
{
    GLOBAL = 0,
    FRIENDS = 1 
}
