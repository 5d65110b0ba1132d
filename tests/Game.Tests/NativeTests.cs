/*
 * Drives store purchases and online connections through interface buttons in a fresh scene set up
 * past the tutorial. Each test invokes a panel method by its scene path through TestScene.Call,
 * lets frames pass with EngineHost.Wait, and then checks player and native state.
 * AndroidActivity.SetStorePays(true) makes purchases succeed. Each test turns it off again in
 * finally because the scene is shared with later tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[Collection("Scene")]
public class NativeTests
{
	const string Options = "UI/CanvasInterface/PanelOptions/";
	const string Coins1 = "UI/CanvasInterface/PanelWorkshop/PanelWorkshopCoins/Coins1";

	static void NewGameAfterTutorial()
	{
		TestScene.NewAfterTutorial();
		EngineHost.Wait(1);
	}

	/// <summary>Opens the options and answers yes to the question a connection button asks.</summary>
	static void Connect(string button)
	{
		Interface.mPanelOptions.Show();
		EngineHost.Frame();
		TestScene.Call(Options + "PanelOptionsMain", button);
		TestScene.Call("UI/CanvasInterface/PanelMessage", "OnYes");
		EngineHost.Wait(1);
	}

	[Fact]
	public void CoinPackAsksTheStoreAndStaysUnpaid()
	{
		NewGameAfterTutorial();
		int coins = Player.mCoins;
		Interface.ShowWorkshopCoins();
		EngineHost.Frame();

		// Output is redirected only around the click, and the real console is restored in finally
		// even if the click throws.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			TestScene.Call(Coins1, "OnClick");
			EngineHost.Wait(1);
		}
		finally
		{
			Console.SetOut(console);
		}
		// Without SetStorePays, the store item's id followed by " not paid" is expected in the
		// output, and the coins stay unchanged.
		Assert.Contains(Payment.Get(PaymentState.Coins_1).mId + " not paid", output.ToString());
		Assert.Equal(coins, Player.mCoins);
	}

	[Fact]
	public void PaidCoinPackArrivesOnceAndIsConsumed()
	{
		NewGameAfterTutorial();
		int coins = Player.mCoins;
		Interface.ShowWorkshopCoins();
		EngineHost.Frame();

		AndroidActivity.SetStorePays(true);
		try
		{
			TestScene.Call(Coins1, "OnClick");
			EngineHost.Wait(2);
		}
		finally
		{
			AndroidActivity.SetStorePays(false);
		}
		// The pack's count is expected to be added exactly once, and nothing should be left
		// waiting in Native.mConsuming.
		Assert.Equal(coins + Payment.Get(PaymentState.Coins_1).mCount, Player.mCoins);
		Assert.Empty(Native.mConsuming);
	}

	[Fact]
	public void PaidAdvertisementOffSwitchesAdsOff()
	{
		NewGameAfterTutorial();
		Assert.False(Player.mAdvertisementOff);

		Interface.mPanelOptions.Show();
		EngineHost.Frame();
		TestScene.Call(Options + "PanelOptionsMain", "OnParameters");
		AndroidActivity.SetStorePays(true);
		try
		{
			TestScene.Call(Options + "PanelOptionsParameters", "OnAdvertisementOff");
			EngineHost.Wait(1);
		}
		finally
		{
			AndroidActivity.SetStorePays(false);
		}
		Assert.True(Player.mAdvertisementOff);
	}

	[Fact]
	public void RankingConnectReportsTheHighscore()
	{
		NewGameAfterTutorial();
		Statistics.mHighscore = 1234;

		Connect("OnRank");
		Assert.True(UnityNative.IsRankConnected());
		Assert.True(Player.mRank);
		// A connected ranking is expected to turn the rank button green and to post the highscore
		// set above to the leaderboard.
		Assert.Equal(Color.green, Interface.mPanelOptionsMain.mRank.color);
		Assert.Equal(1234, AndroidActivity.GetScore(UnityNative.mLeaderboard));
	}

	[Fact]
	public void FacebookConnectListsThePostedScore()
	{
		NewGameAfterTutorial();
		Statistics.mHighscore = 4321;

		Connect("OnFacebook");
		Assert.True(FacebookNative.IsConnected());
		Assert.True(Player.mFacebook);

		// Once connected, a second press of OnFacebook is expected to list one score, 4321, and
		// the Facebook panel should show "Local Player".
		TestScene.Call(Options + "PanelOptionsMain", "OnFacebook");
		EngineHost.Wait(1);
		Assert.Single(FacebookNative.mScores);
		Assert.Equal(4321, FacebookNative.mScores[0].mCount);
		Assert.Contains("Local Player", TestScene.Show(Options + "PanelOptionsFacebook"));
	}
}
