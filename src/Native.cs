/*
 * Connects game state to the Facebook wrapper and the UnityNative layer. Init registers handlers
 * on both and starts them, but only on Android and iPhone players. After that, callbacks drive
 * everything. Activation sets the scope and ids and reconnects services the player used before. A
 * connection submits the stored highscore. Purchase callbacks grant coins or switch off ads and
 * save the Player. mConsuming tracks coin product ids that were credited but not yet confirmed as
 * consumed, so a repeated report does not credit twice.
 */
using System.Collections.Generic;
using UnityEngine;

public class Native
{
    /// <summary>
    /// Product ids that were credited with coins and sent for consumption, waiting for
    /// onProductConsumed to remove them.
    /// </summary>
    public static List<string> mConsuming = new List<string>();
    /// <summary>
    /// Counts show requests from AdMobShow since the last interstitial was displayed.
    /// </summary>
    public static int mAdMobCount = 0;

    public static void Init()
    {
        // The reset happens on every platform, but the early return below means other platforms
        // get no handlers and neither wrapper starts.
        mConsuming = new List<string>();
        mAdMobCount = 0;
        if ((Application.platform != RuntimePlatform.Android) && (Application.platform != RuntimePlatform.IPhonePlayer))
        {
            return;
        }
        // Facebook events
        FacebookNative.SetEventActivate(OnFacebookActivate);
        // Handlers are registered before the wrappers' Init calls, because the activate events
        // come from components those calls create.
        FacebookNative.SetEventConnectionChange(OnFacebookConnectionChange);
        FacebookNative.SetEventConnected(OnFacebookConnected);
        FacebookNative.SetEventRequestedScore(OnFacebookRequestedScore);
        // Unity events
        UnityNative.SetEventActivate(OnUnityActivate);
        UnityNative.SetEventRankConnected(OnRankConnected);
        UnityNative.SetEventRankConnectionChange(OnRankConnectionChange);
        UnityNative.SetEventAchievementsLoaded(OnAchievementsLoaded);
        UnityNative.SetEventProductDetails(OnProductDetails);
        UnityNative.SetEventProductsPurchased(onProductsPurchased);
        UnityNative.SetEventProductsRestored(onProductsRestored);
        UnityNative.SetEventProductPurchased(onProductPurchased);
        UnityNative.SetEventProductConsumed(onProductConsumed);
        // Ids are assigned before the wrappers start, so OnUnityActivate can register every
        // Payment id and OnAchievementsLoaded finds the achievement ids.
        SetAchievementsId();
        SetPaymentsId();
        FacebookNative.Init();
        UnityNative.Init();
    }
    
    // Facebook
    private static void OnFacebookActivate()
    {
        // The scope must be set before Connect, because Login passes it to FB.Login.
        FacebookNative.mScope = "public_profile,user_friends,publish_actions";
        // Reconnects automatically only when Player.mFacebook is already set, which happens on
        // every successful connect.
        if (Player.mFacebook)
        {
            FacebookNative.Connect();
        }
    }

    private static void OnFacebookConnected()
    {
        Player.mFacebook = true;
		// Sends the local highscore first, then fetches permissions and the score list. The score
		// handler compares the listed value with the highscore again.
		FacebookNative.SubmitScore(Statistics.mHighscore);
        FacebookNative.RequestPermissions();
        FacebookNative.RequestScores();
    }

    private static void OnFacebookConnectionChange()
    {
        // Every state change, including Connecting, is forwarded to the options panel.
        Interface.mPanelOptionsFacebook.SetState(FacebookNative.mConnection);
    }

    private static void OnFacebookRequestedScore()
    {
        if (FacebookNative.mPlayerScore != null)
        {
            // Resubmits when the listed count differs in either direction. For example, a listed
            // 900 with a local 1200 posts 1200, SubmitScore writes 1200 into the entry, and the
            // list is re-sorted.
            if (Statistics.mHighscore != FacebookNative.mPlayerScore.mCount)
            {
				FacebookNative.SubmitScore(Statistics.mHighscore);
                FacebookNative.SortScore();
            }
        }
        // The panel is refilled whether or not the player appears in the list.
        Interface.mPanelOptionsFacebook.Fill();
    }

