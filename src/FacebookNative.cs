/*
 * Wraps the Facebook Unity SDK in static members that any script can call. Init clears every
 * cached result and creates a persistent host object. Its Start reports Disconnected and then
 * raises the activate callback. Connect initializes the SDK if needed, then reuses an existing
 * login or runs Login, and a successful login raises the connected callback. The Request methods
 * send Graph API calls whose callbacks parse the JSON text with MiniJSON and replace the shared
 * static lists and dictionaries, so callers read results from those fields only after the
 * callbacks have run. Each notification is a single slot, so a later Set call replaces the earlier
 * handler.
 */
using Facebook;
using Facebook.MiniJSON;
using System;
using System.Collections.Generic;
using UnityEngine;

public class FacebookNative : MonoBehaviour
{
    /// <summary>
    /// Handlers take no arguments and read the static fields for results.
    /// </summary>
    public delegate void EventFacebookNative();

    /// <summary>
    /// Holds only the permission names whose status was granted; RequestPermissionsCallback refills
    /// it.
    /// </summary>
    public static List<string> mPermissions = new List<string>();
    /// <summary>
    /// SetConnection changes this so the change callback fires; Init writes it directly without
    /// notifying anyone.
    /// </summary>
    public static FacebookConnectionState mConnection = FacebookConnectionState.Disconnected;
    public static List<FacebookProfile> mFriends = new List<FacebookProfile>();
    public static List<FacebookScore> mScores = new List<FacebookScore>();
    /// <summary>
    /// Filled key by key in RequestPlayerCallback, so a key missing from a response keeps the
    /// previous value.
    /// </summary>
    public static FacebookProfile mPlayer = new FacebookProfile();
    /// <summary>
    /// Points at the entry in mScores whose id equals FB.UserId. It stays null until a scores
    /// response contains the player, and clearing mScores does not reset it.
    /// </summary>
    public static FacebookScore mPlayerScore = null;
    public static Texture mPlayerPicture = null;
    /// <summary>
    /// Profile textures keyed by user id; once an id is present it is never fetched again.
    /// </summary>
    public static Dictionary<string, Texture2D> mPictures = new Dictionary<string, Texture2D>();
    /// <summary>
    /// Comma-separated permission list that Login passes to FB.Login; it is empty until a caller
    /// sets it before connecting.
    /// </summary>
    public static string mScope = string.Empty;

    #region Event
    /// <summary>
    /// A null slot means the event is skipped when raised.
    /// </summary>
    private static EventFacebookNative onEventActivate = null;
    private static EventFacebookNative onEventConnected = null;
    private static EventFacebookNative onEventConnectionChange = null;
    private static EventFacebookNative onEventRequestedScore = null;
    
    public static void SetEventActivate(EventFacebookNative evt)
    {
        onEventActivate = evt;
    }

    public static void SetEventConnected(EventFacebookNative evt)
    {
        onEventConnected = evt;
    }

    public static void SetEventConnectionChange(EventFacebookNative evt)
    {
        onEventConnectionChange = evt;
    }

    public static void SetEventRequestedScore(EventFacebookNative evt)
    {
        onEventRequestedScore = evt;
    }

    /// <summary>
    /// Every state change that should notify listeners goes through here, and the callback fires
    /// even when the state is unchanged, for example Start reporting Disconnected.
    /// </summary>
    private static void SetConnection(FacebookConnectionState connection)
    {
        mConnection = connection;
        // Event
        if (onEventConnectionChange != null)
        {
            onEventConnectionChange();
        }
    }
    #endregion

