/*
 * Tests for buying parts from the wheel warehouse and for their delivery, driven through the
 * host's call commands and EngineHost's clock. OpenWheelParts starts a post-tutorial game and
 * opens the top bar's workshop, then the warehouse, then the wheel list. The calls must come in
 * that order, because each one needs the panel the previous call opened. Delivery tests wait just
 * under and just over Part.mDelivery. The restart tests save with Level.Save and reload to check
 * that stock and running deliveries come back.
 */
using UnityEngine;
using Xunit;

[Collection("Scene")]
public class PartsTests
{
	const string Workshop = "UI/CanvasInterface/PanelWorkshop/";

	/// <summary>
	/// A new game whose tutorial is over, saved and started again, with the wheel parts on screen.
	/// </summary>
	static PanelWorkshopWarehouseParts OpenWheelParts()
	{
		TestScene.NewAfterTutorial();

		TestScene.Call("UI/CanvasInterface/PanelTop", "OnWorkshop");
		TestScene.Call(Workshop + "PanelWorkshopMain", "OnWarehouse");
		TestScene.Call(Workshop + "PanelWorkshopWarehouse", "OnWheel");
		// The returned panel's mItems holds one PartItem row per wheel part.
		return Interface.mPanelWorkshop.mWarehouse.mWheelParts;
	}

	[Fact]
	public void BoughtPartComesIntoStockWhenItsDeliveryTimeRunsOut()
	{
		// Row 0 is usable at the starting level, as the warehouse test below asserts.
		PartItem item = OpenWheelParts().mItems[0];
		Part part = item.mPart;
		int cash = Player.mCash, count = part.mCount;

		item.OnClick();
		// The quantity starts at 0, so one Plus buys one part (mDeliveryCount 1 below).
		Interface.mPanelPartBuy.OnPlus();
		Interface.mPanelPartBuy.OnOk();

		// The range only requires that between 1 and the part's price was charged, not an exact
		// amount.
		Assert.InRange(Player.mCash, cash - part.mPrice, cash - 1);
		Assert.Equal(count, part.mCount);
		Assert.Equal(1, part.mDeliveryCount);

		// At Part.mDelivery - 2 seconds the part is still on its way. Three more seconds pass
		// mDelivery by one, so it arrives.
		EngineHost.Wait(Part.mDelivery - 2);
		Assert.Equal(count, part.mCount);
		EngineHost.Wait(3);
		Assert.Equal(count + 1, part.mCount);
		// Arrival clears both the delivery time and the count.
		Assert.Equal(0, part.mDeliveryTime);
		Assert.Equal(0, part.mDeliveryCount);
	}

	[Fact]
	public void ExpressDeliveryAndCoinsFillTheStockAtOnce()
	{
		PartItem item = OpenWheelParts().mItems[0];
		Part part = item.mPart;
		int coins = Player.mCoins, count = part.mCount;

		item.OnClick();
		Interface.mPanelPartBuy.OnPlus();
		// Faster followed by the coins panel's OnCoins puts the part in stock at once.
		Interface.mPanelPartBuy.OnFaster();
		Interface.mPanelCoins.OnCoins();
		Assert.Equal(count + 1, part.mCount);
		Assert.Equal(0, part.mDeliveryTime);

		item.OnClick();
		Interface.mPanelPartBuy.OnPlus();
		Interface.mPanelPartBuy.OnOk();
		Assert.True(part.mDeliveryTime > 0);
		// With a delivery running, the row's click is followed straight by OnCoins, which ends
		// that delivery.
		item.OnClick();
		Interface.mPanelCoins.OnCoins();

		Assert.Equal(count + 2, part.mCount);
		Assert.Equal(0, part.mDeliveryTime);
		// Each of the two speed-ups costs Player.mCoinsDelivery.
		Assert.Equal(coins - 2 * Player.mCoinsDelivery, Player.mCoins);
	}