    // Unity
    private static void OnUnityActivate()
    {
        // The billing key is set on both platforms before InAppBillingInit runs at the end of this
        // method.
        UnityNative.mAndroidInAppBilling = "ANDROID_IN_APP_BILLING_PUBLIC_KEY";
        if (Application.platform == RuntimePlatform.Android)
        {
            UnityNative.mAdMobInterstitial = "ADMOB_INTERSTITIAL_ANDROID_ID";
            UnityNative.mLeaderboard = "GOOGLE_PLAY_LEADERBOARD_ID";
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            UnityNative.mAdMobInterstitial = "ADMOB_INTERSTITIAL_IOS_ID";
            UnityNative.mLeaderboard = "com.belrora.CMSMobile.highscore";
        }
        // Registers every Payment id; SetPaymentsId filled these earlier in Init.
        foreach (Payment payment in Payment.mList)
        {
            UnityNative.RegisterProduct(payment.mId);
        }
        // The interstitial is set up only while ads are on; buying a non-coin product turns them
        // off through AdMobOff.
        if (!Player.mAdvertisementOff)
        {
            UnityNative.AdMobInterstitialInit(); 
        }
        // The rank service reconnects only when a previous OnRankConnected set Player.mRank.
        if (Player.mRank)
        {
            UnityNative.RankConnect();
        }
        UnityNative.InAppBillingInit();
    }

    private static void OnRankConnected()
    {
        // Marks the rank service as used so later activations reconnect, then posts the local
        // highscore.
        Player.mRank = true;
        UnityNative.SubmitScore(Statistics.mHighscore);
    }

    private static void OnRankConnectionChange()
    {
        Interface.mPanelOptionsRank.SetState(UnityNative.mRankConnection);
    }

    private static void OnAchievementsLoaded()
    {
        foreach (Achievement achievement in Achievement.mList)
        {
            // Achievements left without a platform id are skipped.
            if (achievement.mId != string.Empty)
            {
                UnityNative.SetAchievement(achievement.mId, achievement.mPercent);
            }
        }
        // All values set in the loop go out in one submit.
        UnityNative.SubmitAchievements();
    }

    private static void OnProductDetails(string id, string price)
    {
        Payment.SetPrice(id, price); 
    }

    private static void onProductsPurchased(string[] products)
    {
        // Prunes mConsuming to ids present in this batch before crediting, so ids the store no
        // longer reports are dropped.
        CheckConsuming(products);
        foreach (string product in products)
        {
            // Each product goes through the single-purchase path, which also saves on every
            // iteration.
            onProductPurchased(product);
        }
        Player.Save();
    }

    private static void onProductsRestored(string[] products)
    {
        // Restored products only prune mConsuming; nothing is credited here.
        CheckConsuming(products);
        Player.Save();
    }

    private static void onProductPurchased(string product)
    {
        // Unknown ids return before anything is saved.
        Payment payment = Payment.Get(product);
        if (payment == null)
        {
            return;
        }
        if (payment.mCoins)
        {
            // Coins are added only when the id is not already waiting for consumption, so a second
            // report of the same id before consumption is confirmed adds nothing.
            if (!IsConsuming(product))
            {
                Player.SetCoins(payment.mCount);
            }
            // The id is recorded before the store is asked to consume it, and onProductConsumed
            // removes it again.
            Consume(product);
            UnityNative.Consume(product);
        }
        else
        {
            // Every non-coin product is handled as ad removal.
            AdMobOff();
            UnityNative.FinishPurchase(product);
        }
        Player.Save();
    }

    private static void onProductConsumed(string product)
    {
        SetConsumed(product);
        Player.Save();
    }

    public static bool IsConsuming(string id)
    {
        return (mConsuming.IndexOf(id) == -1) ? false : true;
    }

    public static void Consume(string id)
    {
        // Duplicates are ignored, so the list holds each id at most once.
        if (mConsuming.IndexOf(id) == -1)
        {
            mConsuming.Add(id);
        }
    }

