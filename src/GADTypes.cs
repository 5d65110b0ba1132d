/// <summary>
/// Banner sizes numbered one to five, and four in-app resolution codes from zero.
/// </summary>
public enum GADBannerSize
{
    BANNER = 1,
    SMART_BANNER = 2,
    FULL_BANNER = 3,
    LEADERBOARD = 4,
    MEDIUM_RECTANGLE = 5
}

public enum GADInAppResolution
{
    RESOLUTION_SUCCESS = 0,
    RESOLUTION_FAILURE = 1,
    RESOLUTION_INVALID_PRODUCT = 2,
    RESOLUTION_CANCELLED = 3
}
