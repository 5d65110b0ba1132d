/*
 * Enums with explicit numeric values: board time spans, collection types, activity result codes,
 * achievement states and types, quest sort orders and request types.
 */
using UnityEngine;

public enum GPBoardTimeSpan
{
    ALL_TIME = 2,
    WEEK = 1,
    TODAY = 0
}

/// <summary>
/// Here GLOBAL is 0 and FRIENDS is 1, the reverse of GCCollectionType, so a cast between the two
/// swaps them.
/// </summary>
public enum GPCollectionType
{
    GLOBAL = 0,
    FRIENDS = 1 
}

public enum GP_GamesActivityResultCodes
{
    /// <summary>
    /// unchecked lets 0xffffffff be taken as an int, giving -1, the same value as RESULT_OK in
    /// AdroidActivityResultCodes; the later codes run upward from 0x2711, which is 10001.
    /// </summary>
    RESULT_OK = unchecked((int)0xffffffff),
    RESULT_CANCELED = 0x0,
    RESULT_FIRST_USER = 0x1,
    RESULT_RECONNECT_REQUIRED = 0x2711,
    RESULT_SIGN_IN_FAILED = 0x2712,
    RESULT_LICENSE_FAILED = 0x2713,
    RESULT_APP_MISCONFIGURED = 0x2714,
    RESULT_LEFT_ROOM = 0x2715,
    RESULT_NETWORK_FAILURE = 0x2716,
    RESULT_SEND_REQUEST_FAILED = 0x2717,
    RESULT_INVALID_ROOM = 0x2718
}

public enum GPAchievementState
{
    STATE_UNLOCKED = 0,
    STATE_REVEALED = 1,
    STATE_HIDDEN = 2
}

public enum GPAchievementType
{
    TYPE_STANDARD = 0,
    TYPE_INCREMENTAL = 1
}

public enum GP_QuestSortOrder
{
    SORT_ORDER_RECENTLY_UPDATED_FIRST = 0,
    SORT_ORDER_ENDING_SOON_FIRST = 1,
}

public enum GPGameRequestType
{
    TYPE_GIFT = 1,
    TYPE_WISH = 2
}