    public static void SetConsumed(string id)
    {
        // Removes one occurrence; an id not in the list leaves it unchanged.
        mConsuming.Remove(id);
    }

    public static void CheckConsuming(string[] products)
    {
        // Keeps the ids found in both lists. For mConsuming [a, b] and products [b, c], the result
        // is [b]. A product listed twice in products is added twice.
        List<string> consuming = new List<string>();
        foreach (string item in mConsuming)
        {
            foreach (string product in products)
            {
                if (item == product)
                {
                    consuming.Add(product);
                }
            }
        }
        mConsuming = consuming;
    }

    // Ad
    public static void AdMobShow()
    {
        if (Player.mAdvertisementOff)
        {
            return;
        }
        mAdMobCount++;
        // After the increment the counter is at least 1 on every call, so an ad is shown whenever
        // one is loaded and the counter resets.
        if ((UnityNative.mAdMobLoaded) && (mAdMobCount >= 1))
        {
            mAdMobCount = 0;
            UnityNative.AdMobInterstitialShow();
        }
    }

    public static void AdMobShowResignation()
    {
        if (Player.mAdvertisementOff)
        {
            return;
        }
        // Shows without touching the counter or checking mAdMobLoaded.
        UnityNative.AdMobInterstitialShow();
    }

    public static void AdMobOff()
    {
        // Saves right away; onProductPurchased saves again after finishing the purchase.
        Player.mAdvertisementOff = true;
        Player.Save();
    }
    
    // Set Id's
    private static void SetAchievementsId()
    {
        // Maps each achievement enum value to the store id that OnAchievementsLoaded reports; the
        // editor branch shares the Android ids.
        if ((Application.platform == RuntimePlatform.Android) || (Application.platform == RuntimePlatform.OSXEditor))
        {
            Achievement.SetId(EAchievement.Tasks, "GOOGLE_PLAY_ACHIEVEMENT_TASKS_ID");
            Achievement.SetId(EAchievement.Services, "GOOGLE_PLAY_ACHIEVEMENT_SERVICES_ID");
            Achievement.SetId(EAchievement.ServicesFast, "GOOGLE_PLAY_ACHIEVEMENT_SERVICES_FAST_ID");
            Achievement.SetId(EAchievement.ServicesCarTown, "GOOGLE_PLAY_ACHIEVEMENT_SERVICES_CAR_TOWN_ID");
            Achievement.SetId(EAchievement.ServicesCarVan, "GOOGLE_PLAY_ACHIEVEMENT_SERVICES_CAR_VAN_ID");
            Achievement.SetId(EAchievement.ServicesCarFamily, "GOOGLE_PLAY_ACHIEVEMENT_SERVICES_CAR_FAMILY_ID");
            Achievement.SetId(EAchievement.ServicesCarSport, "GOOGLE_PLAY_ACHIEVEMENT_SERVICES_CAR_SPORT_ID");
            Achievement.SetId(EAchievement.ServicesCarJeep, "GOOGLE_PLAY_ACHIEVEMENT_SERVICES_CAR_JEEP_ID");
            Achievement.SetId(EAchievement.ServicesCarPickup, "GOOGLE_PLAY_ACHIEVEMENT_SERVICES_CAR_PICKUP_ID");
            Achievement.SetId(EAchievement.Cash, "GOOGLE_PLAY_ACHIEVEMENT_CASH_ID");
            Achievement.SetId(EAchievement.Coins, "GOOGLE_PLAY_ACHIEVEMENT_COINS_ID");
            Achievement.SetId(EAchievement.PlayerPoints, "GOOGLE_PLAY_ACHIEVEMENT_PLAYER_POINTS_ID");
            Achievement.SetId(EAchievement.WorkshopPoints, "GOOGLE_PLAY_ACHIEVEMENT_WORKSHOP_POINTS_ID");
            Achievement.SetId(EAchievement.Repaired, "GOOGLE_PLAY_ACHIEVEMENT_REPAIRED_ID");
            Achievement.SetId(EAchievement.Replaced, "GOOGLE_PLAY_ACHIEVEMENT_REPLACED_ID");
            Achievement.SetId(EAchievement.Vulcanized, "GOOGLE_PLAY_ACHIEVEMENT_VULCANIZED_ID");
            Achievement.SetId(EAchievement.Diagnosed, "GOOGLE_PLAY_ACHIEVEMENT_DIAGNOSED_ID");
            Achievement.SetId(EAchievement.PlayingTime, "GOOGLE_PLAY_ACHIEVEMENT_PLAYING_TIME_ID");
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Achievement.SetId(EAchievement.Tasks, "com.belrora.CMSMobile.Perfectionist");
            Achievement.SetId(EAchievement.Services, "com.belrora.CMSMobile.ServiceVirtuoso");
            Achievement.SetId(EAchievement.ServicesFast, "com.belrora.CMSMobile.FastAndFurious");
            Achievement.SetId(EAchievement.ServicesCarTown, "com.belrora.CMSMobile.CityLegend");
            Achievement.SetId(EAchievement.ServicesCarVan, "com.belrora.CMSMobile.Courier");
            Achievement.SetId(EAchievement.ServicesCarFamily, "com.belrora.CMSMobile.FamilyFriend");
            Achievement.SetId(EAchievement.ServicesCarSport, "com.belrora.CMSMobile.RacingManiac");
            Achievement.SetId(EAchievement.ServicesCarJeep, "com.belrora.CMSMobile.TerrainMaster");
            Achievement.SetId(EAchievement.Cash, "com.belrora.CMSMobile.Businessman");
            Achievement.SetId(EAchievement.Coins, "com.belrora.CMSMobile.Collector");
            Achievement.SetId(EAchievement.PlayerPoints, "com.belrora.CMSMobile.Workhorse");
            Achievement.SetId(EAchievement.WorkshopPoints, "com.belrora.CMSMobile.BigShot");
            Achievement.SetId(EAchievement.Repaired, "com.belrora.CMSMobile.Handyman");
            Achievement.SetId(EAchievement.Replaced, "com.belrora.CMSMobile.TheTerminator");
            Achievement.SetId(EAchievement.Vulcanized, "com.belrora.CMSMobile.Vulcanizer");
            Achievement.SetId(EAchievement.Diagnosed, "com.belrora.CMSMobile.TenaciousResearcher");
            Achievement.SetId(EAchievement.PlayingTime, "com.belrora.CMSMobile.FiercePlayer");
        }
    }

