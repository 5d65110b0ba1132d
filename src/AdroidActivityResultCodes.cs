/// <summary>
/// RESULT_OK is -1, so zero means canceled, not success.
/// </summary>
public enum AdroidActivityResultCodes
{
    /*
         Standard response codes.
     */
    RESULT_OK = -1,
    RESULT_CANCELED = 0,
    RESULT_FIRST_USER = 1
}
