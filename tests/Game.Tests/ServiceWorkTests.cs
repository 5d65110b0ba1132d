/*
 * Tests for work on an accepted order's car: detaching, diagnosing, replacing, repairing,
 * attaching, resigning and saving mid-service. TakeOrder accepts the first order through the
 * panels, then rewrites statuses so every test starts from a known car: one simple unit at 10 and
 * the order's other units at 100. Select taps a unit twice, because the first tap picks its group.
 * Diagnosed and OpenDetached prepare a diagnosed unit or pick the detached list's first row.
 * EngineHost.Wait gives each detach, attach or diagnosis time to finish before the next call
 * depends on it.
 */
using UnityEngine;
using Xunit;

[Collection("Scene")]
public class ServiceWorkTests
{
	/// <summary>
	/// A game past the tutorial takes its first order. One unit of the order that comes off without
	/// tools and before any other is made red, the order's other units healthy.
	/// </summary>
	static Unit TakeOrder()
	{
		TestScene.NewAfterTutorial();

		TestScene.Call("UI/CanvasInterface/PanelTop", "OnOrders");
		Interface.mPanelOrders.mItems[0].OnClick();
		TestScene.Call("UI/CanvasInterface/PanelOrderInfo", "OnService");
		EngineHost.Frame();
		// The first touch on the car brings up a message, which the test confirms with Yes.
		EngineHost.Touch(Player.mCar.mUnits[0].gameObject);
		TestScene.Call("UI/CanvasInterface/PanelMessage", "OnYes");
		EngineHost.Frame();

		// A unit in the order, with no units required above it and no wrench, comes off in a
		// single detach.
		Unit red = Player.mCar.mUnits.Find(u => u.mService != null && u.mRequired.Count == 0 && u.mWrench == EPartWrench.None);
		foreach (Unit unit in Player.mCar.mUnits)
		{
			if (unit.mService == null) continue;
			// Both the ServiceUnit and the Unit get the status, and GetStatusType derives the base
			// type. The seen status stays Unknown until diagnosis.
			unit.mService.mStatus = unit == red ? 10 : 100;
			unit.mStatus = unit.mService.mStatus;
			unit.mStatusBaseType = Unit.GetStatusType(unit.mStatus);
		}
		return red;
	}

	/// <summary>A tap on the unit's group, then on the unit.</summary>
	static void Select(Unit unit)
	{
		EngineHost.Touch(unit.gameObject);
		EngineHost.Touch(unit.gameObject);
	}

	[Fact]
	public void AcceptedOrderBringsItsCarWithItsUnits()
	{
		Unit red = TakeOrder();
		Service service = Player.mCar.mService;
		// An accepted order leaves the available list.
		Assert.DoesNotContain(service, Service.mAvailable);
		Assert.True(Player.mCar.mContinuation);
		// The car gets every unit its CarData lists, and each ServiceUnit maps to one of them.
		Assert.Equal(CarData.mList[(int)service.mCar].mUnits.Count, Player.mCar.mUnits.Count);
		foreach (ServiceUnit unit in service.mUnits)
		{
			Assert.Contains(Player.mCar.mUnits, u => u.mService == unit);
		}
		Assert.Equal(EUnitStatus.Red, red.mStatusBaseType);
		Assert.Equal(EUnitStatus.Unknown, red.mStatusType);
		// show marks the enabled Service main button as "[button]".
		Assert.Contains("[button]", TestScene.Show("UI/CanvasInterface/MainButtons/Service"));

		// The service panel's client shows the order, and its Ok closes it.
		TestScene.Call("UI/CanvasInterface/PanelTop", "OnService");
		TestScene.Call("UI/CanvasInterface/PanelService", "OnClient");
		TestScene.Call("UI/CanvasInterface/PanelOrderInfo", "OnOk");
		// After Ok, show prints nothing for the closed panel.
		Assert.Empty(TestScene.Show("UI/CanvasInterface/PanelOrderInfo"));
	}

