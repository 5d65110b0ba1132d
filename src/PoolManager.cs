/*
 * Keeps one list of inactive UI item objects per kind (task, order, detached, diagnostics,
 * service, level, Facebook) so list rows can be reused instead of recreated. Each public
 * Create/Destroy pair passes its own list and, for Create, the matching prefab from Content to
 * shared private helpers. Create takes a pooled object or instantiates the prefab, then attaches
 * it to the given parent with reset scale and position. Destroy parks the object, inactive, under
 * the scene object named "Pool" and records it for reuse. Init must run at scene start so the
 * lists and the cached pool transform refer to the current scene.
 */
using UnityEngine;
using System.Collections.Generic;

public class PoolManager
{
    /// <summary>
    /// Cached parent for pooled objects; found by name on the first Destroy after Init.
    /// </summary>
    public static Transform mPool = null;

    public static List<GameObject> mTaskItems = new List<GameObject>();
    public static List<GameObject> mOrderItems = new List<GameObject>();
    public static List<GameObject> mDetachedItems = new List<GameObject>();
    public static List<GameObject> mDiagnosticsItems = new List<GameObject>();
    public static List<GameObject> mServiceItems = new List<GameObject>();
    public static List<GameObject> mLevelItems = new List<GameObject>();
    public static List<GameObject> mFacebookItems = new List<GameObject>();

    /// <summary>
    /// A new scene starts with empty pools.
    /// </summary>
    public static void Init()
    {
        // Cleared so the next Destroy looks up the "Pool" object of the new scene.
        mPool = null;
        mTaskItems.Clear();
        mOrderItems.Clear();
        mDetachedItems.Clear();
        mDiagnosticsItems.Clear();
        mServiceItems.Clear();
        mLevelItems.Clear();
        mFacebookItems.Clear();
    }

    public static GameObject CreateTaskItem(Transform parent)
    {
        return Create(mTaskItems, Content.mPrefabTaskItem, parent);
    }

    public static void DestroyTaskItem(GameObject item)
    {
        Destroy(mTaskItems, item);
    }

    public static GameObject CreateOrderItem(Transform parent)
    {
        return Create(mOrderItems, Content.mPrefabOrderItem, parent);
    }

    public static void DestroyOrderItem(GameObject item)
    {
        Destroy(mOrderItems, item);
    }

    public static GameObject CreateDetachedItem(Transform parent)
    {
        return Create(mDetachedItems, Content.mPrefabDetachedItem, parent);
    }

    public static void DestroyDetachedItem(GameObject item)
    {
        Destroy(mDetachedItems, item);
    }

    public static GameObject CreateDiagnosticsItem(Transform parent)
    {
        return Create(mDiagnosticsItems, Content.mPrefabDiagnosticsItem, parent);
    }

    public static void DestroyDiagnosticsItem(GameObject item)
    {
        Destroy(mDiagnosticsItems, item);
    }

    public static GameObject CreateServiceItem(Transform parent)
    {
        return Create(mServiceItems, Content.mPrefabServiceItem, parent);
    }

    public static void DestroyServiceItem(GameObject item)
    {
        Destroy(mServiceItems, item);
    }

    public static GameObject CreateFacebookItem(Transform parent)
    {
        return Create(mFacebookItems, Content.mPrefabFacebookItem, parent);
    }

    public static void DestroyFacebookItem(GameObject item)
    {
        Destroy(mFacebookItems, item);
    }

    public static GameObject CreateLevelItem(Transform parent)
    {
        return Create(mLevelItems, Content.mPrefabLevelItem, parent);
    }

    public static void DestroyLevelItem(GameObject item)
    {
        Destroy(mLevelItems, item);
    }

    private static GameObject Create(List<GameObject> objects, GameObject prefab, Transform parent)
    {
        GameObject obj = null;
        // The first pooled object is reused; with an empty list the prefab is instantiated.
        if (objects.Count > 0)
        {
            obj = objects[0];
            objects.RemoveAt(0);
            obj.SetActive(true);
        }
        else
        {
            obj = GameObject.Instantiate(prefab);
        }
        // SetParent with false keeps local values, which are then reset so a reused object looks
        // the same as a new one.
        obj.transform.SetParent(parent, false);
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = Vector3.zero;

        // Removes the "(Clone)" suffix that Instantiate adds, so names match the prefab's.
        obj.name = obj.name.Replace("(Clone)", string.Empty);
        return obj;
    }

    private static GameObject Create(List<GameObject> objects, GameObject prefab, Transform parent, string name)
    {
        GameObject obj = objects.Find((GameObject item) => item.name == name);
        if (obj != null)
        {
            objects.Remove(obj);
            obj.SetActive(true);
        }
        else
        {
            obj = GameObject.Instantiate(prefab);
        }
        obj.transform.SetParent(parent, false);
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = Vector3.zero;

        obj.name = obj.name.Replace("(Clone)", string.Empty);
        return obj;
    }

    private static void Destroy(List<GameObject> objects,GameObject obj)
    {
        if(mPool == null)
        {
            // GameObject.Find returns null when no active object is named "Pool", and reading
            // transform then fails.
            mPool = GameObject.Find("Pool").transform;
        }
        obj.transform.SetParent(mPool);
        obj.SetActive(false);
        // An object passed in twice is listed once, so Create cannot hand it out twice.
        if(objects.IndexOf(obj) == -1)
        {
            objects.Add(obj);
        }
    }
}
