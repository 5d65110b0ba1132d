/*
 * Static bridge between the game and native Android code. Outgoing calls go through Bridge, which
 * runs the named method on the current Unity activity on its UI thread. The private on-handlers
 * each take one string; they update static state or invoke the single callback registered for that
 * event. Init resets that state and creates the persistent object that carries this component. Its
 * Start marks the rank connection as disconnected and then fires the activate callback. Score and
 * achievement calls are sent only while the rank service is connected.
 */
using UnityEngine;
using System;

public class UnityNative : MonoBehaviour
{
    /// <summary>
    /// Delegate types by payload: none, one string, a product id with its price, or a split list.
    /// </summary>
    public delegate void EventUnityNative();
    public delegate void EventUnityNativeData(string data);
    public delegate void EventUnityNativeDetails(string id, string price);
    public delegate void EventUnityNativeList(string[] data);

    /// <summary>
    /// Empty until onInternalPath and onExternalPath store the reported paths.
    /// </summary>
    public static string mInternalPath = string.Empty;
    public static string mExternalPath = string.Empty;
    /// <summary>
    /// Passed as the argument to the billing, interstitial and leaderboard bridge calls. Init
    /// empties them, so assign them after Init.
    /// </summary>
    public static string mAndroidInAppBilling = string.Empty;
    public static string mAdMobInterstitial = string.Empty;
    public static string mLeaderboard = string.Empty;

    public static RankConnectionState mRankConnection = RankConnectionState.Disconnected;

    /// <summary>
    /// Each event holds one callback. A SetEvent call replaces the previous callback instead of
    /// adding to it, and passing null disables the event.
    /// </summary>
    private static EventUnityNative onEventActivate;
    private static EventUnityNative onEventRankConnected;
    private static EventUnityNative onEventRankConnectionChange;
    private static EventUnityNative onEventAchievementsLoaded;

    private static EventUnityNativeDetails onEventProductDetails;
    private static EventUnityNativeList onEventProductsPurchased;
    private static EventUnityNativeList onEventProductsRestored;
    private static EventUnityNativeData onEventProductPurchased;
    private static EventUnityNativeData onEventProductConsumed;

    /// <summary>
    /// Set by the interstitial-loaded message and cleared when an interstitial is shown.
    /// </summary>
    public static bool mAdMobLoaded = false;
    /// <summary>
    /// Gates SetAchievement and SubmitAchievement, together with the connection state.
    /// </summary>
    public static bool mAchievementsLoaded = false;

    void Awake()
    {
        // Keeps the handler object alive across scene loads.
        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
        // Resets the state again, which fires the change callback. The activate callback runs
        // afterwards, so only a callback registered before this Start receives the activation.
        SetConnection(RankConnectionState.Disconnected);

        if (onEventActivate != null) onEventActivate();
    }

    public static void Init()
    {
        // Clears every path, id and flag before the new handler object is created.
        mInternalPath = mExternalPath = mAndroidInAppBilling = mAdMobInterstitial = mLeaderboard = string.Empty;
        mAdMobLoaded = mAchievementsLoaded = false;
        SetConnection(RankConnectionState.Disconnected);

        GameObject go = new GameObject("UnityNative");
        go.AddComponent<UnityNative>();
    }

    /// <summary>
    /// Set Activate Event
    /// </summary>
    /// <param name="evt">Callback</param>
    public static void SetEventActivate(EventUnityNative evt) { onEventActivate = evt; }
    /// <summary>
    /// Set Rank Connected Event
    /// </summary>
    /// <param name="evt">Callback</param>
    public static void SetEventRankConnected(EventUnityNative evt) { onEventRankConnected = evt; }
    /// <summary>
    /// Set Rank Connection State Changed Event
    /// </summary>
    /// <param name="evt">Callback</param>
    public static void SetEventRankConnectionChange(EventUnityNative evt) { onEventRankConnectionChange = evt; }
    /// <summary>
    /// Set Achievements Loaded Event
    /// </summary>
    /// <param name="evt">Callback</param>
    public static void SetEventAchievementsLoaded(EventUnityNative evt) { onEventAchievementsLoaded = evt; }

    /// <summary>
    /// Receives each product id with its price, as parsed by onProductsDetails.
    /// </summary>
    public static void SetEventProductDetails(EventUnityNativeDetails evt) { onEventProductDetails = evt; }
    /// <summary>
    /// These two receive the id lists split from the purchased and restored messages.
    /// </summary>
    public static void SetEventProductsPurchased(EventUnityNativeList evt) { onEventProductsPurchased = evt; }
    public static void SetEventProductsRestored(EventUnityNativeList evt) { onEventProductsRestored = evt; }
    public static void SetEventProductPurchased(EventUnityNativeData evt) { onEventProductPurchased = evt; }
    public static void SetEventProductConsumed(EventUnityNativeData evt) { onEventProductConsumed = evt; }

