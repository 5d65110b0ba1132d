/*
 * On Android, when no Main.dat is found at Data.mPathLoad, asks the activity for its internal
 * directory and, if Main.dat is there, loads from that path instead.
 */
using UnityEngine;
using System.IO;

public class AndroidData : MonoBehaviour
{
    public static void CheckLoaded() //error save progress android
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        if (File.Exists(Data.mPathLoad + "/Main.dat") == false)
        {
            new GameObject("AndroidData").AddComponent(typeof(AndroidData));
        }
    }
    private void Awake()
    {
        // Kept across scene loads so the object still exists when GetInternalDir is called.
        DontDestroyOnLoad(gameObject);
        AndroidNative.CallActivityFunction("getInternalDir");
    }
    public void GetInternalDir(string data)
    {        
        if (File.Exists(data + "/Main.dat") == true)
        {
            Data.mPathLoad = data;
            Gui.Load();
        }
    }
}
