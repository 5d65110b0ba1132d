/*
 * Holds the player's state in static fields: money, two progress tracks, options, the scene
 * objects in use and one-shot display flags. Gameplay events come in through the Set methods,
 * which add to Statistics, check the matching Achievement and pass the event on to Task;
 * SetService combines several of them and then calls Level.Save. Points feed CheckLevel and
 * CheckWorkshop, which raise a level once progress reaches a threshold that grows linearly with
 * the level, and ShowInfo later brings up panels that had to wait. Save writes three named groups
 * to Main.dat through Data, and Load reads them back and reapplies quality, sound and the three
 * chosen looks to the scene.
 */
using System;
using System.Text;
using UnityEngine;

public class Player {
	/// <summary>
	/// Starting amounts, restored by Init; SetCash and SetCoins change them by a signed amount.
	/// </summary>
	public static int	mCash			= 1000;
	public static int	mCoins			= 25;

	public static int	mLevel			= 1;
	public static int	mLevelProgress	= 0;
	/// <summary>
	/// Always mLevel * mLevelStep after SetLevelNext, so level 3 needs 150 progress.
	/// </summary>
	public static int	mLevelNext		= 50;
	private static int	mLevelStep		= 50;

	public static int	mWorkshopLevel	= 1;
	public static int	mWorkshopProgress = 0;
	/// <summary>
	/// Same rule with a step of 5: workshop level 4 needs 20 progress.
	/// </summary>
	public static int	mWorkshopNext	= 5;
	private static int	mWorkshopStep	= 5;

	public static int	mMusic			= 30;
	public static int	mSound			= 50;
	public static int	mQuality;
	/// <summary>
	/// Save stores these as whole hundredths, so only two decimals survive a save and load.
	/// </summary>
	public static float	mFasterRotation;
	public static float	mFasterZoom;
	public static bool	mAutomaticZoom	= true;
	public static bool	mResetPosition	= true;

	/// <summary>
	/// Scene objects in use; SetWorkshopType reparents mVulcanization and mToolbox, so both must be
	/// assigned before it runs.
	/// </summary>
	public static Workshop mWorkshop;
	public static Vulcanization	mVulcanization;
	public static Toolbox mToolbox;
	public static Car	mCar;
	public static Tool	mTool;
	public static ToolScrew	mToolScrew;

	/// <summary>
	/// Chosen look of each object, saved in the Set group and reapplied by Load.
	/// </summary>
	public static int	mWorkshopSet	= 1;
	public static int	mToolboxSet		= 1;
	public static int	mVulcanizationSet = 1;

	public static int	mCoinsDelivery	= 1;
	public static int	mCoinsDeliveryAll = 3;
	public static int	mCoinsCarDiagnosticsFull = 3;
	public static int	mCoinsCarDiagnosticsGroup = 1;
	public static int	mCoinsProlongation = 1;

	public static int	mDiagnosingSpeed = 200;
	public static int	mRepairingSpeed	= 100;
	public static float	mSpeedRotation	= 10;
	public static float	mSpeedRotationFaster = 20;
	public static float	mSpeedZoom		= 2.0f;
	public static float	mSpeedZoomFaster = 10.0f;

	public static bool	mTutorial;
	public static bool	mTutorialVulcanization;
	public static bool	mTutorialRepair;
	public static bool	mTutorialToolbox;

	public static bool	mAdvertisementOff;
	public static bool	mFacebook;
	public static bool	mRank;
	public static int	mGameNewCMSPro;

	public static bool	mInfoTask;
	public static bool	mInfoAchievement;
	/// <summary>
	/// Set when a workshop level-up happens while the level panel is already open, so ShowInfo can
	/// show it afterwards.
	/// </summary>
	private static bool	mInfoWorkshop;

	public static string mVersion		= "1.0";