    /// <summary>
    /// RankConnect sets Connecting before calling the platform, and RankDisconnect sets
    /// Disconnected at once. Only onRank later sets Connected.
    /// </summary>
    private static void SetConnection(RankConnectionState connection)
    {
        mRankConnection = connection;

        // Fires on every call, even when the state does not change.
        if (onEventRankConnectionChange != null) onEventRankConnectionChange();
    }

    /// <summary>
    /// Returns whether player is Rank connected
    /// </summary>
    public static bool IsRankConnected() { return mRankConnection == RankConnectionState.Connected ? true : false; }

    /// <summary>
    /// Internal Path
    /// </summary>
    public static void GetInternalPath() { Bridge("GetInternalPath"); }
    /// <summary>
    /// External Path
    /// </summary>
    public static void GetExternalPath() { Bridge("GetExternalPath"); }

    /// <summary>
    /// AdMob Interstitial Init
    /// </summary>
    public static void AdMobInterstitialInit() { Bridge("AdMobInterstitialInit", mAdMobInterstitial); }
    /// <summary>
    /// AdMob Interstitial Show
    /// </summary>
    public static void AdMobInterstitialShow() { mAdMobLoaded = false; Bridge("AdMobInterstitialShow"); }

    /// <summary>
    /// Rank Connect
    /// </summary>
    public static void RankConnect() { SetConnection(RankConnectionState.Connecting); BridgePlatform("GooglePlayConnect", "GameCenterConnect"); }
    /// <summary>
    /// Rank Disconnect
    /// </summary>
    public static void RankDisconnect() { SetConnection(RankConnectionState.Disconnected); BridgePlatform("GooglePlayDisconnect", "GameCenterDisconnect"); }
    /// <summary>
    /// Rank Show Leaderboards
    /// </summary>
    public static void ShowLeaderboards() { Bridge("ShowLeaderboards"); }
    /// <summary>
    /// Rank Show Leaderboard
    /// </summary>
    public static void ShowLeaderboard() { Bridge("ShowLeaderboard", mLeaderboard); }
    /// <summary>
    /// Rank Set Score
    /// </summary>
    public static void SubmitScore(int score) { if (IsRankConnected()) Bridge("SubmitScore", mLeaderboard, score.ToString()); }

    /// <summary>
    /// Rank Show Achievements
    /// </summary>
    public static void ShowAchievements() { Bridge("ShowAchievements"); }
    /// <summary>
    /// Rank Set Achievement
    /// </summary>
    /// <param name="id">Achievement id</param>
    /// <param name="value">Achievement value</param>
    public static void SetAchievement(string id, int value) { if (IsRankConnected() && mAchievementsLoaded) Bridge("SetAchievement", id, value.ToString()); }
    /// <summary>
    /// Rank Submit Achievement
    /// </summary>
    /// <param name="id">Achievement id</param>
    /// <param name="value">Achievement value</param>
    public static void SubmitAchievement(string id, int value) { if (IsRankConnected() && mAchievementsLoaded) Bridge("SubmitAchievement", id, value.ToString()); }
    /// <summary>
    /// Rank Submit all Achievements
    /// </summary>
    public static void SubmitAchievements() { Bridge("SubmitAchievements"); }
    /// <summary>
    /// Rank Reveal Achievement
    /// </summary>
    /// <param name="id">Achievement id</param>
    public static void RevealAchievement(string id) { Bridge("RevealAchievement", id); }

    /// <summary>
    /// InAppBilling Init
    /// </summary>
    public static void InAppBillingInit() { BridgePlatform("InAppBillingInit", "InAppPurchaseInit", mAndroidInAppBilling); }
    /// <summary>
    /// Purchase Register Product
    /// </summary>
    /// <param name="id">id</param>
    public static void RegisterProduct(string id) { Bridge("RegisterProduct", id); }
    /// <summary>
    /// Purchase Refresh Products
    /// </summary>
    public static void RefreshProducts() { BridgePlatform("RefreshProducts", string.Empty); }
    /// <summary>
    /// Purchase Restore Products
    /// </summary>
    public static void RestoreProducts() { BridgePlatform(string.Empty, "RestoreProducts"); }
    /// <summary>
    /// Purchase Purchase a Product
    /// </summary>
    /// <param name="id">SKU Android/ProductId iOS</param>
    public static void Purchase(string id) { Bridge("Purchase", id); }
    /// <summary>
    /// Purchase Consume a Product
    /// </summary>
    /// <param name="id">SKU Android/ProductId iOS</param>
    public static void Consume(string id) { Bridge("Consume", id); }
    /// <summary>
    /// Purchase Finish Product iOS only
    /// </summary>
    /// <param name="id">SKU Android/ProductId iOS</param>
    public static void FinishPurchase(string id) { BridgePlatform(string.Empty, "FinishTransaction", id); }

