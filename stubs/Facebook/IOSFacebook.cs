// Stand-in for the Facebook SDK's platform layer (IFacebook, HttpMethod, FBComponentFactory, IOSFacebook).
// No network: init completes, login signs one local player in, FB.API answers the queries the game sends
// from what this run holds (the player's profile, the scores it posted, no friends), invitations answer
// without error once signed in, logout signs out. Callbacks run on the next frame, as the SDK's answers arrive later.
using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

namespace Facebook
{
    public enum HttpMethod
    {
        GET = 0,
        POST = 1
    }

    public interface IFacebook
    {
        bool IsInitialized { get; }
        bool IsLoggedIn { get; }
        string UserId { get; }
        void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity, string authResponse);
        void Login(string scope, FacebookDelegate callback);
        void Logout();
        void API(string query, HttpMethod method, FacebookDelegate callback, Dictionary<string, string> formData);
        void AppRequest(string message, string[] to, List<object> filters, string[] excludeIds, int? maxRecipients, string data, string title, FacebookDelegate callback);
    }

    public class FBComponentFactory
    {
        private static GameObject facebookGameObject;

        public static T GetComponent<T>() where T : MonoBehaviour
        {
            if (facebookGameObject == null)
            {
                facebookGameObject = new GameObject("UnityFacebookSDKPlugin");
                UnityEngine.Object.DontDestroyOnLoad(facebookGameObject);
            }
            T component = facebookGameObject.GetComponent<T>();
            if (component == null)
            {
                component = facebookGameObject.AddComponent<T>();
            }
            return component;
        }
    }

    public class IOSFacebook : MonoBehaviour, IFacebook
    {
        private const string PlayerId = "1";
        private const string PlayerFirstName = "Local";
        private const string PlayerLastName = "Player";

        private List<Action> mQueue = new List<Action>();
        private bool mInitialized;
        private bool mLoggedIn;
        private string[] mPermissions = new string[0];
        private int? mScore;

        public bool IsInitialized { get { return mInitialized; } }
        public bool IsLoggedIn { get { return mLoggedIn; } }
        public string UserId { get { return mLoggedIn ? PlayerId : string.Empty; } }

        private void Update()
        {
            List<Action> queue = mQueue;
            mQueue = new List<Action>();
            foreach (Action action in queue)
            {
                action();
            }
        }

        private void Answer(FacebookDelegate callback, FBResult result)
        {
            if (callback != null)
            {
                mQueue.Add(() => callback(result));
            }
        }

        private static FBResult Json(object data)
        {
            return new FBResult(JsonSerializer.Serialize(data));
        }

        public void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity, string authResponse)
        {
            // onHideUnity is never called and authResponse is ignored here.
            mQueue.Add(() =>
            {
                mInitialized = true;
                if (onInitComplete != null)
                {
                    onInitComplete();
                }
            });
        }

        /// <summary>
        /// Unlike the SDK's login dialog, this signs the player in at once, and every permission
        /// named in scope counts as granted, as /me/permissions then reports.
        /// </summary>
        public void Login(string scope, FacebookDelegate callback)
        {
            mLoggedIn = true;
            mPermissions = (scope ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Console.WriteLine("Facebook: " + PlayerFirstName + " " + PlayerLastName + " signed in");
            Answer(callback, Json(new Dictionary<string, object> { { "is_logged_in", true }, { "user_id", PlayerId } }));
        }

        public void Logout()
        {
            mLoggedIn = false;
            Console.WriteLine("Facebook: signed out");
        }

        public void API(string query, HttpMethod method, FacebookDelegate callback, Dictionary<string, string> formData)
        {
            Answer(callback, Query(query, method, formData));
        }

        private FBResult Query(string query, HttpMethod method, Dictionary<string, string> formData)
        {
            if (!mLoggedIn)
            {
                return new FBResult(string.Empty, "An active access token must be used to query information about the current user.");
            }
            int mark = query.IndexOf('?');
            string path = (mark == -1) ? query : query.Substring(0, mark);
            string fields = (mark == -1) ? string.Empty : query.Substring(mark + 1);
            if ((method == HttpMethod.GET) && (path == "/me"))
            {
                if (fields.Contains("friends"))
                {
                    return Json(new Dictionary<string, object> { { "id", PlayerId }, { "friends", new Dictionary<string, object> { { "data", new object[0] } } } });
                }
                return Json(new Dictionary<string, object> { { "id", PlayerId }, { "first_name", PlayerFirstName }, { "last_name", PlayerLastName } });
            }
            if ((method == HttpMethod.GET) && (path == "/me/permissions"))
            {
                List<object> permissions = new List<object>();
                foreach (string permission in mPermissions)
                {
                    permissions.Add(new Dictionary<string, object> { { "permission", permission }, { "status", "granted" } });
                }
                return Json(new Dictionary<string, object> { { "data", permissions } });
            }
            if ((method == HttpMethod.GET) && (path == "/app/scores"))
            {
                List<object> scores = new List<object>();
                if (mScore.HasValue)
                {
                    Dictionary<string, object> user = new Dictionary<string, object> { { "id", PlayerId }, { "name", PlayerFirstName + " " + PlayerLastName } };
                    scores.Add(new Dictionary<string, object> { { "score", mScore.Value }, { "user", user } });
                }
                return Json(new Dictionary<string, object> { { "data", scores } });
            }
            // The posted score is kept only in this object; the SDK's call stores it on the
            // server.
            if ((method == HttpMethod.POST) && (path == "/me/scores") && (formData != null) && formData.ContainsKey("score"))
            {
                mScore = int.Parse(formData["score"]);
                return Json(new Dictionary<string, object> { { "success", true } });
            }
            if ((method == HttpMethod.GET) && (path == "/" + PlayerId + "/picture"))
            {
                // Gives a new 64 by 64 texture, not the player's profile photo.
                return new FBResult(string.Empty, null, new Texture2D(64, 64));
            }
            // Any other request gets this error instead of reaching the Graph API.
            return new FBResult(string.Empty, "Unsupported request: " + method + " " + query);
        }

        public void AppRequest(string message, string[] to, List<object> filters, string[] excludeIds, int? maxRecipients, string data, string title, FacebookDelegate callback)
        {
            if (!mLoggedIn)
            {
                Answer(callback, new FBResult(string.Empty, "The user is not signed in."));
                return;
            }
            // No dialog is shown and nothing is sent; the answer names no recipients.
            Console.WriteLine("Facebook: invitation \"" + title + "\": " + message);
            Answer(callback, Json(new Dictionary<string, object> { { "request", "1" }, { "to", new object[0] } }));
        }
    }
}
