/*
 * Shows one detached unit as a colored part tile with its icon, status percent, and part stock or
 * delivery info. Set(Unit) binds the unit. The no-argument Set redraws the percent, the status
 * color and the stock text, while Select changes only the color's selected shade. Diagnostics
 * starts a countdown that Update runs every frame. The percent counts up to the unit's status, and
 * then Update marks the unit diagnosed, redraws it and tells the detached panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class DetachedItem : MonoBehaviour
{
    [NonSerialized]
    public Unit     mUnit;
    private Image   mPart;
    private Image   mIcon;
    private Text    mPercent;
    private Text    mInfo1, mInfo2;
    private bool    mSelected;
    /// <summary>
    /// Remaining countdown in status points; 0 means no diagnosis is running, which Update checks
    /// first.
    /// </summary>
    private float   mDiagnosticsLeft = 0f;
    /// <summary>
    /// Last stock count written to mInfo1; -1 forces the next Refresh to rewrite the stock text.
    /// </summary>
    private int     mCount;

	void Awake()
    {
        mPart = GetComponent<Image>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mPercent = transform.Find("Percent").GetComponent<Text>();
        mInfo1 = transform.Find("Info1").GetComponent<Text>();
        mInfo2 = transform.Find("Info2").GetComponent<Text>();
	}

    void Update()
    {
        if (mDiagnosticsLeft == 0f) return;
        // Drops 70 points per second. A status of 70 takes one second, and with 35.4 left the text
        // reads 70 - 35 = 35%.
        mDiagnosticsLeft -= Time.deltaTime * 70f;
        if (mDiagnosticsLeft <= 0f)
        {
            mUnit.SetDiagnosed();
            Set();
            Interface.mPanelDetached.SetSelectedStatus();
        }
        // Shows progress up to mStatus; after it finishes, mDiagnosticsLeft is 0 again, so the full
        // status is shown.
        mPercent.text = (mUnit.mStatus - (int)mDiagnosticsLeft).ToString() + "%";
    }

    public void Set(Unit unit)
    {
        mUnit = unit;
        mSelected = false;
        mCount = -1;
        // The icon comes from the part of the unit's service and is set once per bind, not on each
        // redraw.
        mIcon.sprite = Content.GetPart(unit.mService.mData.mPart.mIcon);
        mIcon.SetNativeSize();
        Set();
    }

    public void Set()
    {
        // Cancels any running countdown, so rebinding or redrawing stops a diagnosis without
        // marking the unit diagnosed.
        mDiagnosticsLeft = 0f;

        if (mUnit.mStatusType != EUnitStatus.Unknown)
        {
            mPercent.gameObject.SetActive(true);
            mPercent.text = mUnit.mStatus.ToString() + "%";
            mPercent.color = mUnit.GetStatusColor();
        }
        else
        {
            mPercent.gameObject.SetActive(false);
        }

        SetStatus();
        Refresh();
    }

    public void Refresh()
    {
        // In stock: the text is redrawn only when the count changes. During delivery it is redrawn
        // on every call because the remaining time changes, and the stock text once it has arrived.
        if (mUnit.mService.mData.mPart.mDeliveryTime == 0)
        {
            if (mCount != mUnit.mService.mData.mPart.mCount)
            {
                mCount = mUnit.mService.mData.mPart.mCount;
                mInfo1.text = mCount.ToString();
                mInfo1.gameObject.SetActive(true);
                mInfo2.gameObject.SetActive(false);
            }
        }
        else
        {
            mInfo1.text = Helper.ToTime(mUnit.mService.mData.mPart.mDeliveryTime);
            mInfo2.text = mUnit.mService.mData.mPart.mCount + "+" + mUnit.mService.mData.mPart.mDeliveryCount;
            mCount = -1;
            mInfo1.gameObject.SetActive(true);
            mInfo2.gameObject.SetActive(true);
        }
    }

    public void Select(bool sel)
    {
        mSelected = sel;
        SetStatus();
    }

    /// <summary>
    /// Each of the four status types has a selected and an unselected shade.
    /// </summary>
    private void SetStatus()
    {
        switch (mUnit.mStatusType)
        {
            case EUnitStatus.Green:
                mPart.color = mSelected ? Content.mColorPartGreenSelected : Content.mColorPartGreen;
                break;
            case EUnitStatus.Yellow:
                mPart.color = mSelected ? Content.mColorPartYellowSelected : Content.mColorPartYellow;
                break;
            case EUnitStatus.Red:
                mPart.color = mSelected ? Content.mColorPartRedSelected : Content.mColorPartRed;
                break;
            case EUnitStatus.Unknown:
                mPart.color = mSelected ? Content.mColorPartGraySelected : Content.mColorPartGray;
                break;
        }
    }

    public void OnClick()
    {
        Interface.mPanelDetached.Select(this);
        Audio.Play(SoundType.Tap);

        // In the tutorial, this reports the SelectUnit step.
        if (Tutorial.mActive) Tutorial.SetNext("SelectUnit");
    }

    public void Diagnostics()
    {
        // Starts from the status value so the countdown ends at exactly that percent; a status of 0
        // still starts a countdown, since 0 means no diagnosis is running.
        mDiagnosticsLeft = Mathf.Max(mUnit.mStatus, 0.01f);
        mPercent.gameObject.SetActive(true);
        mPercent.text = "0%";
    }
}