	[Fact]
	public void UnitUnderAttachedUnitsCannotBeDetached()
	{
		TakeOrder();
		// A unit with more than one required unit always has something attached above it.
		Unit unit = Player.mCar.mUnits.Find(u => u.mService != null && u.mData.mRequired.Length > 1);
		Select(unit);
		Assert.Same(unit, Car.mSelectedUnit);

		TestScene.Call("UI/CanvasInterface/PanelUnit", "OnDetach");
		Assert.False(unit.mCanBeDetached);
		// The unit to take off first is the first name in its mRequired.
		Assert.Equal(unit.mData.mRequired[0], unit.GetFirstToDetach().name);
		Assert.True(Interface.mPanelDetachFirst.gameObject.activeSelf);
		// The refused detach leaves the unit in place.
		Assert.False(unit.mDetached);
	}

	[Fact]
	public void DiagnosingRevealsTheStatus()
	{
		Unit red = TakeOrder();
		Select(red);
		TestScene.Call("UI/CanvasInterface/PanelUnit", "OnDiagnostics");
		EngineHost.Wait(1);
		Assert.Equal(EUnitStatus.Red, red.mStatusType);
		// Diagnosis reveals red, and the panel shows the status 10 that TakeOrder set as "10%".
		Assert.Contains("10%", TestScene.Show("UI/CanvasInterface/PanelUnit"));
	}

	[Fact]
	public void RedUnitReplacedAndAttachedCompletesAndPays()
	{
		Unit red = TakeOrder();
		// One part in stock, so Replace uses it up (0 below).
		red.mData.mPart.mCount = 1;
		Service service = Player.mCar.mService;
		int cash = Player.mCash;
		int points = Player.mLevelProgress;

		// A healthy unit taken off and put back leaves the list with nothing picked, so Attach waits.
		Unit healthy = Player.mCar.mUnits.Find(u => u != red && u.mService != null && u.mRequired.Count == 0 && u.mWrench == EPartWrench.None);
		foreach (Unit unit in new[] { healthy, red })
		{
			Select(unit);
			TestScene.Call("UI/CanvasInterface/PanelUnit", "OnDetach");
			EngineHost.Wait(1);
		}
		Assert.True(red.mDetached);
		OpenDetached();
		TestScene.Call("UI/CanvasInterface/PanelDetached", "OnAttach");
		EngineHost.Wait(1);
		Assert.False(healthy.mDetached);
		TestScene.Call("UI/CanvasInterface/PanelCar", "OnDetached");
		// With no row picked, the host reports Attach as disabled, and TestScene.Call turns that
		// into an exception.
		Assert.Contains("disabled", Assert.Throws<System.InvalidOperationException>(() => TestScene.Call("UI/CanvasInterface/PanelDetached", "OnAttach")).Message);
		TestScene.Call("UI/CanvasInterface/PanelDetached/Items/Viewport/Content/DetachedItem", "OnClick");
		// Diagnosing the picked row in the detached list comes before Replace.
		TestScene.Call("UI/CanvasInterface/PanelDetached", "OnDiagnostics");
		EngineHost.Wait(1);
		TestScene.Call("UI/CanvasInterface/PanelDetached", "OnReplace");
		Assert.Equal(0, red.mData.mPart.mCount);
		TestScene.Call("UI/CanvasInterface/PanelDetached", "OnAttach");
		EngineHost.Wait(1);
		Assert.False(red.mDetached);
		// Attaching the replaced red unit, the order's only broken one, completes the service.
		Assert.True(Interface.mPanelServiceComplete.gameObject.activeSelf);

		// Three seconds of play let the completion panel settle before its Ok.
		EngineHost.Wait(3);
		TestScene.Call("UI/CanvasInterface/PanelServiceComplete", "OnOk");
		Assert.Null(Player.mCar);
		// The total paid includes at least the order's cash plus the replaced part's price.
		Assert.True(service.mCashSummary >= service.mCash + red.mData.mPart.mPrice);
		Assert.Equal(cash + service.mCashSummary, Player.mCash);
		Assert.Equal(points + service.mPlayerPoints, Player.mLevelProgress);
		Assert.Equal(1, Statistics.mServices);
	}

