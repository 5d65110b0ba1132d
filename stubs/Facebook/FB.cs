// Stand-in for the Facebook SDK's entry points (FB, FB.CompiledFacebookLoader, FBResult and the callback
// delegates). FB forwards to the one platform implementation, Facebook.IOSFacebook (IOSFacebook.cs), which
// the stand-in uses on every platform; it lives on a scene object, so a scene reset signs out.
using System.Collections.Generic;
using Facebook;
using UnityEngine;

public delegate void InitDelegate();
public delegate void HideUnityDelegate(bool isUnityShown);
public delegate void FacebookDelegate(FBResult result);

public class FBResult
{
    public FBResult(string text, string error = null, Texture2D texture = null)
    {
        Text = text;
        Error = error;
        Texture = texture;
    }

    public string Text { get; private set; }
    public string Error { get; private set; }
    public Texture2D Texture { get; private set; }
}

public sealed class FB
{
    private static IFacebook facebook;

    /// <summary>
    /// The platform implementation while its scene object lives.
    /// </summary>
    private static IFacebook Current
    {
        get
        {
            Object component = facebook as Object;
            return (component != null) ? facebook : null;
        }
    }

    public static bool IsInitialized { get { return (Current != null) && Current.IsInitialized; } }
    public static bool IsLoggedIn { get { return (Current != null) && Current.IsLoggedIn; } }
    public static string UserId { get { return (Current != null) ? Current.UserId : string.Empty; } }

    public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null, string authResponse = null)
    {
        if (Current == null)
        {
            facebook = FBComponentFactory.GetComponent<IOSFacebook>();
        }
        Current.Init(onInitComplete, onHideUnity, authResponse);
    }

    public static void Login(string scope = "", FacebookDelegate callback = null)
    {
        if (Initialized())
        {
            Current.Login(scope, callback);
        }
    }

    public static void Logout()
    {
        if (Initialized())
        {
            Current.Logout();
        }
    }

    public static void API(string query, HttpMethod method, FacebookDelegate callback = null, Dictionary<string, string> formData = null)
    {
        if (Initialized())
        {
            Current.API(query, method, callback, formData);
        }
    }

    public static void AppRequest(string message, string[] to = null, List<object> filters = null, string[] excludeIds = null, int? maxRecipients = null, string data = "", string title = "", FacebookDelegate callback = null)
    {
        if (Initialized())
        {
            Current.AppRequest(message, to, filters, excludeIds, maxRecipients, data, title, callback);
        }
    }

    private static bool Initialized()
    {
        if (IsInitialized)
        {
            return true;
        }
        Debug.LogError("FB.Init() has to be called first");
        return false;
    }

    /// <summary>
    /// Base of the platform loaders: on Start it hands FB the platform implementation and goes.
    /// </summary>
    public abstract class CompiledFacebookLoader : MonoBehaviour
    {
        protected abstract IFacebook fb { get; }

        public void Start()
        {
            FB.facebook = fb;
            Destroy(this);
        }
    }
}
