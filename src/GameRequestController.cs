using UnityEngine;

public enum GP_QuestSortOrder
{
    SORT_ORDER_RECENTLY_UPDATED_FIRST = 0,
    SORT_ORDER_ENDING_SOON_FIRST = 1,
}

/// <summary>
/// Request types start at 1, so zero matches no type.
/// </summary>
public enum GPGameRequestType
{
    TYPE_GIFT = 1,
    TYPE_WISH = 2
}