	[Fact]
	public void ResignationEndsTheServiceUnpaid()
	{
		TakeOrder();
		int cash = Player.mCash;
		// Resigning needs the message's Yes. The asserts below check that it pays nothing and
		// counts no service.
		TestScene.Call("UI/CanvasInterface/PanelCar", "OnResignation");
		TestScene.Call("UI/CanvasInterface/PanelMessage", "OnYes");
		Assert.Null(Player.mCar);
		Assert.Equal(cash, Player.mCash);
		Assert.Equal(0, Statistics.mServices);
		Assert.True(Player.mWorkshop.gameObject.activeSelf);
	}

	[Fact]
	public void ServiceInProgressSurvivesARestart()
	{
		Unit red = TakeOrder();
		Select(red);
		TestScene.Call("UI/CanvasInterface/PanelUnit", "OnDiagnostics");
		EngineHost.Wait(1);
		TestScene.Call("UI/CanvasInterface/PanelUnit", "OnDetach");
		EngineHost.Wait(1);
		Service service = Player.mCar.mService;
		// The reload builds new Unit objects, so the unit is found again by its name.
		string name = red.name;
		Level.Save();

		TestScene.Reload();
		Assert.NotNull(Player.mCar);
		Assert.True(Player.mCar.mContinuation);
		Assert.Equal(service.mCash, Player.mCar.mService.mCash);
		Assert.Equal(service.mUnits.Count, Player.mCar.mService.mUnits.Count);
		red = Player.mCar.mUnits.Find(u => u.name == name);
		Assert.True(red.mDetached);
		Assert.Equal(EUnitStatus.Red, red.mStatusType);
		// The detached red unit is the list's only row after the restart.
		Assert.Single(Interface.mPanelDetached.mItems);

		EngineHost.Touch(Player.mCar.mUnits[0].gameObject);
		// Touching the restored car asks to continue the service.
		Assert.Contains("continue", TestScene.Show("UI/CanvasInterface/PanelMessage"));
	}

	/// <summary>
	/// The first unit that matches, with the given status, diagnosed by the player; a unit outside
	/// the order's groups gets a ServiceUnit as Car.Set gives the units of the order's groups.
	/// </summary>
	static Unit Diagnosed(System.Predicate<Unit> match, int status)
	{
		Unit unit = Player.mCar.mUnits.Find(match);
		// Units outside the order's groups have no ServiceUnit, so one is made from the unit's
		// data.
		if (unit.mService == null) unit.mService = new ServiceUnit(unit.mData);
		// The ServiceUnit and the Unit get the same status in one chained assignment.
		unit.mService.mStatus = unit.mStatus = status;
		unit.mStatusBaseType = Unit.GetStatusType(status);
		Select(unit);
		TestScene.Call("UI/CanvasInterface/PanelUnit", "OnDiagnostics");
		EngineHost.Wait(1);
		return unit;
	}

	static void OpenDetached()
	{
		TestScene.Call("UI/CanvasInterface/PanelCar", "OnDetached");
		TestScene.Call("UI/CanvasInterface/PanelDetached/Items/Viewport/Content/DetachedItem", "OnClick");
	}

	[Fact]
	public void ScrewedUnitComesOffOnlyAfterTheRightWrenchTurnedAllScrews()
	{
		TakeOrder();
		Player.mTutorialToolbox = true;
		// The unit needs a wrench but has nothing on top, and it is healthy at 100.
		Unit unit = Diagnosed(u => u.mWrench != EPartWrench.None && u.mRequired.Count == 0, 100);
		TestScene.Call("UI/CanvasInterface/PanelUnit", "OnDetach");
		// For a screwed unit, Detach moves to the screw tool instead of taking the unit off.
		Assert.Equal(ECarPlace.ToolScrew, Car.mPlace);

		EngineHost.Touch(unit.gameObject);
		EngineHost.Touch(Player.mToolbox.gameObject);
		// Of S12 and S16, the size the unit does not use is picked, so the wrench is wrong and the
		// toolbox stays open.
		EngineHost.Touch(Player.mToolbox.transform.Find(unit.mWrenchSize == EToolSize.S16 ? "S12" : "S16").gameObject);
		Assert.True(Player.mToolbox.mOpen);
		Assert.Contains("Wrong wrench!", TestScene.Show("UI/CanvasInterface/PanelMessage"));
		TestScene.Call("UI/CanvasInterface/PanelMessage", "OnYes");
		// The unit's own size closes the toolbox.
		EngineHost.Touch(Player.mToolbox.transform.Find(unit.mWrenchSize.ToString()).gameObject);
		Assert.False(Player.mToolbox.mOpen);
		// Three touches leave the unit attached; the fourth, below, takes it off.
		for (int i = 0; i < 3; i++) EngineHost.Touch(unit.gameObject);
		EngineHost.Wait(1);
		Assert.False(unit.mDetached);

		EngineHost.Touch(unit.gameObject);
		EngineHost.Wait(1);
		Assert.True(unit.mDetached);
		Assert.Single(Interface.mPanelDetached.mItems);
	}

