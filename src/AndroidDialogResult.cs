/*
 * Lists the six answers a dialog can give, from YES to CLOSED.
 */
using UnityEngine;

public enum AndroidDialogResult
{
    YES,
    NO,
    RATED,
    REMIND,
    DECLINED,
    CLOSED
}