    # region Unity Methods::

    # region Native

    /// <summary>
    /// Store the reported storage paths in the static fields.
    /// </summary>
    private void onInternalPath(string path) { mInternalPath = path; }
    private void onExternalPath(string path) { mExternalPath = path; }

    private void onAdMob(string data)
    {
        // Only the interstitial-loaded message is acted on; any other data is ignored.
        switch (data)
        {
            case "InterstitialLoaded": mAdMobLoaded = true; break;
        }
    }

    # endregion

    # region Rank

    /// <summary>
    /// Both platform services report through the same handler, using the same message words.
    /// </summary>
    private void onGooglePlay(string data) { onRank(data); }
    private void onGameCenter(string data) { onRank(data); }

    /// <summary>
    /// On Rank Connect/Disconnect/LoadAchievements
    /// </summary>
    private void onRank(string data)
    {
        // Unknown messages are ignored. Connected updates the state, firing the change callback,
        // before the connected callback runs, so that callback already sees IsRankConnected as
        // true.
        switch (data)
        {
            case "Unavailable":
                SetConnection(RankConnectionState.Disconnected);
                break;
            case "Connected":
                SetConnection(RankConnectionState.Connected);
                if (onEventRankConnected != null) onEventRankConnected();
                break;
            case "Disconnected":
                SetConnection(RankConnectionState.Disconnected);
                break;
            case "AchievementsLoaded":
                mAchievementsLoaded = true;
                if (onEventAchievementsLoaded != null) onEventAchievementsLoaded();
                break;
        }
    }

    # endregion

    #region InAppBilling

    private void onInAppBilling(string data)
    {
        // The inited message is accepted but changes nothing.
        switch (data)
        {
            case "Inited":
                break;
        }
    }

    private void onProductsDetails(string data)
    {
        // Products arrive one per line, as an id and a price separated by '|'. Lines with fewer
        // than two fields are skipped, and extra fields are ignored. Example: the lines 'a|1' and
        // 'b|2' give two callbacks. Empty fields are dropped before indexing, so 'a||1' still
        // yields id a and price 1.
        string[] products = data.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        foreach(string item in products)
        {
            string[] fields = item.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length >= 2)
            {
                if (onEventProductDetails != null) onEventProductDetails(fields[0], fields[1]);
            }
        }
    }

    private void onProductsPurchased(string data)
    {
        // The list is split on '|' with empty entries dropped, so 'a|b|' gives two ids. An empty
        // message still calls back, with an empty array.
        if (onEventProductsPurchased != null) onEventProductsPurchased(data.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
    }

    private void onProductsRestored(string data)
    {
        if (onEventProductsRestored != null) onEventProductsRestored(data.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
    }

    private void onProductPurchased(string product)
    {
        if (onEventProductPurchased != null) onEventProductPurchased(product);
    }

    private void onProductPurchaseError(string error)
    {
        // A failed purchase triggers a product refresh.
        RefreshProducts();
    }

    private void onProductConsumed(string product)
    {
        if (onEventProductConsumed != null) onEventProductConsumed(product);
    }

    #endregion

    /// <summary>
    /// Writes the native log text to the Unity console.
    /// </summary>
    private void onMessage(string data) { Debug.Log(data); }

    #endregion

    # region Native:: C# Methods::

    /// <summary>
    /// Sends the Android method name through Bridge unless it is empty; the iOS name is not read in
    /// this body. The args array is passed on as it is, not wrapped in another array.
    /// </summary>
    public static void BridgePlatform(string methodNameAndroid, string methodNameiOS, params object[] args)
    {
        if (methodNameAndroid != string.Empty) Bridge(methodNameAndroid, args);
    }

    public static void Bridge(string methodName, params object[] args)
    {
        // Any exception while finding the activity or posting the call is logged as a warning, and
        // that call is dropped.
        try
        {
            AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");

            // The native method runs later on the Android UI thread, outside this try block, with
            // the args array as its parameters.
            activity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
            {
                activity.Call(methodName, args);
            }));
        }
        catch (Exception ex)
        {
            Debug.LogWarning(ex.Message);
        }
    }

    #endregion
}
