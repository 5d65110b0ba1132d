/*
 * Lists the units the car has detached, one pooled DetachedItem per unit, and drives the action
 * buttons from the selected item. Add and Remove keep mItems in step with the pool and switch the
 * car panel's detached flag when the list goes from empty to one item and back to empty. Selecting
 * an item enables Attach plus at most one of Repair, Replace or Diagnostics, chosen by the unit's
 * status in SetSelectedStatus. Most button handlers hide the panel and hand off to the car or to a
 * follow-up panel, whose callbacks call Show again to rebuild the item displays and buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelDetached : Panel
{
    /// <summary>
    /// Items in the order they were added; each is a pooled object and goes back through
    /// PoolManager.DestroyDetachedItem when removed.
    /// </summary>
    [System.NonSerialized]
    public List<DetachedItem> mItems = new List<DetachedItem>();
    /// <summary>
    /// Null when nothing is selected. The attach, repair, replace and diagnostics handlers read it
    /// without a null check, so they need a selection.
    /// </summary>
    [System.NonSerialized]
    public DetachedItem mSelected;
    private ScrollRect mScroll;
    private Transform mContent;
    [System.NonSerialized]
    public Button mAttach;
    [System.NonSerialized]
    public Button mAttachAll;
    [System.NonSerialized]
    public Button mRepair;
    [System.NonSerialized]
    public Button mReplace;
    [System.NonSerialized]
    public Button mDiagnostics;
    [System.NonSerialized]
    public Button mCancel;
    /// <summary>
    /// Each icon is passed with its button to Interface.SetButton whenever that button's enabled
    /// state changes.
    /// </summary>
    private Image mAttachIcon;
    private Image mRepairIcon;
    private Image mReplaceIcon;
    private Image mDiagnosticsIcon;

    /// <summary>
    /// Children are found by fixed paths, so a renamed child makes Find return null and the
    /// following GetComponent throw. The four selection buttons start disabled because nothing is
    /// selected yet; Attach All and Cancel keep their authored state.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        mScroll = transform.Find("Items").GetComponent<ScrollRect>();
        mContent = transform.Find("Items/Viewport/Content");
        mAttach = transform.Find("Attach").GetComponent<Button>();
        mAttachAll = transform.Find("AttachAll").GetComponent<Button>();
        mRepair = transform.Find("Repair").GetComponent<Button>();
        mReplace = transform.Find("Replace").GetComponent<Button>();
        mDiagnostics = transform.Find("Diagnostics").GetComponent<Button>();
        mCancel = transform.Find("Cancel").GetComponent<Button>();
        mAttachIcon = mAttach.transform.Find("Icon").GetComponent<Image>();
        mRepairIcon = mRepair.transform.Find("Icon").GetComponent<Image>();
        mReplaceIcon = mReplace.transform.Find("Icon").GetComponent<Image>();
        mDiagnosticsIcon = mDiagnostics.transform.Find("Icon").GetComponent<Image>();
        Interface.SetButton(mAttach, mAttachIcon, false);
        Interface.SetButton(mRepair, mRepairIcon, false);
        Interface.SetButton(mReplace, mReplaceIcon, false);
        Interface.SetButton(mDiagnostics, mDiagnosticsIcon, false);
    }

    public override void Show()
    {
        // Horizontal scrolling is off while showing and hiding and is turned on only in Showed.
        mScroll.horizontal = false;
        // Base
        base.Show();
        // Items
        foreach (DetachedItem item in mItems)
            item.Set();
        // Button states are recomputed for the kept selection, for example after a part arrived or
        // was bought.
        if (mSelected != null)
            SetSelectedStatus();
    }

    public override void Showed()
    {
        mScroll.horizontal = true;
    }

    public override void Hide()
    {
        mScroll.horizontal = false;
        // Base
        base.Hide();
    }

    /// <summary>
    /// Does nothing while the panel is inactive; Show's pass over the items brings them up to date
    /// later.
    /// </summary>
    public void UpdateTime()
    {
        if (!isActiveAndEnabled)
            return;
        foreach (DetachedItem item in mItems)
            item.Refresh();
    }

    // Items

    public void Add(Unit unit)
    {
        // Item
        GameObject obj = PoolManager.CreateDetachedItem(mContent);
        DetachedItem item = obj.GetComponent<DetachedItem>();
        // Set
        item.Set(unit);
        // The item is added to the list before the count check below, so the first unit gives a
        // count of 1.
        mItems.Add(item);
        // Car
        // The car panel is told about detached units only on the first item, so it is switched
        // once, not for every added unit.
        if (mItems.Count == 1)
            Interface.mPanelCar.SetDetached(true);
    }

    /// <summary>
    /// Returns every item to the pool and drops the selection before emptying the list; unlike
    /// Remove, it does not touch the car panel's detached flag.
    /// </summary>
    public void Clear()
    {
        // Remove
        foreach (DetachedItem item in mItems)
            PoolManager.DestroyDetachedItem(item.gameObject);
        // Clear
        Deselect();
        mItems.Clear();
    }

    /// <summary>
    /// Removes only the first item whose unit matches; an unknown unit changes nothing.
    /// </summary>
    public void Remove(Unit unit)
    {
        // Find
        foreach (DetachedItem item in mItems)
            if (item.mUnit == unit)
            {
                // Remove
                mItems.Remove(item);
                // Check
                if (mSelected == item)
                    Deselect();
                // Car
                if (mItems.Count == 0)
                    Interface.mPanelCar.SetDetached(false);
                // Destroy
                PoolManager.DestroyDetachedItem(item.gameObject);
                // The list was changed inside the foreach, so the loop must stop here; continuing
                // would make the enumerator throw.
                break;
            }
    }

    // Select

    public void Select(DetachedItem item)
    {
        // Selecting the current item again does nothing; otherwise the old item is deselected
        // first, so at most one item shows as selected.
        if (mSelected == item)
            return;
        // Deselect current
        Deselect();
        // Select new
        mSelected = item;
        mSelected.Select(true);
        // Set buttons
        SetSelectedStatus();
        // Attach button
        Interface.SetButton(mAttach, mAttachIcon, true);
    }

    /// <summary>
    /// Needs mSelected to be set. All three status buttons are cleared, then one is enabled: Yellow
    /// gives Repair, Red gives Replace, Unknown gives Diagnostics, and any other status leaves all
    /// three off. Attach is left as it is.
    /// </summary>
    public void SetSelectedStatus()
    {
        // Set buttons
        Interface.SetButton(mRepair, mRepairIcon, false);
        Interface.SetButton(mReplace, mReplaceIcon, false);
        Interface.SetButton(mDiagnostics, mDiagnosticsIcon, false);
        switch (mSelected.mUnit.mStatusType)
        {
            case EUnitStatus.Yellow:
                // Repair
                Interface.SetButton(mRepair, mRepairIcon, true);
                break;
            case EUnitStatus.Red:
                // Replace
                Interface.SetButton(mReplace, mReplaceIcon, true);
                break;
            case EUnitStatus.Unknown:
                // Diagnostics
                Interface.SetButton(mDiagnostics, mDiagnosticsIcon, true);
                break;
        }
    }

    /// <summary>
    /// Returns at once with no selection; otherwise unmarks the item, disables Attach and the three
    /// status buttons, and clears mSelected.
    /// </summary>
    private void Deselect()
    {
        if (mSelected == null)
            return;
        // Deselect
        mSelected.Select(false);
        // Set buttons
        Interface.SetButton(mAttach, mAttachIcon, false);
        Interface.SetButton(mRepair, mRepairIcon, false);
        Interface.SetButton(mReplace, mReplaceIcon, false);
        Interface.SetButton(mDiagnostics, mDiagnosticsIcon, false);
        mSelected = null;
    }

    // Buttons

    public void OnAttach()
    {
        // Hide
        Hide();
        // Check
        if (mSelected.mUnit.mCanBeAttached)
            Player.mCar.AttachUnit(mSelected.mUnit);
        else
        {
            // Attach first question
            Interface.mPanelAttachFirst.Set(mSelected.mUnit.GetFirstToAttach());
            // Neither branch shows this panel again; the attach-first panel is filled with the
            // unit GetFirstToAttach returns before it is shown.
            Interface.mPanelAttachFirst.Show();
        }
        // Sound
        Audio.Play(SoundType.Tap);
        // Tutorial
        if (Tutorial.mActive) Tutorial.SetNext("AttachUnit");
    }

    /// <summary>
    /// Hides the panel and starts the repair of the selected unit on the car.
    /// </summary>
    public void OnRepair()
    {
        // Hide
        Hide();
        // Repair
        Player.mCar.StartRepairing(mSelected.mUnit);
        // Sound
        Audio.Play(SoundType.Tap);
    }

    /// <summary>
    /// With a part in stock the unit is replaced at once, one part is taken and the panel stays
    /// open with the item and buttons refreshed. Without stock the panel hides and opens one
    /// follow-up in this order: pay coins to speed up a pending delivery, buy the part if cash
    /// covers its price, or let the client buy it. Example: count 0, delivery time 0, cash 100,
    /// price 150 gives the client-buy panel.
    /// </summary>
    public void OnReplace()
    {
        if (mSelected.mUnit.mService.mData.mPart.mCount > 0)
        {
            // Replace
            Player.mCar.SetReplaced(mSelected.mUnit);
            // Take part
            mSelected.mUnit.mService.mData.mPart.Take();
            // Refresh item
            mSelected.Set();
            // Set selected status
            SetSelectedStatus();
        }
        else
        {
            // Hide
            Hide();
            // Check
            if (mSelected.mUnit.mService.mData.mPart.mDeliveryTime > 0)
            {
                // Delivery
                Interface.mPanelCoins.SetPart(ETranslate.CoinsDelivery, Player.mCoinsDelivery, mSelected.mUnit.mService.mData.mPart, onPartFasterOk, onPartFasterCancel);
                // The delivery speed-up costs Player.mCoinsDelivery coins; both callbacks return
                // to this panel.
                Interface.mPanelCoins.Show();
            }
            else if (Player.mCash >= mSelected.mUnit.mService.mData.mPart.mPrice)
            {
                // Buy
                Interface.mPanelPartBuy.Set(mSelected.mUnit.mService.mData.mPart, onPartBuyOk, onPartBuyCancel);
                Interface.mPanelPartBuy.Show();
            }
            else
            {
                // Client buy
                Interface.mPanelPartClientBuy.Set(mSelected.mUnit.mService.mData.mPart, onPartClientBuyOk, onPartClientBuyCancel);
                Interface.mPanelPartClientBuy.Show();
            }
        }
        // Sound
        Audio.Play(SoundType.Tap);
        // Tutorial
        if (Tutorial.mActive) Tutorial.SetNext("ReplaceUnit");
    }

    /// <summary>
    /// Charges the coins by passing a negative amount to SetCoins, speeds up the delivery,
    /// refreshes the item and reopens the panel.
    /// </summary>
    private void onPartFasterOk()
    {
        // Remove coins
        Player.SetCoins(-Player.mCoinsDelivery);
        // Part
        mSelected.mUnit.mService.mData.mPart.DeliveryFaster();
        mSelected.Refresh();
        Show();
    }

    private void onPartFasterCancel()
    {
        Show();
    }

    /// <summary>
    /// Refreshes the selected item so it reflects the bought part, then reopens the panel.
    /// </summary>
    private void onPartBuyOk()
    {
        mSelected.Refresh();
        Show();
    }

    private void onPartBuyCancel()
    {
        Show();
    }

    /// <summary>
    /// Marks the unit as bought by the client with the value 1 before reopening the panel.
    /// </summary>
    private void onPartClientBuyOk()
    {
        mSelected.Refresh();
        mSelected.mUnit.mBoughtByClient = 1;
        Show();
    }

    private void onPartClientBuyCancel()
    {
        Show();
    }

    /// <summary>
    /// Runs diagnostics on the selected item and disables only the Diagnostics button; the panel
    /// stays open and the other buttons are not recomputed.
    /// </summary>
    public void OnDiagnostics()
    {
        // Diagnostics
        mSelected.Diagnostics();
        Interface.SetButton(mDiagnostics, mDiagnosticsIcon, false);
        // Sound
        Audio.Play(SoundType.Tap);
    }

    /// <summary>
    /// Hides the panel and asks through the coins panel, at the same Player.mCoinsDelivery cost as
    /// a delivery speed-up.
    /// </summary>
    public void OnAttachAll()
    {
        Hide();
        Interface.mPanelCoins.SetCount(ETranslate.CoinsAttachAll, Player.mCoinsDelivery, onAttachAllOk, onAttachAllCancel);
        Interface.mPanelCoins.Show();
        Audio.Play(SoundType.Tap);
    }

    /// <summary>
    /// Charges the coins, attaches all units and clears the car panel's detached flag; this panel
    /// is not shown again and its list is not cleared here.
    /// </summary>
    private void onAttachAllOk()
    {
        Player.SetCoins(-Player.mCoinsDelivery);
        // Attach all
        Player.mCar.AttachAll();
        Interface.mPanelCar.SetDetached(false);
    }

    /// <summary>
    /// Cancelling reopens the panel with its items and selection as they were.
    /// </summary>
    private void onAttachAllCancel()
    {
        Show();
    }

    public void OnCancel()
    {
        // Hide
        Hide();
        // Sound
        Audio.Play(SoundType.Tap);
    }
}