	[Fact]
	public void YellowWheelVulcanizedTurnsGreenAndAttaches()
	{
		TakeOrder();
		Player.mTutorialToolbox = Player.mTutorialVulcanization = true;
		// A wheel repaired by vulcanization, at 50.
		Unit wheel = Diagnosed(u => u.mRepair == EPartRepair.Vulcanization, 50);
		TestScene.Call("UI/CanvasInterface/PanelUnit", "OnDetach");
		// Done ends the screw step without touching each screw.
		Player.mToolScrew.Done();
		EngineHost.Wait(1);
		OpenDetached();
		TestScene.Call("UI/CanvasInterface/PanelDetached", "OnRepair");
		// Repair on a vulcanization unit moves to the machine.
		Assert.Equal(ECarPlace.Vulcanization, Car.mPlace);

		GameObject machine = Player.mVulcanization.gameObject;
		EngineHost.Touch(machine);
		EngineHost.Touch(machine);
		TestScene.Call("UI/CanvasInterface/PanelVulcanizationAir", "onDownPlus");
		// The plus is held for 3.4 seconds between onDownPlus and onUpPlus.
		EngineHost.Wait(3.4f);
		TestScene.Call("UI/CanvasInterface/PanelVulcanizationAir", "onUpPlus");
		EngineHost.Touch(machine);
		EngineHost.Wait(3);
		Assert.Equal(EUnitStatus.Green, wheel.mStatusType);
		Assert.Equal(ECarPlace.Group, Car.mPlace);

		OpenDetached();
		// A green wheel offers no repair, so show marks Repair disabled.
		Assert.Contains("Repair: [button disabled]", TestScene.Show("UI/CanvasInterface/PanelDetached"));
		TestScene.Call("UI/CanvasInterface/PanelDetached", "OnAttach");
		EngineHost.Wait(1);
		Assert.False(wheel.mDetached);
		Assert.Empty(Interface.mPanelDetached.mItems);
	}

	[Fact]
	public void YellowUnitRepairedByHandTurnsGreenAfterItsTutorial()
	{
		Unit unit = TakeOrder();
		// The red unit from TakeOrder is set to 50 and diagnosed.
		Diagnosed(u => u == unit, 50);
		TestScene.Call("UI/CanvasInterface/PanelUnit", "OnDetach");
		EngineHost.Wait(1);
		OpenDetached();
		TestScene.Call("UI/CanvasInterface/PanelDetached", "OnRepair");
		// Repair by hand starts its tutorial first.
		Assert.True(Tutorial.mActive);

		// Leaving for the list and choosing Repair again starts the guide over, and a tap still
		// moves it one step.
		TestScene.Call("UI/CanvasInterface/PanelCar", "OnDetached");
		TestScene.Call("UI/CanvasInterface/PanelDetached", "OnRepair");
		EngineHost.Touch(Interface.mPanelTutorial.gameObject);
		Assert.Contains(Localization.Get(ETranslate.TutorialRepair), TestScene.Show("UI/CanvasInterface/PanelTutorial"));
		EngineHost.Touch(Interface.mPanelTutorial.gameObject);
		// Five touches on the car finish the hand repair.
		for (int i = 0; i < 5; i++) EngineHost.Touch(Player.mCar.gameObject);
		EngineHost.Wait(1);
		Assert.Equal(EUnitStatus.Green, unit.mStatusType);
		Assert.Equal(ECarPlace.Group, Car.mPlace);
		Assert.False(Tutorial.mActive);
		Assert.True(Player.mTutorialRepair);
		// Ending the tutorial enables the top bar's Orders again.
		Assert.True(Interface.mPanelTop.mOrders.interactable);
	}
}