    private static void SetPaymentsId()
    {
        // Maps each payment state to a store product id. Payment.Get later looks up these ids in
        // onProductPurchased, and OnUnityActivate registers them.
        if ((Application.platform == RuntimePlatform.Android) || (Application.platform == RuntimePlatform.OSXEditor))
        {
            Payment.SetId(PaymentState.Coins_1, "com.belrora.cms2014.coins.1");
            Payment.SetId(PaymentState.Coins_2, "com.belrora.cms2014.coins.2");
            Payment.SetId(PaymentState.Coins_3, "com.belrora.cms2014.coins.3");
            Payment.SetId(PaymentState.Coins_4, "com.belrora.cms2014.coins.4");
            Payment.SetId(PaymentState.Coins_5, "com.belrora.cms2014.coins.5");
            Payment.SetId(PaymentState.Coins_6, "com.belrora.cms2014.coins.6");
            Payment.SetId(PaymentState.AdvertisementOff, "com.belrora.cms2014.advertisement.off");
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Payment.SetId(PaymentState.Coins_1, "com.belrora.CMSMobile.coins.1");
            Payment.SetId(PaymentState.Coins_2, "com.belrora.CMSMobile.coins.2");
            Payment.SetId(PaymentState.Coins_3, "com.belrora.CMSMobile.coins.3");
            Payment.SetId(PaymentState.Coins_4, "com.belrora.CMSMobile.coins.4");
            Payment.SetId(PaymentState.Coins_5, "com.belrora.CMSMobile.coins.5");
            Payment.SetId(PaymentState.Coins_6, "com.belrora.CMSMobile.coins.6");
            Payment.SetId(PaymentState.AdvertisementOff, "com.belrora.CMSMobile.advertisement.off");
        }
    }
}
