/*
 * Fills one diagnostics row with the unit's localized part name and its status percent, colored by
 * the unit's status.
 */
using UnityEngine;
using UnityEngine.UI;

public class DiagnosticsItem : MonoBehaviour
{
    private Text mName;
    private Text mPercent;

    void Awake()
    {
        mName = transform.Find("Name").GetComponent<Text>();
        mPercent = transform.Find("Percent").GetComponent<Text>();
    }

    public void Set(Unit unit)
    {
        mName.text = Localization.Get(unit.mService.mData.mPart.mTranslate);

        mPercent.text = unit.mStatus.ToString() + "%";
        mPercent.color = unit.GetStatusColor();
    }
}