	/// <summary>
	/// Resets every saved field to its default and recomputes both thresholds from the reset
	/// levels; the scene objects are cleared, so they must be assigned again before SetWorkshopType
	/// or Load runs.
	/// </summary>
	public static void Init() {
		mCash = 1000; mCoins = 25;
		mLevel = 1; mLevelProgress = 0; mWorkshopLevel = 1; mWorkshopProgress = 0;
		mMusic = 30; mSound = 50; mQuality = 0; mFasterRotation = 0; mFasterZoom = 0;
		mAutomaticZoom = true; mResetPosition = true;
		mWorkshop = null; mVulcanization = null; mToolbox = null; mCar = null; mTool = null; mToolScrew = null;
		mWorkshopSet = 1; mToolboxSet = 1; mVulcanizationSet = 1;
		mTutorial = false; mTutorialVulcanization = false; mTutorialRepair = false; mTutorialToolbox = false;
		mAdvertisementOff = false; mFacebook = false; mRank = false; mGameNewCMSPro = 0;
		mInfoTask = false; mInfoAchievement = false; mInfoWorkshop = false;
		mVersion = "1.0";
		mSpeedRotation = 10;
		// Narrow screens rotate more slowly: at a width of 768 the speed becomes 10 * 768 / 1024 =
		// 7.5.
		if(Screen.width < 1024) {
			mSpeedRotation *= Screen.width / 1024f;
		}
		SetLevelNext();
		SetWorkshopNext();
	}

	/// <summary>
	/// Saves at once, so the flag is written without waiting for another save.
	/// </summary>
	public static void AdMobOff() {
		mAdvertisementOff = true;
		Save();
	}

	/// <summary>
	/// Only gains add to the statistics and the achievement; a negative value, such as a payment,
	/// only lowers mCash.
	/// </summary>
	public static void SetCash(int value) {
		if(value > 0) {
			Statistics.mCash += value;
			Achievement.mCash.Check(Statistics.mCash);
		}
		mCash += value;
		Interface.mPanelTop.SetCash();
	}

	/// <summary>
	/// Unlike SetCoins, it saves straight away.
	/// </summary>
	public static void BoughtCoins(int value) {
		SetCoins(value);
		Save();
	}

	public static void SetCoins(int value) {
		if(value > 0) {
			Statistics.mCoins += value;
			Achievement.mCoins.Check(Statistics.mCoins);
		}
		mCoins += value;
		Interface.mPanelTop.SetCoins();
	}

	/// <summary>
	/// Points always go to statistics, the highscore and the achievement before CheckLevel may
	/// raise the level.
	/// </summary>
	public static void SetLevel(int value) {
		Statistics.mPlayerPoints += value;
		Highscore.Set();
		Achievement.mPlayerPoints.Check(Statistics.mPlayerPoints);
		mLevelProgress += value;
		CheckLevel();
	}

	public static void SetWorkshop(int value) {
		Statistics.mWorkshopPoints += value;
		Highscore.Set();
		Achievement.mWorkshopPoints.Check(Statistics.mWorkshopPoints);
		mWorkshopProgress += value;
		CheckWorkshop();
	}

	public static void SetRepaired(Unit unit) {
		Statistics.mRepaired++;
		Achievement.mRepaired.Check(Statistics.mRepaired);
		Task.SetRepaired(unit);
	}

	public static void SetReplaced(Unit unit) {
		Statistics.mReplaced++;
		Achievement.mReplaced.Check(Statistics.mReplaced);
		Task.SetReplaced(unit);
	}

	public static void SetVulcanized() {
		Statistics.mVulcanized++;
		Achievement.mVulcanized.Check(Statistics.mVulcanized);
		Task.SetVulcanized();
	}

	public static void SetDiagnosed(int count) {
		Statistics.mDiagnosed += count;
		Achievement.mDiagnosed.Check(Statistics.mDiagnosed);
		Task.SetDiagnosed(count);
	}

	/// <summary>
	/// Counts the service in the total, as fast when mFast is nonzero, and per car type; a car type
	/// missing from the switch counts only in the totals. Rewards follow in the order cash, player
	/// points, workshop points. Because SetLevel runs before SetWorkshop, a player level-up opens
	/// the level panel first and CheckWorkshop holds back its own.
	/// </summary>
	public static void SetService(Service service) {
		Statistics.mServices++;
		Achievement.mServices.Check(Statistics.mServices);
		if(service.mFast != 0) {
			Statistics.mServicesFast++;
			Achievement.mServicesFast.Check(Statistics.mServicesFast);
		}

		switch(service.mCar) {
			case ECar.TownCar:		Statistics.mServicesCarTown++; Achievement.mServicesCarTown.Check(Statistics.mServicesCarTown); break;
			case ECar.VanCar: 		Statistics.mServicesCarVan++; Achievement.mServicesCarVan.Check(Statistics.mServicesCarVan); break;
			case ECar.FamilyCar: 	Statistics.mServicesCarFamily++; Achievement.mServicesCarFamily.Check(Statistics.mServicesCarFamily); break;
			case ECar.SportCar: 	Statistics.mServicesCarSport++; Achievement.mServicesCarSport.Check(Statistics.mServicesCarSport); break;
			case ECar.JeepCar:  	Statistics.mServicesCarJeep++; Achievement.mServicesCarJeep.Check(Statistics.mServicesCarJeep); break;
			case ECar.PickupCar:	Statistics.mServicesCarPickup++; Achievement.mServicesCarPickup.Check(Statistics.mServicesCarPickup); break;
		}

		SetCash(service.mCashSummary);
		SetLevel(service.mPlayerPoints);
		SetWorkshop(service.mWorkshopPoints);
		Task.SetService(service);
		Level.Save();
	}

