/**
 * Values for indicating a level for logging
 * <p/>
 * Different levels have different meanings, each to be used for a
 * different audience.
 * <p/>
 * <VERBOSE> - For the final developer. Typically the message from a
 * verbose log message is something that the developer wants to know but is
 * not a problem that can be fixed.
 * <p/>
 * <INFO> - For both the final developer and a Google engineer. Such
 * messages should be small in number and related to high level flow of
 * calls from the Google Play games plugin to the client app and back.
 * <p/>
 * <WARNING> - For both the final developer and a Google engineer. The
 * WARNING level should be used to show potential errors such as
 * PlayGamesHelperObject is not added to the scene.
 * <p/>
 * <ERROR> - For only the Google engineer: This is a serious error in the
 * system captured and logged with some details about it in the log. As the
 * developer cannot really do anything about these kind of errors they are
 * not shown to the dev but to the Google Engineers. The app developer.
 * Like WARNING errors log must be easily visible in the log SDK. Changing
 * code from true to false in a certain file enables the logs.
 * <p/>
 * These logs need to be on by default, flipped off for release versions and
 * put back on by Google engineers when they need them.
 */
public enum GPLogLevel
{

    /// <summary>
    /// Values rise with severity, from VERBOSE at 0 to ERROR at 3, so comparing the numbers orders
    /// the levels from least to most serious. A new level must keep this order, or such comparisons
    /// change meaning.
    /// </summary>
    VERBOSE = 0,
    INFO = 1,
    WARNING = 2,
    ERROR = 3,
}
