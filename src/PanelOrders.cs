/*
 * Keeps the scrollable list of pending orders, one pooled OrderItem per Service. Add places a new
 * item on screen by remaining time, UpdateTime ticks every item and removes those that report
 * false, and Remove frees both the service and the pooled object. Showing refreshes each item and
 * turns the top buttons off; hiding marks every listed service as no longer new and turns them
 * back on.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelOrders : PanelMain
{
    [System.NonSerialized]
    public RectTransform mContent;
    [System.NonSerialized]
    public List<OrderItem> mItems = new List<OrderItem>();

    public override void Awake()
    {
        base.Awake();

        mContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
    }

    public override void Show()
    {
        base.Show();

        foreach(OrderItem item in mItems)
        {
            item.Set();
        }

        mSelected = this;

        Interface.mPanelTop.SetButtons(false);
        Interface.mPanelBottom.SetHomeActive(false);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Orders");
        }
    }

    public override void Hide()
    {
        base.Hide();

        foreach (OrderItem item in mItems)
        {
            item.mService.mNew = false;
        }

        Interface.mPanelTop.SetButtons(true);
    }

    public override void Back()
    {
        Home();
    }
    
    public void Add(Service service)
    {
        GameObject obj = PoolManager.CreateOrderItem(mContent);
        OrderItem item = obj.GetComponent<OrderItem>();
        item.Set(service);

        mItems.Add(item);

        // The new item is placed before the first shown item with more remaining time. Since it is
        // already in the list, it stays last if none has more time. mItems keeps the order of
        // adding (the tutorial points at mItems[0]), so the place is taken from the siblings.
        int index = -1;
        // Example: shown times 10, 30, 50 at sibling indexes 0, 1, 2 and a new item with 20 give
        // index 1, so the new item moves between 10 and 30.
        for(int i = 0; i < mItems.Count; i++)
        {
            if (mItems[i].mService.mAvailableTime > item.mService.mAvailableTime && (index == -1 || mItems[i].transform.GetSiblingIndex() < index))
            {
                index = mItems[i].transform.GetSiblingIndex();
            }
        }
        if (index != -1)
        {
            item.transform.SetSiblingIndex(index);
        }
    }

    public void UpdateTime()
    {
        // Orders do not lose time while the order info dialog has frozen it or while the tutorial
        // runs.
        if (Service.mTimeFreeze == true || Tutorial.mActive == true)
        {
            return;
        }

        // Runs backwards because Remove deletes from mItems inside this loop; a forward loop would
        // skip the entry after each removal.
        for (int i = mItems.Count - 1; i >= 0; i--)
        {
            if (mItems[i].UpdateTime() == false)
            {
                Remove(mItems[i].mService);
            }
        }
    }

    public void Remove(Service service)
    {
        // Returns right after removing the match, so changing mItems does not break the foreach; a
        // service with no item is ignored.
        foreach (OrderItem item in mItems)
        {
            if (item.mService == service)
            {
                Service.Remove(service);

                PoolManager.DestroyOrderItem(item.gameObject);

                mItems.Remove(item);

                return;
            }
        }
    }
}