	public static void SetTask() {
		Statistics.mTasks++;
		Highscore.Set();
		Achievement.mTasks.Check(Statistics.mTasks);
	}

	/// <summary>
	/// Raises at most one level per call: at level 1 (needs 50) with progress 40, a gain of 130
	/// gives 170, so level 2 with progress 120. That is above the new need of 100 and waits for the
	/// next points.
	/// </summary>
	private static void CheckLevel() {
		if(mLevelProgress >= mLevelNext) {
			mLevel++;
			mLevelProgress -= mLevelNext;
			SetLevelNext();
			Interface.mPanelTop.SetPlayerLevel();
			Interface.mPanelLevel.ShowLevel();
			Task.SetPlayer();
		} else {
			Interface.mPanelTop.SetPlayerLevel();
		}
	}

	/// <summary>
	/// Same as CheckLevel on the workshop values: at workshop level 2 (needs 10) with progress 8, a
	/// gain of 3 gives level 3, progress 1 and a next need of 15.
	/// </summary>
	private static void CheckWorkshop() {
		if(mWorkshopProgress >= mWorkshopNext) {
			mWorkshopLevel++;
			mWorkshopProgress -= mWorkshopNext;
			SetWorkshopNext();
			Interface.mPanelTop.SetWorkshopLevel();
			// A player level-up of the same service shows first; ShowInfo shows this one after it.
			if(Panel.mShowed.Contains(Interface.mPanelLevel)) mInfoWorkshop = true;
			else Interface.mPanelLevel.ShowWorkshop();
			Task.SetWorkshop();
		} else {
			Interface.mPanelTop.SetWorkshopLevel();
		}
	}

	private static void SetLevelNext() {
		mLevelNext = mLevel * mLevelStep;
	}

	private static void SetWorkshopNext() {
		mWorkshopNext = mWorkshopLevel * mWorkshopStep;
	}

	public static void UpdateTime() {
		Statistics.mPlayingTime++;
		Achievement.mPlayingTime.Check(Statistics.mPlayingTime);
	}

	/// <summary>
	/// Called every frame: while no panel is open, shows a workshop level-up left waiting, or
	/// outside the tutorial one finished task or one reached achievement, if the flags allow, and
	/// marks it shown.
	/// </summary>
	public static void ShowInfo() {
		// Returning while any panel is open means at most one panel comes up per call.
		if(Panel.mShowed.Count > 0) return;

		// A held-back workshop panel goes first and is shown even during the tutorial, because the
		// tutorial check comes after it.
		if(mInfoWorkshop) {
			mInfoWorkshop = false;
			Interface.mPanelLevel.ShowWorkshop();
			return;
		}

		if(Tutorial.mActive) return;

		// Only the first done task in list order is shown; any further done task waits for a later
		// call.
		if(mInfoTask) {
			foreach(Task task in Task.mList) {
				if(task.mDone) {
					Interface.mPanelTaskComplete.Set(task);
					Interface.mPanelTaskComplete.Show();
					task.Done();
					return;
				}
			}
		}

		if(mInfoAchievement) {
			foreach(Achievement achievement in Achievement.mList) {
				// An achievement is shown only while mDone equals exactly 1.
				if(achievement.mDone == 1) {
					Interface.mPanelAchievementComplete.Set(achievement);
					Interface.mPanelAchievementComplete.Show();
					achievement.Showed();
					return;
				}
			}
		}
	}

