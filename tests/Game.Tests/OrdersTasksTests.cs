/*
 * Tests for the order list and the task list, run on a scene that TestScene loads and EngineHost
 * advances frame by frame. ShownOrders reads the orders panel's rows and keeps only active ones,
 * so checks match what the player sees and not just Service.mAvailable. Each test starts with
 * TestScene.New or NewAfterTutorial, which clear the save files first, so no test inherits
 * another's game. The "Scene" collection runs these tests one after another, since they share the
 * static game state.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Scene")]
public class OrdersTasksTests
{
	static List<Service> ShownOrders()
	{
		List<Service> list = new List<Service>();
		// Enumerating a Transform yields its direct children in hierarchy order, so the list
		// follows the rows' on-screen order. Inactive rows hold no shown order and are skipped.
		foreach (Transform child in Interface.mPanelOrders.mContent)
		{
			if (child.gameObject.activeSelf) list.Add(child.GetComponent<OrderItem>().mService);
		}
		return list;
	}

	[Fact]
	public void NewGameHasOrdersSortedByTimeAndTasks()
	{
		TestScene.New();

		List<Service> shown = ShownOrders();
		// A new game starts with three orders, and the panel shows a row for each of them.
		Assert.Equal(3, shown.Count);
		Assert.Equal(3, Service.mAvailable.Count);
		// Neighbouring rows must have non-decreasing time left, so equal times pass.
		for (int i = 1; i < shown.Count; i++) Assert.True(shown[i - 1].mAvailableTime <= shown[i].mAvailableTime);
		foreach (Service service in shown)
		{
			Assert.True(service.mGroupsCount > 0);
			// Every order needs at least one group, and its first group needs a unit to fix.
			Assert.True(service.GetUnitsToFix(service.mGroups[0]) > 0);
		}
		// The tutorial's order (added first) breaks one wheel only: the guide fixes just that one.
		List<ServiceUnit> broken = Service.mAvailable[0].mUnits.FindAll(u => u.mStatus < Service.mYellow);
		Assert.Single(broken);
		Assert.Contains("Kolo", broken[0].mData.mName);

		Assert.NotEmpty(Task.mList);
		// The tasks panel keeps exactly one item per task.
		Assert.Equal(Task.mList.Count, PanelTasks.mItems.Count);
		Interface.mPanelTasks.Show();
		// One frame lets the opened panel fill its texts before show reads them.
		EngineHost.Frame();
		string text = TestScene.Show("UI/CanvasInterface/PanelTasks");
		Assert.Contains("Progress: " + Task.mList[0].GetStatistics(), text);
	}

	[Fact]
	public void OrderLeavesWhenItsTimeRunsOutButNotWhileFrozen()
	{
		TestScene.NewAfterTutorial();
		Service service = ShownOrders()[0];
		OrderItem item = Interface.mPanelOrders.mItems.Find(i => i.mService == service);
		// The row's start is where the prefab places the chassis icon, before any order moves it.
		Vector3 start = Content.mPrefabOrderItem.transform.Find("Services/Chassis").localPosition;
		// Engine before chassis, as ServiceInfo2 lists them, moves the chassis icon off the row's start.
		service.mGroups = new int[] { (int)EPartGroup.Engine, (int)EPartGroup.Chassis, 0 };
		service.mGroupsCount = 2;
		item.Set(service);
		// Three seconds left, less than each five-second wait below.
		service.mAvailableTime = 3;

		Service.mTimeFreeze = true;
		EngineHost.Wait(5);
		// While frozen, five seconds pass and the time left stays at exactly 3.
		Assert.Equal(3, service.mAvailableTime);
		Assert.Contains(service, ShownOrders());

		Service.mTimeFreeze = false;
		// Unfrozen, the same five seconds outlast the 3 left, so the order drops from both the
		// panel and Service.mAvailable.
		EngineHost.Wait(5);
		Assert.DoesNotContain(service, ShownOrders());
		Assert.DoesNotContain(service, Service.mAvailable);

		// The next order takes the freed row: its icons start at the row's start, and its time turns red again.
		Service.Add(1);
		// Service.Add appends, so the new order is the list's last.
		Service next = Service.mAvailable[Service.mAvailable.Count - 1];
		// Assert.Same checks that the freed row object is reused and not replaced by a new one.
		Assert.Same(item, Interface.mPanelOrders.mItems.Find(i => i.mService == next));
		// The earlier Engine-first layout moved the chassis icon. If Set kept that stale position,
		// the next order's first icon would not sit at start.
		Assert.Equal(start, item.transform.Find("Services/" + (EPartGroup)next.mGroups[0]).localPosition);
		next.mAvailableTime = 31;
		// Two seconds of play let the row refresh its time text before its colour is read.
		EngineHost.Wait(2);
		Assert.Equal(Color.red, item.transform.Find("AvailableTime").GetComponent<Text>().color);
	}

	[Fact]
	public void FinishedTaskShowsPopupAndPaysItsCoins()
	{
		TestScene.NewAfterTutorial();
		Task task = Task.mList.Find(t => t.mData.mType == ETask.Career);
		// After the tutorial, the first career task asks for Licence2.
		Assert.Equal(ECareer.Licence2, task.mData.mCareer);
		int coins = Player.mCoins;

		Career.Get(ECareer.Licence2).Bought();
		// Bought marks the task done at once; the popup needs the frame below.
		Assert.True(task.mDone);
		EngineHost.Frame();
		Assert.True(Interface.mPanelTaskComplete.gameObject.activeInHierarchy);

		Assert.Equal(coins + task.mCoins, Player.mCoins);
		Assert.Equal(1, Statistics.mTasks);
		Assert.DoesNotContain(task, Task.mList);
		// Completing the task replaces it with the next career task, for Toolbox2.
		Assert.Equal(ECareer.Toolbox2, Task.mList.Find(t => t.mData.mType == ETask.Career).mData.mCareer);
	}

	[Fact]
	public void StatisticsTasksAndOrdersSurviveARestart()
	{
		TestScene.NewAfterTutorial();
		Player.SetDiagnosed(4);
		Task.mList[0].mProgress = 1;
		int diagnosed = Statistics.mDiagnosed;
		// Each task and order becomes a string, so one Assert compares codes, progress, counts,
		// times, unit counts and cash together.
		string tasks = string.Join(",", Task.mList.ConvertAll(t => t.mData.mCode + ":" + t.mProgress + "/" + t.mCount));
		string orders = string.Join(",", Service.mAvailable.ConvertAll(s => s.mAvailableTime + ":" + s.mUnits.Count + ":" + s.mCash));
		// Save must come first: Reload keeps the save files and loads them.
		Level.Save();

		TestScene.Reload();
		Assert.Equal(diagnosed, Statistics.mDiagnosed);
		Assert.Equal(tasks, string.Join(",", Task.mList.ConvertAll(t => t.mData.mCode + ":" + t.mProgress + "/" + t.mCount)));
		Assert.Equal(orders, string.Join(",", Service.mAvailable.ConvertAll(s => s.mAvailableTime + ":" + s.mUnits.Count + ":" + s.mCash)));
	}
}
