/*
 * Tests for career purchases (licences, training, buildings and equipment), achievements,
 * level-ups, saved settings and translations. BuyWithCash walks the panels a player taps:
 * workshop, menu, item, pay with cash, then confirm. Because it can also go back from an open
 * menu, several purchases can follow one another. Tests set Player fields such as mWorkshopLevel
 * and mCash directly, so an item is within reach before it is bought. The language test changes
 * Application.systemLanguage and restores English in finally, so later tests still read English
 * texts.
 */
using UnityEngine;
using Xunit;

[Collection("Scene")]
public class PlayerCareerTests
{
	const string Workshop = "UI/CanvasInterface/PanelWorkshop/";

	/// <summary>Opens a workshop menu (from the top bar, or back from another menu) and buys the named item of that menu with cash, as the buttons do.</summary>
	static void BuyWithCash(string menu, string item)
	{
		// With the top bar's Workshop disabled, a workshop menu is taken to be open, and Back
		// returns to the workshop's main menu.
		if (Interface.mPanelTop.mWorkshop.interactable) TestScene.Call("UI/CanvasInterface/PanelTop", "OnWorkshop");
		else TestScene.Call("UI/CanvasInterface/PanelBottom", "OnBack");
		TestScene.Call(Workshop + "PanelWorkshopMain", "On" + menu);
		// The item is the child of the menu panel named like the career item.
		TestScene.Call(Workshop + "PanelWorkshop" + menu + "/" + item, "OnClick");
		TestScene.Call("UI/CanvasInterface/PanelCareer", "OnCash");
		TestScene.Call("UI/CanvasInterface/PanelMessage", "OnYes");
	}

	[Fact]
	public void LicenceBoughtWithCashCompletesItsCareerTask()
	{
		TestScene.NewAfterTutorial();
		Player.mWorkshopLevel = 2;
		// 60000 cash leaves 10000 after the purchase, so the licence costs 50000.
		Player.mCash = 60000;
		Task task = Task.mList.Find(t => t.mData.mType == ETask.Career);
		Assert.Equal(ECareer.Licence2, task.mData.mCareer);
		int coins = Player.mCoins;

		BuyWithCash("Licenses", "Licence2");
		// One second of play lets the task complete and its popup appear.
		EngineHost.Wait(1);

		Assert.Equal(10000, Player.mCash);
		Assert.True(Career.Get(ECareer.Licence2).mBought);
		Assert.DoesNotContain(task, Task.mList);
		Assert.Equal(coins + task.mCoins, Player.mCoins);
		Assert.True(Interface.mPanelTaskComplete.gameObject.activeSelf);
	}

	[Fact]
	public void TrainingRunsInTheOfficeAndPaysPlayerPoints()
	{
		TestScene.NewAfterTutorial();
		Player.mWorkshopLevel = 3;
		// The training takes the whole 30000, so cash reads 0 afterwards.
		Player.mCash = 30000;
		int points = Statistics.mPlayerPoints;

		BuyWithCash("Office", "Training1");
		Assert.Same(Career.Get(ECareer.Training1), Career.mTraining);
		Assert.Equal(0, Player.mCash);
		EngineHost.Wait(2);
		// Two seconds in, the office's Training text should show Helper.ToTime(178).
		Assert.Contains(Helper.ToTime(178), TestScene.Show(Workshop + "PanelWorkshopOffice/Training"));

		// Cutting the time left to 2 avoids waiting out the whole training.
		Career.mTraining.mWorkingTime = 2;
		// 2.1 seconds passes the 2 left, so the training ends, pays 100 player points and shows
		// the Training1 button again.
		EngineHost.Wait(2.1f);
		Assert.Null(Career.mTraining);
		Assert.Equal(points + 100, Statistics.mPlayerPoints);
		Assert.True(Interface.mPanelWorkshopOffice.transform.Find("Training1").gameObject.activeSelf);
	}

	[Fact]
	public void ReachedAchievementShowsItsPopupOnceAndNotDuringTheTutorial()
	{
		TestScene.New();
		// A new game is still in its tutorial, so this check shows no popup.
		Achievement.mServicesFast.Check(100);
		EngineHost.Wait(1);
		Assert.False(Interface.mPanelAchievementComplete.gameObject.activeSelf);

		TestScene.NewAfterTutorial();
		Achievement.mServicesFast.Check(100);
		EngineHost.Frame();
		Assert.True(Interface.mPanelAchievementComplete.gameObject.activeSelf);
		// After the tutorial, the same check shows the popup and mDone reads 2.
		Assert.Equal(2, Achievement.mServicesFast.mDone);

		TestScene.Call("UI/CanvasInterface/PanelAchievementComplete", "OnOk");
		// After Ok, a second of play shows that the popup does not come back.
		EngineHost.Wait(1);
		Assert.False(Interface.mPanelAchievementComplete.gameObject.activeSelf);
	}