	/// <summary>
	/// An index outside 1 to 4 loads the first workshop, but mWorkshopSet still keeps the given
	/// index.
	/// </summary>
	public static void SetWorkshopType(int index) {
		string name = null;
		switch(index) {
			case 1:  name = "Warsztat_1"; break;
			case 2:  name = "Warsztat_2"; break;
			case 3:  name = "Warsztat_3"; break;
			case 4:  name = "Warsztat_4"; break;
			default: name = "Warsztat_1"; break;
		}

		// Skips the rebuild when the wanted workshop is already in place, matched by object name,
		// which is why go.name is set below.
		if(mWorkshop != null && mWorkshop.name == name) return;

		mWorkshopSet = index;
		// The new workshop copies the old one's enabled state; with no workshop yet it stays
		// enabled.
		bool enabled = mWorkshop != null ? mWorkshop.enabled : true;
		UnityEngine.Object resource = Resources.Load("Objects/" + name);
		if(resource == null) return;
		GameObject go = (GameObject)UnityEngine.Object.Instantiate(resource);
		go.name = name;

		// Detached first so that destroying the old workshop does not also destroy them as its
		// children.
		mVulcanization.transform.parent = null;
		mToolbox.transform.parent = null;
		if(mWorkshop != null) {
			UnityEngine.Object.DestroyObject(mWorkshop.gameObject);
			UnityEngine.Resources.UnloadUnusedAssets();
		}

		mWorkshop = go.AddComponent(typeof(Workshop)) as Workshop;
		mVulcanization.transform.parent = go.transform;
		mToolbox.transform.parent = go.transform;

		// Direct children of the new workshop with the names below set the position and rotation
		// of the toolbox, the vulcanization object and the scene light; other children are
		// ignored.
		foreach(Transform marker in go.transform) {
			switch(marker.name) {
				case "Narzedzia_poz": mToolbox.transform.position = marker.position; mToolbox.transform.rotation = marker.rotation; break;
				case "Wulkanizacja_poz": mVulcanization.transform.position = marker.position; mVulcanization.transform.rotation = marker.rotation; break;
				case "Swiatlo1_poz": 
					GameObject light = GameObject.Find("Light1");
					if(light != null) {
						light.transform.position = marker.position;
						light.transform.rotation = marker.rotation;
					}
					break;
			}
		}

		if(!enabled) {
			mWorkshop.enabled = false;
			mWorkshop.gameObject.SetActive(false);
		}

		if(mCar != null) {
			mCar.SetBodyView();
		}
	}

	public static void SetToolboxType(int index) {
		string name = null;
		switch(index) {
			case 1:  name = "Narzedzia_1"; break;
			case 2:  name = "Narzedzia_2"; break;
			case 3:  name = "Narzedzia_3"; break;
			default: name = "Narzedzia_1"; break;
		}
		// Compares the material's current texture name with the wanted one to skip a reload, so
		// the material must already have a texture.
		if(Content.mMaterialToolbox.mainTexture.name == name) return;

		mToolboxSet = index;
		Content.mMaterialToolbox.mainTexture = (Texture)Resources.Load("Textures/" + name, typeof(Texture));
		Resources.UnloadUnusedAssets();
	}