    private void Awake()
    {
        // Keeps the host object alive across scene loads, so the component does not disappear when
        // the scene changes.
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// The initial Disconnected notice lets listeners show a state before any connect attempt, and
    /// the activate handler runs afterwards.
    /// </summary>
    private void Start()
    {
        SetConnection(FacebookConnectionState.Disconnected);
        // Event
        if (onEventActivate != null)
        {
            onEventActivate();
        }
    }
    
    /// <summary>
    /// Each call creates another host object, and each of those raises its own activate event from
    /// Start.
    /// </summary>
    public static void Init()
    {
        mPermissions.Clear();
        mConnection = FacebookConnectionState.Disconnected;
        mFriends.Clear();
        mScores.Clear();
        mPlayer = new FacebookProfile();
        mPlayerScore = null;
        mPlayerPicture = null;
        mPictures.Clear();
        mScope = string.Empty;
		new GameObject("FacebookNative").AddComponent<FacebookNative>();
    }

    public static void Connect()
    {
        // An initialized SDK skips FB.Init and goes straight to the login check.
        if (FB.IsInitialized)
        {
			OnInitComplete();
        }
        else
        {
            // OnHideUnity is passed so the game pauses while SDK content covers it.
            FB.Init(OnInitComplete, OnHideUnity);
        }
    }

    public static void Disconnect()
    {
        // Logs out and notifies listeners, but cached friends, scores and pictures are kept.
        FB.Logout();
        SetConnection(FacebookConnectionState.Disconnected);
    }

    public static bool IsConnected()
    {
        return (mConnection == FacebookConnectionState.Connected) ? true : false;
    }

    // Connect
    private static void OnInitComplete()
    {
        // An existing session is reused without opening the login dialog.
        if (FB.IsLoggedIn)
        {
            OnLoggedIn();
        }
        else
        {
            Login();
        }
    }

    // The SDK passes true when the game is shown again, and false while its own content covers it.
    private static void OnHideUnity(bool isUnityShown)
    {
        // A timeScale of 0 freezes time-based updates until the SDK reports the game visible
        // again.
        Time.timeScale = (isUnityShown) ? 1 : 0;
    }

    // Login
    public static void Login()
    {
        // Listeners see Connecting while the dialog is open. LoginCallback then moves the state to
        // Connected or back to Disconnected.
        SetConnection(FacebookConnectionState.Connecting);
        FB.Login(mScope, LoginCallback);
    }

    private static void LoginCallback(FBResult result)
    {
        // Reads FB.IsLoggedIn rather than the result, so a cancelled dialog and a failed login
        // both end in Disconnected.
        if (FB.IsLoggedIn)
        {
            OnLoggedIn();
        }
        else
        {
            SetConnection(FacebookConnectionState.Disconnected);
        }
    }

    private static void OnLoggedIn()
    {
        // Connected is set before onEventConnected runs, so the IsConnected checks in the Request
        // methods pass when that handler starts requests.
        SetConnection(FacebookConnectionState.Connected);
        // Event
        if (onEventConnected != null)
        {
            onEventConnected();
        }
    }
    
    // Player
    public static void RequestPlayer()
    {
        if (IsConnected())
        {
            // When not connected, nothing is sent and the request is dropped rather than queued.
            FB.API("/me?fields=id,first_name,last_name", HttpMethod.GET, RequestPlayerCallback);
        }
    }

    private static void RequestPlayerCallback(FBResult result)
    {
        if (string.IsNullOrEmpty(result.Error))
        {
            Dictionary<string, object> data = Json.Deserialize(result.Text) as Dictionary<string, object>;
            object value = null;
            if (data.TryGetValue("id", out value))
            {
                mPlayer.mId = (string)value;
            }
            if (data.TryGetValue("first_name", out value))
            {
                mPlayer.mFirstName = (string)value;
            }
            if (data.TryGetValue("last_name", out value))
            {
                mPlayer.mLastName = (string)value;
            }
            Debug.Log("Facebook requested player: " + mPlayer.mFirstName + "|" + mPlayer.mLastName);
        }
        else
        {
            Debug.Log("Facebook requested player error: " + result.Error);
        }
    }

    // Friends
    public static void RequestFriends()
    {
        if (IsConnected())
        {
            // Asks for up to 100 friends as a nested field of /me, so the array sits under
            // friends.data in the response.
            FB.API("/me?fields=friends.limit(100).fields(id,first_name,last_name)", HttpMethod.GET, RequestFriendsCallback);
        }
    }

    private static void RequestFriendsCallback(FBResult result)
    {
        if (string.IsNullOrEmpty(result.Error))
        {
            // Cleared only on success, so an error response leaves the previous list in place.
            mFriends.Clear();
            Dictionary<string, object> data = Json.Deserialize(result.Text) as Dictionary<string, object>;
            List<object> friends = new List<object>();
            Dictionary<string, object> friend = null;
            object value = null;
            if (data.TryGetValue("friends", out value))
            {
                // Without a friends key the list stays empty and mFriends ends up empty.
                friends = (List<object>)((Dictionary<string, object>)value)["data"];
            }
            foreach (object friendData in friends)
            {
                friend = (Dictionary<string, object>)friendData;
                FacebookProfile profile = new FacebookProfile();
                if (friend.TryGetValue("id", out value))
                {
                    profile.mId = (string)value;
                }
                if (friend.TryGetValue("first_name", out value))
                {
                    profile.mFirstName = (string)value;
                }
                if (friend.TryGetValue("last_name", out value))
                {
                    profile.mLastName = (string)value;
                }
                mFriends.Add(profile);
            }
            Debug.Log("Facebook requested friends: " + mFriends.Count);
        }
        else
        {
            Debug.Log("Facebook requested friends error: " + result.Error);
        }
    }

    // Scores
    public static void RequestScores()
    {
        if (IsConnected())
        {
            // Fetches the app's scores with each entry's user object; the response array is under
            // data.
            FB.API("/app/scores?fields=score,user.limit(20)", HttpMethod.GET, RequestScoresCallback);
        }
    }

    private static void RequestScoresCallback(FBResult result)
    {
        if (string.IsNullOrEmpty(result.Error))
        {
            // Cleared only on success; an error keeps the previous scores.
            mScores.Clear();
            Dictionary<string, object> data = Json.Deserialize(result.Text) as Dictionary<string, object>;
            List<object> scores = new List<object>();
            Dictionary<string, object> score = null;
            Dictionary<string, object> user = null;
            object value = null;
            if (data.TryGetValue("data", out value))
            {
                scores = (List<object>)value;
            }
            foreach (object scoreData in scores)
            {
                score = (Dictionary<string, object>)scoreData;
                if (score.TryGetValue("user", out value))
                {
                    user = (Dictionary<string, object>)value;
                }
                else
                {
                    // Entries without a user object are dropped, because the id and name are read
                    // from it.
                    continue;
                }
                FacebookScore s = new FacebookScore();
                if (user.TryGetValue("id", out value))
                {
                    s.mId = (string)value;
                }
                if (user.TryGetValue("name", out value))
                {
                    s.mName = (string)value;
                }
                if (score.TryGetValue("score", out value))
                {
                    // Convert.ToInt32 accepts whatever numeric object the parser returns, for
                    // example a boxed 1500 becomes the int 1500.
                    s.mCount = Convert.ToInt32(value);
                }
                mScores.Add(s);
                // Links mPlayerScore to this entry, so SubmitScore can change the listed value in
                // place.
                if (s.mId == FB.UserId)
                {
                    mPlayerScore = s;
                }
                // Starts a picture fetch for each listed user; ids already in mPictures return at
                // once.
                RequestPicture(s.mId);
            }
            // Sorted before notifying, so the handler sees the highest count first.
            SortScore();
            // Event
            if (onEventRequestedScore != null)
            {
                onEventRequestedScore();
            }
            
            Debug.Log("Facebook requested scores: " + mScores.Count);
        }
        else
        {
            Debug.Log("Facebook requested scores error: " + result.Error);
        }
    }

    public static void SortScore()
    {
        // List.Sort is not stable, so entries with equal counts may swap places between sorts.
        mScores.Sort(new FacebookScoreSort());
    }

    // Permissions
    public static void RequestPermissions()
    {
        // Unlike the other requests, this one is sent without checking IsConnected.
        FB.API("/me/permissions", HttpMethod.GET, RequestPermissionsCallback);
    }

    private static void RequestPermissionsCallback(FBResult result)
    {
        if (string.IsNullOrEmpty(result.Error))
        {
            mPermissions.Clear();
            Dictionary<string, object> data = Json.Deserialize(result.Text) as Dictionary<string, object>;
            List<object> permissions = new List<object>();
            Dictionary<string, object> permission = null;
            object value = null, status = null;
            if (data.TryGetValue("data", out value))
            {
                permissions = (List<object>)value;
            }
            foreach (object permissionData in permissions)
            {
                permission = (Dictionary<string, object>)permissionData;
                // Keeps an entry only when both keys exist and its status string is granted; other
                // statuses are skipped.
                if (permission.TryGetValue("permission", out value) && permission.TryGetValue("status", out status) && (string)status == "granted")
                {
                    mPermissions.Add((string)value);
                }
            }
            Debug.Log("Facebook requested permissions: " + mPermissions.Count);
        }
        else
        {
            Debug.Log("Facebook requested permissions error: " + result.Error);
        }
    }

    // Picture
    public static void RequestPicture(string facebookId)
    {
        // Two calls made before the first response both send a request. The cache check in the
        // callback then discards the second texture.
        if (mPictures.ContainsKey(facebookId))
        {
            return;
        }
        // Requests a 64 by 64 image, which the SDK returns as result.Texture.
        string query = string.Format("/{0}/picture?width={1}&height={2}", facebookId, 64, 64);
        FB.API(query, HttpMethod.GET, delegate(FBResult result) {
            // Handle result
            if (string.IsNullOrEmpty(result.Error))
            {
                if ((result.Texture != null) && (!mPictures.ContainsKey(facebookId)))
                {
                    mPictures.Add(facebookId, result.Texture);
                }
            }
            else
            {
                Debug.Log("Facebook requested picture error: " + result.Error);
            }
        });
    }

    public static void RequestPlayerPicture()
    {
        // Uses FB.UserId and stores the result in mPlayerPicture rather than the shared cache,
        // replacing any earlier texture.
        string query = string.Format("/{0}/picture?width={1}&height={2}", FB.UserId, 64, 64);
        FB.API(query, HttpMethod.GET, delegate(FBResult result) {
            // Handle result
            if (string.IsNullOrEmpty(result.Error))
            {
                if (result.Texture != null)
                {
                    mPlayerPicture = result.Texture;
                }
            }
            else
            {
                Debug.Log("Facebook requested player picture error: " + result.Error);
            }
        });
    }
    
    // Score
    public static void SubmitScore(int count)
    {
        if (!IsConnected())
        {
            return;
        }
        // Updates the listed entry before the server replies, but mScores is not re-sorted here.
        if (mPlayerScore != null)
        {
            mPlayerScore.mCount = count;
        }
        Dictionary<string, string> data = new Dictionary<string, string>();
        data["score"] = count.ToString();
        // Posts the count as the score form field; the callback only logs the outcome.
        FB.API("/me/scores", HttpMethod.POST, delegate(FBResult result) {
            // Handle result
            if (string.IsNullOrEmpty(result.Error))
            {
                Debug.Log("Facebook submited score: " + count);
            }
            else
            {
                Debug.Log("Facebook submited score error: " + result.Error);
            }
        }, data);
    }
    
    // Invite
    public static void InviteFriends(string title, string message)
    {
        // Opens the SDK request dialog with only message and title set; the other arguments are
        // null, 0 or empty.
        FB.AppRequest(message, null, null, null, 0, string.Empty, title, InviteCallback);
    }

    /// <summary>
    /// Only failures are logged, so a successful send produces no output.
    /// </summary>
    private static void InviteCallback(FBResult result)
    {
        // Handle result
        if (!string.IsNullOrEmpty(result.Error))
        {
            Debug.Log("Facebook invited friends error: " + result.Error);
        }
    }
}

/// <summary>
/// Fields start as empty strings, not null, so a missing key in a response still leaves usable
/// text.
/// </summary>
public class FacebookProfile
{
    public string mId = string.Empty;
    public string mFirstName = string.Empty;
    public string mLastName = string.Empty;
}

/// <summary>
/// One leaderboard row built by RequestScoresCallback from the user object and the score value.
/// </summary>
public class FacebookScore
{
    public string mId = string.Empty;
    public string mName = string.Empty;
    public int mCount = 0;
}

public class FacebookScoreSort : IComparer<FacebookScore>
{
    public int Compare(FacebookScore s1, FacebookScore s2)
    {
        // Comparing s2 to s1 sorts in descending order. With counts 10 and 30, 30.CompareTo(10) is
        // positive, so 30 comes first.
        return s2.mCount.CompareTo(s1.mCount);
    }
}
