using UnityEngine;
using Xunit;

[Collection("Scene")]
public class TutorialTests
{
	const string UI = "UI/CanvasInterface/";

	/// <summary>Taps anywhere, count times, for the guide's "Input" steps.</summary>
	static void Tap(int count)
	{
		for (int i = 0; i < count; i++) EngineHost.Touch(Interface.mPanelTutorial.gameObject);
	}

	/// <summary>
	/// A new game's guide through its first service: order, car, wheel, diagnosis, detach, replace,
	/// attach and the completion's Ok, which pays the order and moves on to the next text.
	/// </summary>
	[Fact]
	public void NewGameGuidePlaysTheFirstServiceToItsEnd()
	{
		TestScene.New();
		EngineHost.Wait(1);
		Tap(2);
		TestScene.Call(UI + "PanelTop", "OnOrders");
		Interface.mPanelOrders.mItems[0].OnClick();
		TestScene.Call(UI + "PanelOrderInfo", "OnService");
		Tap(1);
		EngineHost.Touch(Player.mCar.gameObject);
		TestScene.Call(UI + "PanelMessage", "OnYes");
		Tap(1);
		TestScene.Call(UI + "PanelTop", "OnService");
		TestScene.Call(UI + "PanelBottom", "OnBack");
		Tap(2);
		// The guide's text, hidden while the player picks the wheel, is off once its animation ends.
		Assert.False(Interface.mPanelTutorial.gameObject.activeSelf);
		// The first tap picks the wheels' group, the second the wheel; any wheel becomes the broken one.
		Unit wheel = Player.mCar.mUnits.Find(u => u.name == "K2_Kolo");
		EngineHost.Touch(wheel.gameObject);
		EngineHost.Touch(wheel.gameObject);
		TestScene.Call(UI + "PanelUnit", "OnDiagnostics");
		EngineHost.Wait(1.5f);
		Assert.Equal(EUnitStatus.Red, wheel.mStatusType);
		// The guide still holds the car's Diagnostics until its step 28.
		Assert.False(Interface.mPanelCar.mDiagnostics.interactable);
		Tap(2);
		TestScene.Call(UI + "PanelUnit", "OnDetach");
		EngineHost.Wait(1);
		TestScene.Call(UI + "PanelCar", "OnDetached");
		Tap(2);
		Interface.mPanelDetached.mItems[0].OnClick();
		TestScene.Call(UI + "PanelDetached", "OnReplace");
		TestScene.Call(UI + "PanelDetached", "OnAttach");
		EngineHost.Wait(1);
		Tap(1);
		EngineHost.Wait(3);
		Service service = Player.mCar.mService;
		int cash = Player.mCash;
		TestScene.Call(UI + "PanelServiceComplete", "OnOk");

		Assert.Contains(Localization.Get(ETranslate.TutorialServiceNext), TestScene.Show(UI + "PanelTutorial"));
		Assert.True(Tutorial.mActive);
		Assert.Equal("Input", Tutorial.mContinue);
		Assert.True(service.mCashSummary > 0);
		Assert.Equal(cash + service.mCashSummary, Player.mCash);
		Assert.Equal(1, Statistics.mServices);
	}
}