	[Fact]
	public void LevelUpListsTheNewLevelsParts()
	{
		TestScene.NewAfterTutorial();
		// Raising the level to mLevelNext makes the player level 2.
		Player.SetLevel(Player.mLevelNext);
		EngineHost.Frame();

		// The level-up popup needs one item per part of level 2, counted over the engine, chassis
		// and wheel lists.
		int parts = Part.mEngine.FindAll(p => p.mLevel == 2).Count + Part.mChassis.FindAll(p => p.mLevel == 2).Count + Part.mWheel.FindAll(p => p.mLevel == 2).Count;
		Assert.Equal(2, Player.mLevel);
		Assert.True(parts > 0);
		Assert.True(Interface.mPanelLevel.gameObject.activeSelf);
		Assert.Equal(parts, Interface.mPanelLevel.mItems.Count);

		// One service that raises both levels shows the player's level-up, then the workshop's.
		TestScene.Call("UI/CanvasInterface/PanelLevel", "OnOk");
		EngineHost.Wait(1);
		Service service = Service.mAvailable[0];
		// Progress is set to each threshold less the service's points. SetService then reaches
		// both thresholds exactly, for example 100 - 30 + 30 = 100.
		Player.mLevelProgress = Player.mLevelNext - service.mPlayerPoints;
		Player.mWorkshopProgress = Player.mWorkshopNext - service.mWorkshopPoints;
		Player.SetService(service);
		EngineHost.Frame();
		Assert.Contains("New Player Level: 3", TestScene.Show("UI/CanvasInterface/PanelLevel"));
		// The workshop's level-up shows only after the player's popup is closed.
		TestScene.Call("UI/CanvasInterface/PanelLevel", "OnOk");
		EngineHost.Wait(1);
		Assert.Contains("New Workshop Level: 2", TestScene.Show("UI/CanvasInterface/PanelLevel"));
	}

	[Fact]
	public void SettingsAndPurchasesSurviveSaveAndLoad()
	{
		TestScene.NewAfterTutorial();
		Player.mMusic = 10;
		Player.mFacebook = true;
		Player.mRank = true;
		Player.mGameNewCMSPro = 3;
		// Workshop level 7 and 400000 cash let the three purchases below go through.
		Player.mWorkshopLevel = 7;
		Player.mCash = 400000;
		BuyWithCash("Building", "Building2");
		BuyWithCash("Equipment", "Toolbox2");
		BuyWithCash("Equipment", "Vulcanization2");
		// Bought starts the training directly, so Career.mTraining must survive the reload.
		Career.Get(ECareer.Training1).Bought();
		// Buying Building2 switches the workshop set in use to 2.
		Assert.Equal(2, Player.mWorkshopSet);
		Level.Save();

		TestScene.Reload();
		Assert.Equal(10, Player.mMusic);
		Assert.True(Player.mFacebook && Player.mRank);
		Assert.Equal(3, Player.mGameNewCMSPro);
		Assert.Equal(2, Player.mWorkshopSet);
		// The loaded workshop object follows the saved set.
		Assert.Equal("Warsztat_2", Player.mWorkshop.name);
		Assert.True(Career.Get(ECareer.Building2).mBought);
		// Building3 stays unbought, so only bought items are restored.
		Assert.False(Career.Get(ECareer.Building3).mBought);
		Assert.Same(Career.Get(ECareer.Training1), Career.mTraining);

		// An owned set not in use asks to switch to its own kind.
		TestScene.Call("UI/CanvasInterface/PanelTop", "OnWorkshop");
		TestScene.Call(Workshop + "PanelWorkshopMain", "OnEquipment");
		TestScene.Call(Workshop + "PanelWorkshopEquipment/Toolbox1", "OnClick");
		Assert.Contains("Do you want to choose this toolbox?", TestScene.Show("UI/CanvasInterface/PanelCareer/InfoChange"));
		// Cancel closes the toolbox prompt, so the vulcanization prompt can open.
		TestScene.Call("UI/CanvasInterface/PanelCareer", "OnCancel");
		TestScene.Call(Workshop + "PanelWorkshopEquipment/Vulcanization1", "OnClick");
		Assert.Contains("Do you want to choose this vulcanization?", TestScene.Show("UI/CanvasInterface/PanelCareer/InfoChange"));
	}

	[Fact]
	public void EveryLanguageHasATextForEveryKey()
	{
		try
		{
			foreach (SystemLanguage language in new[] { SystemLanguage.English, SystemLanguage.Polish, SystemLanguage.Russian, SystemLanguage.German, SystemLanguage.French, SystemLanguage.Spanish, SystemLanguage.Chinese })
			{
				Application.systemLanguage = language;
				Localization.Init();
				// Each language needs exactly one text per ETranslate key, up to count.
				Assert.Equal((int)ETranslate.count, Localization.mText.Length);
				Assert.All(Localization.mText, text => Assert.NotNull(text));
			}
		}
		finally
		{
			// Restoring English keeps later tests, which compare English text, independent of this
			// loop.
			Application.systemLanguage = SystemLanguage.English;
			Localization.Init();
		}
	}
}
