/*
 * Task list screen. Its items come from PoolManager and sit in a static list shared by every
 * instance. Add and Remove keep that list and the pooled objects in step. Show refreshes each item
 * and locks the top and home buttons, while Hide clears every task's new flag and unlocks the top
 * buttons.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanelTasks : PanelMain
{
	RectTransform mItemsContent;
	[System.NonSerialized]static public List <TaskItem> mItems = new List <TaskItem>();

	public override void Awake ()
    {
        base.Awake();

		mItemsContent = transform.Find ("Items/Viewport/Content").GetComponent <RectTransform>();
	}

	public override void Show ()
	{
		base.Show ();

		foreach (TaskItem item in mItems)
		{
			item.Set ();
		}

		PanelMain.mSelected = this;
		Interface.mPanelTop.SetButtons (false);
		Interface.mPanelBottom.SetHomeActive (false);

		if (Tutorial.mActive)
		{
			Tutorial.SetNext ("Tasks");
		}
	}

	public override void Hide ()
	{
		base.Hide ();

		foreach (TaskItem item in mItems)
		{
			// Tasks count as seen once the list has been closed.
			item.mTask.mNew = false;
		}

		Interface.mPanelTop.SetButtons (true);
	}

	public override void Back ()
	{
		Home ();
	}

	public void Add (Task task)
	{
		GameObject itemObject = PoolManager.CreateTaskItem (mItemsContent);
		TaskItem item = itemObject.GetComponent <TaskItem>();
		item.Set (task);
		mItems.Add (item);
	}

	public void Remove (Task task)
	{
		foreach (TaskItem item in mItems)
		{
			// Removes only the first item for this task, and an unknown task does nothing. The
			// return right after removing keeps the loop from going on over the changed list.
			if (item.mTask == task)
			{
				PoolManager.DestroyTaskItem (item.gameObject);
				mItems.Remove (item);
				return;
			}
		}
	}
}