	[Fact]
	public void WarehouseListsTheGroupsPartsAndGreysThoseAboveThePlayerLevel()
	{
		PanelWorkshopWarehouseParts wheels = OpenWheelParts();

		// Rows follow Part.mWheel one to one and in the same order.
		Assert.Equal(Part.mWheel, wheels.mItems.ConvertAll(i => i.mPart));
		foreach (PartItem item in wheels.mItems)
		{
			// A row is enabled exactly when its part's level is at most the player's.
			Assert.Equal(item.mPart.mLevel <= Player.mLevel, item.mButton.interactable);
		}
		Assert.True(wheels.mItems[0].mButton.interactable);
		// At the start, the second wheel part is above the player's level.
		Assert.False(wheels.mItems[1].mButton.interactable);
	}

	/// <summary>The host presses no button the player could not: a locked row, Plus past the cash.</summary>
	[Fact]
	public void HostRefusesADisabledButtonAndPressesAnEnabledOne()
	{
		OpenWheelParts();
		Player.mCash = 250;
		string rows = Workshop + "PanelWorkshopWarehousePartsWheel/Items/Viewport/Content/";

		// Run returns the host's error text instead of throwing, so the refusal of the locked
		// second row can be compared word for word.
		Assert.Equal("error: " + rows + "PartItem(Clone)[1] is disabled", TestScene.Run("call " + rows + "PartItem(Clone)[1] OnClick").Trim());
		Assert.False(Interface.mPanelPartBuy.gameObject.activeSelf);
		TestScene.Call(rows + "PartItem(Clone)[0]", "OnClick");
		TestScene.Call("UI/CanvasInterface/PanelPartBuy", "OnPlus");
		TestScene.Call("UI/CanvasInterface/PanelPartBuy", "OnPlus");
		// With 250 cash, a third Plus is refused, and the error names the panel itself.
		Assert.Equal("error: UI/CanvasInterface/PanelPartBuy is disabled", TestScene.Run("call UI/CanvasInterface/PanelPartBuy OnPlus").Trim());
		TestScene.Call("UI/CanvasInterface/PanelPartBuy", "OnOk");

		Assert.Equal(2, Part.mWheel[0].mDeliveryCount);
		// The upper bound is 250 - 2 * 90 = 70, so the two wheels cost at least 180.
		Assert.InRange(Player.mCash, 0, 250 - 2 * 90);
	}

	[Fact]
	public void StockAndARunningDeliverySurviveARestart()
	{
		OpenWheelParts();
		int count = Part.mWheel[0].mCount;
		// By the asserts below, the two parts bought with true are in stock after the wait. The
		// three bought with false are still on their way.
		Part.mWheel[0].Buy(2, 0, true);
		Part.mWheel[1].Buy(3, 0, false);
		EngineHost.Wait(10);
		// Time left is read after the wait, so the reload must restore exactly this value.
		int left = Part.mWheel[1].mDeliveryTime;

		Level.Save();
		TestScene.Reload();

		Assert.Equal(count + 2, Part.mWheel[0].mCount);
		Assert.Equal(3, Part.mWheel[1].mDeliveryCount);
		Assert.Equal(left, Part.mWheel[1].mDeliveryTime);
		EngineHost.Wait(left + 1);
		// All three delivered parts now count as stock.
		Assert.Equal(3, Part.mWheel[1].mCount);
	}

	[Fact]
	public void EveryUnitOfEveryCarHasItsPartAndItsRequiredUnits()
	{
		TestScene.New();

		// CarData.mList has one entry per ECar value, and each entry's index equals its car type,
		// checked in the loop.
		Assert.Equal((int)ECar.Count, CarData.mList.Count);
		for (int i = 0; i < CarData.mList.Count; i++)
		{
			CarData car = CarData.mList[i];
			Assert.Equal((ECar)i, car.mType);
			foreach (UnitData unit in car.mUnits)
			{
				// The message names the car and unit, so a failure shows which data entry lacks
				// its part.
				Assert.True(unit.mPart != null, car.mType + " " + unit.mName);
				foreach (string name in unit.mRequired)
				{
					// Every required name must be a unit of the same car.
					Assert.True(car.mUnits.Exists(u => u.mName == name), car.mType + " " + name);
				}
			}
		}
	}
}
