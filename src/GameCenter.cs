/*
 * Routes leaderboard and achievement calls to Game Center when running as an iPhone player and to
 * Google Play on every other platform, the editor included. Init either registers the iOS
 * achievement IDs or starts a Google Play connection. The handlers it subscribes then compare the
 * server's progress with the game's Achievement records. When the server is behind, they push the
 * local figure up and never lower it, so progress earned before the service loaded still reaches
 * it.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameCenter
{
	// achievements
	public const string IOS_ACHIEVEMENT_1_ID = "com.belrora.CMSMobile.Businessman";
	public const string IOS_ACHIEVEMENT_2_ID = "com.belrora.CMSMobile.Collector";
	public const string IOS_ACHIEVEMENT_3_ID = "com.belrora.CMSMobile.Workhorse";
	public const string IOS_ACHIEVEMENT_4_ID = "com.belrora.CMSMobile.BigShot";
	public const string IOS_ACHIEVEMENT_5_ID = "com.belrora.CMSMobile.Perfectionist";
	public const string IOS_ACHIEVEMENT_6_ID = "com.belrora.CMSMobile.ServiceVirtuoso";
	public const string IOS_ACHIEVEMENT_7_ID = "com.belrora.CMSMobile.FastAndFurious";
	public const string IOS_ACHIEVEMENT_8_ID = "com.belrora.CMSMobile.CityLegend";
	public const string IOS_ACHIEVEMENT_9_ID = "com.belrora.CMSMobile.Courier";
	public const string IOS_ACHIEVEMENT_10_ID = "com.belrora.CMSMobile.FamilyFriend";
	public const string IOS_ACHIEVEMENT_11_ID = "com.belrora.CMSMobile.RacingManiac";
	public const string IOS_ACHIEVEMENT_12_ID = "com.belrora.CMSMobile.Handyman";
	public const string IOS_ACHIEVEMENT_13_ID = "com.belrora.CMSMobile.TheTerminator";
	public const string IOS_ACHIEVEMENT_14_ID = "com.belrora.CMSMobile.Vulcanizer";
	public const string IOS_ACHIEVEMENT_15_ID = "com.belrora.CMSMobile.TenaciousResearcher";
	public const string IOS_ACHIEVEMENT_16_ID = "com.belrora.CMSMobile.FiercePlayer";
	public const string IOS_ACHIEVEMENT_17_ID = "com.belrora.CMSMobile.TerrainMaster";
	
	public static void Init()
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer) 
		{	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_1_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_2_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_3_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_4_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_5_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_6_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_7_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_8_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_9_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_10_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_11_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_12_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_13_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_14_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_15_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_16_ID);	
			GameCenterManager.registerAchievement(IOS_ACHIEVEMENT_17_ID);	
			
		    // The listener is added before init, so the loaded event cannot fire before
		    // OniOSAchievementsLoaded is subscribed.
		    GameCenterManager.dispatcher.addEventListener("game_center_achievements_loaded", OniOSAchievementsLoaded);
			GameCenterManager.init();
		}
		else
		{
			// Android chain: connect raises player_connected, whose handler calls
			// loadAchievements, which raises achievements_loaded for OnAndroidAchievementsLoaded;
			// both listeners are added before connect.
			GooglePlayConnection.instance.addEventListener ("player_connected", OnAndroidGooglePlayConnected);
		    GooglePlayManager.instance.addEventListener("achievements_loaded", OnAndroidAchievementsLoaded);
		    GooglePlayConnection.instance.connect();
		}
	}
	
	public static void SetScore(int score)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			// Both platforms submit to a single high-score board; Android uses the same Highscore
			// ID that ShowLeaderboard opens.
			GameCenterManager.reportScore(score, "com.belrora.CMSMobile.highscore");
		}
		else
		{
			GooglePlayManager.instance.submitScore("Highscore", score);
		}
	}
	
	public static void SetiOSAchievement(string name, int progress)
	{
		// A name not listed matches no case and is ignored; progress is passed through unchanged,
		// and the method does not check the platform itself.
		switch(name)
		{
		case "Businessman":		GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_1_ID);		break;
		case "Collector":		GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_2_ID);		break;
		case "Workhorse":		GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_3_ID);		break;
		case "BigShot":			GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_4_ID);		break;
		case "Perfectionist":	GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_5_ID);		break;
		case "ServiceVirtuoso":	GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_6_ID);		break;
		case "FastAndFurious":	GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_7_ID);		break;
		case "CityLegend":		GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_8_ID);		break;
		case "Courier":			GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_9_ID);		break;
		case "FamilyFriend":	GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_10_ID);		break;
		case "RacingManiac":	GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_11_ID);		break;
		case "Handyman":		GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_12_ID);		break;
		case "TheTerminator":	GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_13_ID);		break;
		case "Vulcanizer":		GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_14_ID);		break;
		case "TenaciousResearcher":	GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_15_ID);	break;
		case "FiercePlayer":	GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_16_ID);		break;
		case "TerrainMaster":	GameCenterManager.submitAchievement(progress, GameCenter.IOS_ACHIEVEMENT_17_ID);		break;
		}
	}
	
	public static void OniOSAchievementsLoaded()
	{
		foreach (AchievementTemplate item in GameCenterManager.achievements)
		{
			Achievement achievement = Achievement.GetiOS(item.id);
			
			if (achievement != null)
			{
				// Only raises: with server progress 30 and local mPercent 50, 50 is submitted,
				// while server 60 and local 50 sends nothing.
				if (item.progress < achievement.mPercent)
				{
					GameCenterManager.submitAchievement(achievement.mPercent, item.id);
				}
			}
		}
	}
	
	public static void SetAndroidAchievement(string name, int numsteps)
	{
		// Google Play takes an increment here, not a total as SetiOSAchievement does, so callers
		// pass the number of new steps.
		GooglePlayManager.instance.incrementAchievement(name, numsteps);
	}
	
	public static void ShowLeaderboard()
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			GameCenterManager.showLeaderBoards();
		}
		else
		{
			GooglePlayManager.instance.showLeaderBoard("Highscore");
		}
	}
	
	public static void ShowAchievements()
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			GameCenterManager.showAchievements();
		}
		else
		{
			GooglePlayManager.instance.showAchievementsUI();
		}
	}
	
	private static void OnAndroidGooglePlayConnected() 
	{
		// Runs once the player is connected; the result arrives in OnAndroidAchievementsLoaded.
		GooglePlayManager.instance.loadAchievements();
	}
	
	private static void OnAndroidAchievementsLoaded(CEvent e) 
	{
		GooglePlayResult result = e.data as GooglePlayResult;
		
		// On a failed load nothing is changed or sent.
		if(result.isSuccess) 
		{
		    foreach(KeyValuePair<string, GPAchievement> entry in GooglePlayManager.instance.achievements) 
			{
		        Achievement achievement = Achievement.GetAndroid(entry.Key);
				
				if (achievement != null)
				{
			        achievement.mNumsteps = entry.Value.currentSteps;
					
			        if (achievement.mNumsteps < achievement.mPercent) 
					{
			            // Increments by the gap so the server total reaches mPercent: with
			            // mPercent 40 and 25 steps on the server it sends 15, and mNumsteps keeps
			            // the server figure of 25.
			            GooglePlayManager.instance.incrementAchievement(achievement.mName, achievement.mPercent - achievement.mNumsteps);
			        }
				}
		    }
		}
	}
}
