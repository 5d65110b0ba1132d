// Stand-in for the game's Android activity (the Java side of UnityNative): it answers each bridge call
// the way its name says by sending the matching message to the UnityNative object on a later frame, as
// the engine's UnitySendMessage does. Paths, Google Play sign-in (scores and achievements kept and
// printed), an interstitial ad, and in-app billing. The store answers UNPAID: only a test's own call to
// SetStorePays(true) makes it pay.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidActivity : AndroidJavaObject
    {
        private static readonly string[] sPrices = { "$0.99", "$1.99", "$2.99", "$5.99", "$9.99", "$19.99", "$1.99" };

        private static AndroidActivity sCurrent;
        private static AndroidActivityLooper sLooper;
        private static bool sStorePays;

        private List<AndroidJavaRunnable> mQueue = new List<AndroidJavaRunnable>();
        private List<string> mProducts = new List<string>();
        private List<string> mOwned = new List<string>();
        private Dictionary<string, int> mScores = new Dictionary<string, int>();
        private Dictionary<string, int> mAchievements = new Dictionary<string, int>();

        private AndroidActivity() : base("com.unity3d.player.UnityPlayerActivity")
        {
        }

        /// <summary>
        /// For tests only: whether the store takes the money. No setting or command calls it.
        /// </summary>
        public static void SetStorePays(bool pays)
        {
            sStorePays = pays;
        }

        /// <summary>
        /// The best score the ranking holds for a leaderboard, -1 when none was submitted.
        /// </summary>
        public static int GetScore(string leaderboard)
        {
            int score;
            return Current.mScores.TryGetValue(leaderboard, out score) ? score : -1;
        }

        /// <summary>
        /// The activity lives as long as the scene: a new one (with nothing queued or kept) after a reset.
        /// </summary>
        internal static AndroidActivity Current
        {
            get
            {
                if (sLooper == null)
                {
                    sCurrent = new AndroidActivity();
                    GameObject go = new GameObject("AndroidActivity");
                    Object.DontDestroyOnLoad(go);
                    sLooper = go.AddComponent<AndroidActivityLooper>();
                }
                return sCurrent;
            }
        }

        internal void RunQueue()
        {
            List<AndroidJavaRunnable> queue = mQueue;
            mQueue = new List<AndroidJavaRunnable>();
            foreach (AndroidJavaRunnable runnable in queue)
            {
                runnable();
            }
        }

        private void Send(string method, string data)
        {
            mQueue.Add(() => GameObject.Find("UnityNative").SendMessage(method, data));
        }

        private void SendProductsDetails()
        {
            string details = string.Empty;
            for (int i = 0; i < mProducts.Count; i++)
            {
                details += mProducts[i] + "|" + sPrices[Math.Min(i, sPrices.Length - 1)] + "\n";
            }
            Send("onProductsDetails", details);
        }

        private void Print(string line)
        {
            Console.WriteLine(line);
        }

        public override void Call(string methodName, params object[] args)
        {
            string arg0 = (args.Length > 0) ? args[0].ToString() : string.Empty;
            string arg1 = (args.Length > 1) ? args[1].ToString() : string.Empty;
            switch (methodName)
            {
                case "runOnUiThread":
                    mQueue.Add((AndroidJavaRunnable)args[0]);
                    break;
                // Paths
                case "GetInternalPath":
                    Send("onInternalPath", Application.persistentDataPath);
                    break;
                case "GetExternalPath":
                    Send("onExternalPath", Application.persistentDataPath);
                    break;
                // Ads
                case "AdMobInterstitialInit":
                    Send("onAdMob", "InterstitialLoaded");
                    break;
                case "AdMobInterstitialShow":
                    Print("AdMob: interstitial shown");
                    break;
                // Google Play
                case "GooglePlayConnect":
                    Print("Google Play: connected");
                    Send("onGooglePlay", "Connected");
                    Send("onGooglePlay", "AchievementsLoaded");
                    break;
                case "GooglePlayDisconnect":
                    Print("Google Play: disconnected");
                    Send("onGooglePlay", "Disconnected");
                    break;
                case "SubmitScore":
                    int best;
                    int score = int.Parse(arg1);
                    if (!mScores.TryGetValue(arg0, out best) || (score > best))
                    {
                        mScores[arg0] = score;
                    }
                    Print("Google Play: score " + score + " submitted to " + arg0 + ", best " + mScores[arg0]);
                    break;
                case "ShowLeaderboard":
                case "ShowLeaderboards":
                    foreach (KeyValuePair<string, int> item in mScores)
                    {
                        if ((methodName == "ShowLeaderboards") || (item.Key == arg0))
                        {
                            Print("Google Play: leaderboard " + item.Key + ": " + item.Value);
                        }
                    }
                    break;
                case "SetAchievement":
                    mAchievements[arg0] = int.Parse(arg1);
                    break;
                case "SubmitAchievement":
                    mAchievements[arg0] = int.Parse(arg1);
                    Print("Google Play: achievement " + arg0 + " " + arg1 + "%");
                    break;
                case "RevealAchievement":
                    if (!mAchievements.ContainsKey(arg0))
                    {
                        mAchievements[arg0] = 0;
                    }
                    break;
                case "SubmitAchievements":
                    Print("Google Play: " + mAchievements.Count + " achievements submitted");
                    break;
                case "ShowAchievements":
                    foreach (KeyValuePair<string, int> item in mAchievements)
                    {
                        Print("Google Play: achievement " + item.Key + " " + item.Value + "%");
                    }
                    break;
                // In-app billing
                case "InAppBillingInit":
                    Send("onInAppBilling", "Inited");
                    SendProductsDetails();
                    break;
                case "RegisterProduct":
                    if (!mProducts.Contains(arg0))
                    {
                        mProducts.Add(arg0);
                    }
                    break;
                case "RefreshProducts":
                    SendProductsDetails();
                    break;
                case "Purchase":
                    if (sStorePays)
                    {
                        Print("Store: " + arg0 + " paid");
                        mOwned.Add(arg0);
                        Send("onProductPurchased", arg0);
                    }
                    else
                    {
                        Print("Store: " + arg0 + " not paid");
                        Send("onProductPurchaseError", "Payment declined");
                    }
                    break;
                case "Consume":
                    if (mOwned.Remove(arg0))
                    {
                        Send("onProductConsumed", arg0);
                    }
                    break;
                default:
                    base.Call(methodName, args);
                    break;
            }
        }
    }

    /// <summary>
    /// Runs the activity's queue once a frame: what was queued before this frame runs now, what it queues
    /// runs on the next one.
    /// </summary>
    public class AndroidActivityLooper : MonoBehaviour
    {
        private void Update()
        {
            AndroidActivity.Current.RunQueue();
        }
    }
}