	public static void SetVulcanizationType(int index) {
		string name = null;
		switch(index) {
			case 1:  name = "Wulkanizacja_1"; break;
			case 2:  name = "Wulkanizacja_2"; break;
			case 3:  name = "Wulkanizacja_3"; break;
			default: name = "Wulkanizacja_1"; break;
		}
		// Same check as in SetToolboxType, on the vulcanization material.
		if(Content.mMaterialVulcanization.mainTexture.name == name) return;

		mVulcanizationSet = index;
		Content.mMaterialVulcanization.mainTexture = (Texture)Resources.Load("Textures/" + name, typeof(Texture));
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// Values other than 0 and 1 are stored but leave the light count unchanged.
	/// </summary>
	public static void SetQuality(int value) {
		mQuality = value;
		switch(value) {
			case 0:  QualitySettings.pixelLightCount = 1; break;
			case 1:  QualitySettings.pixelLightCount = 2; break;
		}

		if(mCar != null) {
			mCar.SetBodyView();
		}		
	}

	public static void SetSound(int volume) {
		mSound = volume;
		Audio.SetSoundVolume(volume);
	}

	/// <summary>
	/// Load looks for the same group and item names, so a name changed here must also be changed
	/// there.
	/// </summary>
	public static void Save() {
		Data.Prepare();
		Data.AddGroup("Main");
		Data.AddData("Cash", mCash, mCoins);
		Data.AddData("Player", mLevel, mLevelProgress);
		Data.AddData("Workshop", mWorkshopLevel, mWorkshopProgress);
		Data.AddData("Tutorial", mTutorialVulcanization, mTutorialRepair, mTutorialToolbox);
		Data.AddData("AdvertOff", mAdvertisementOff);
		Data.AddData("Connect", mFacebook, mRank);
		Data.AddData("GameNew", mGameNewCMSPro);
		Data.AddData("Version", mVersion);

		Data.AddGroup("Options");
		Data.AddData("Music", mMusic);
		Data.AddData("Sound", mSound);
		Data.AddData("Quality", mQuality);
		// Kept as whole hundredths: 0.375 is stored as 37 and reads back as 0.37.
		Data.AddData("FastRot", (int)(mFasterRotation * 100));
		Data.AddData("FastZoom", (int)(mFasterZoom * 100));
		Data.AddData("AutoZoom", mAutomaticZoom);
		Data.AddData("ResetPosition", mResetPosition);

		Data.AddGroup("Set");
		Data.AddData("Workshop", mWorkshopSet);
		Data.AddData("Toolbox", mToolboxSet);
		Data.AddData("Vulcanization", mVulcanizationSet);
		Data.Save("Main.dat");
	}

	public static void Load() {
		// mTutorial is set only when Data.Load returns true; Data.mGroups is read in either case.
		if(Data.Load("Main.dat")) {
			mTutorial = true;
		}
		// Items missing from the file leave their fields as they were, and unknown names are
		// ignored.
		foreach(DataGroup group in Data.mGroups) {
			switch(group.mName) {
				case "Main":
					foreach(DataItem dataItem in group.mItems) {
						switch(dataItem.GetName()) {
							case "Cash":
								mCash = dataItem.GetInt(0);
								mCoins = dataItem.GetInt(1);
								break;

							case "Player":
								mLevel = dataItem.GetInt(0);
								mLevelProgress = dataItem.GetInt(1);
								break;

							case "Workshop":
								mWorkshopLevel = dataItem.GetInt(0);
								mWorkshopProgress = dataItem.GetInt(1);
								break;

							case "Tutorial":
								mTutorialVulcanization = dataItem.GetBool(0);
								mTutorialRepair = dataItem.GetBool(1);
								mTutorialToolbox = dataItem.GetBool(2);
								break;

							case "AdvertOff":
								mAdvertisementOff = dataItem.GetBool(0);
								break;

							case "Connect":
								mFacebook = dataItem.GetBool(0);
								mRank = dataItem.GetBool(1);
								break;

							case "GameNew":
								mGameNewCMSPro = dataItem.GetInt(0);
								break;

							case "Version":
								mVersion = dataItem.GetString(0);
								break;
						}
					}
					break;
				case "Options":
					foreach(DataItem dataItem in group.mItems) {
						switch(dataItem.GetName()) {
							case "Music":
								mMusic = dataItem.GetInt(0);
								break;

							case "Sound":
								mSound = dataItem.GetInt(0);
								break;

							case "Quality":
								mQuality = dataItem.GetInt(0);
								break;

							case "FastRot":
								mFasterRotation = dataItem.GetInt(0) * 0.01f;
								break;

							case "FastZoom":
								mFasterZoom = dataItem.GetInt(0) * 0.01f;
								break;

							case "AutoZoom":
								mAutomaticZoom = dataItem.GetBool(0);
								break;

							case "ResetPosition":
								mResetPosition = dataItem.GetBool(0);
								break;
						}
					}
					break;

				case "Set":
					foreach(DataItem dataItem in group.mItems) {
						switch(dataItem.GetName()) {
							case "Workshop":
								mWorkshopSet = dataItem.GetInt(0);
								break;

							case "Toolbox":
								mToolboxSet = dataItem.GetInt(0);
								break;

							case "Vulcanization":
								mVulcanizationSet = dataItem.GetInt(0);
								break;
						}
					}
					break;
			}
		}

		// Thresholds are rebuilt from the loaded levels, then the loaded options and looks are
		// applied to the scene; this needs the workshop objects and materials to be ready.
		SetLevelNext();
		SetWorkshopNext();
		SetQuality(mQuality);
		SetSound(mSound);		
		SetWorkshopType(mWorkshopSet);
		SetToolboxType(mToolboxSet);
		SetVulcanizationType(mVulcanizationSet);
	}

	/// <summary>
	/// Sets large amounts directly, with no statistics, panels or save.
	/// </summary>
	public static void SetTestData() {
		mCash = 100000;
		mCoins = 10000;
		mLevel = 20;
		mWorkshopLevel = 10;
	}
}
