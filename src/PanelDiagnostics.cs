/*
 * Diagnoses the car's units that have a service and an Unknown status, adding one row at a time
 * with a short delay so the list fills up visibly. Show returns the old rows to the pool, collects
 * the units (all of them, or only those of Car.mSelectedGroup), and starts Diagnosing. The
 * coroutine empties that queue, reports the total to Player.SetDiagnosed and only then enables Ok.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class PanelDiagnostics : Panel
{
    private List<DiagnosticsItem> mItems = new List<DiagnosticsItem>();
    /// <summary>
    /// Queue of units still to diagnose, consumed from the front by Diagnosing.
    /// </summary>
    private List<Unit> mUnits = new List<Unit>();
    private Transform mPanel;
    /// <summary>
    /// Taken before the coroutine empties mUnits, so the achievement gets the full number
    /// diagnosed.
    /// </summary>
    private int mUnitsCount;
    private Button mButtonOk;
    private Image mButtonOkIcon;

    public override void Awake()
    {
        base.Awake();
        mPanel = transform.Find("Items/Viewport/Panel");
        mButtonOk = transform.Find("Ok").GetComponent<Button>();
        mButtonOkIcon = transform.Find("Ok/Icon").GetComponent<Image>();
    }

    public override void Show()
    {
        // Base
        base.Show();
        // Button
        Interface.SetButton(mButtonOk, mButtonOkIcon, false);
        // Clear
        foreach (DiagnosticsItem item in mItems)
            PoolManager.DestroyDiagnosticsItem(item.gameObject);
        mItems.Clear();
        // Units
        mUnits.Clear();
        foreach (Unit unit in Player.mCar.mUnits)
            if (unit.mService != null && unit.mStatusType == EUnitStatus.Unknown)
            {
                // All
                if (Car.mSelectedGroup == null)
                    mUnits.Add(unit);
                else if (Car.mSelectedGroup != null && unit.mGroup == Car.mSelectedGroup)
                    mUnits.Add(unit);
            }
        mUnitsCount = mUnits.Count;
        // Coroutine
        StartCoroutine(Diagnosing());
    }

    /// <summary>
    /// One unit every 0.02 s: 10 units take about 0.2 s before the sound plays and Ok is enabled.
    /// With no units, the sound, SetDiagnosed(0) and enabling Ok run straight away, before Show
    /// returns.
    /// </summary>
    private IEnumerator Diagnosing()
    {
        // Diagnostics
        while (mUnits.Count > 0)
        {
            Add(mUnits[0]);
            mUnits.RemoveAt(0);
            yield return new WaitForSeconds(0.02f);
        }
        // Sound
        Audio.Play(SoundType.Diagnostics);
        // Achievements
        Player.SetDiagnosed(mUnitsCount);

        // Button
        Interface.SetButton(mButtonOk, mButtonOkIcon, true);
    }

    /// <summary>
    /// The unit is marked diagnosed before its row is set, so the row shows its new status.
    /// </summary>
    private void Add(Unit unit)
    {
        // Update
        unit.SetDiagnosed();
        // Item
        GameObject obj = PoolManager.CreateDiagnosticsItem(mPanel);
        DiagnosticsItem item = obj.GetComponent<DiagnosticsItem>();
        // Set
        item.Set(unit);
        // The newest row goes to the top, so the list reads from newest to oldest.
        item.transform.SetAsFirstSibling();
        mItems.Add(item);
    }

    public void OnOk()
    {
        // Hide
        Hide();
        // Sound
        Audio.Play(SoundType.Tap);
    }
}
