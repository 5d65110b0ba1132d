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
		TestScene.New();
		Player.mTutorial = true;
		Level.Save();
		TestScene.Reload();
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
		Assert.Equal(coins + Payment.Get(PaymentState.Coins_1).mCount, Player.mCoins);
		Assert.Empty(Native.mConsuming);
	}

	[Fact]
	public void PaidAdvertisementOffSwitchesAdsOff()
	{
		NewGameAfterTutorial();
		Assert.False(Player.mAdvertisementOff);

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

		TestScene.Call(Options + "PanelOptionsMain", "OnFacebook");
		EngineHost.Wait(1);
		Assert.Single(FacebookNative.mScores);
		Assert.Equal(4321, FacebookNative.mScores[0].mCount);
		Assert.Contains("Local Player", TestScene.Show(Options + "PanelOptionsFacebook"));
	}
}
[Collection("Scene")]
public class NativeDebugTmp
{
	[Fact]
	public void Dbg()
	{
		TestScene.New();
		EngineHost.Verbose = true;
		var w = new System.IO.StringWriter(); var o = Console.Out; Console.SetOut(w); Console.SetError(w);
		UnityNative.Purchase("x");
		var f = typeof(AndroidActivity).GetField("sCurrent", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Static);
		var act = f.GetValue(null);
		var q = (System.Collections.IList)typeof(AndroidActivity).GetField("mQueue", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).GetValue(act);
		w.Write("queue " + q.Count);
		EngineHost.Wait(1);
		Console.SetOut(o);
		var lp = typeof(AndroidActivity).GetField("sLooper", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Static).GetValue(null);
		foreach (var fn in new[]{"mAwoken","mStarted","mDestroyed"}) w.Write(fn + "=" + typeof(MonoBehaviour).GetField(fn, System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.FlattenHierarchy)?.GetValue(lp) + typeof(UnityEngine.Object).GetField(fn, System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance)?.GetValue(lp));
		var eng = typeof(MonoBehaviour).Assembly.GetType("UnityEngine.Engine");
		var mbs = (System.Collections.IList)eng.GetField("mBehaviours", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Static).GetValue(null);
		w.Write(" inlist=" + mbs.Contains(lp) + " n=" + mbs.Count + " roots=" + ((System.Collections.IList)eng.GetField("mRoots", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Static).GetValue(null)).Count);
		w.Write(" active=" + ((Component)lp).gameObject.activeInHierarchy + " en=" + ((Behaviour)lp).enabled);
		Assert.Fail(w.ToString() + string.Join("\n", EngineHost.Errors) + "|" + (GameObject.Find("AndroidActivity").GetComponents<Component>().Length));
	}
}
