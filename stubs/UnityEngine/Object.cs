// Stand-in for the engine's object model: Object, Component, Behaviour, MonoBehaviour, GameObject,
// Transform and RectTransform, with the scene materialising on lookup.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private string mName = "";
		internal bool mDestroyed;

		public virtual string name { get { return mName; } set { mName = value ?? ""; } }

		internal static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.mDestroyed; }

		public static implicit operator bool(Object exists) { return Alive(exists); }

		public static bool operator ==(Object x, Object y)
		{
			bool xa = Alive(x), ya = Alive(y);
			if (!xa || !ya) return xa == ya;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public override bool Equals(object o) { return o is Object other ? this == other : (o == null && !Alive(this)); }

		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		public static Object Instantiate(Object original) { return Engine.Clone(original); }

		public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original); }

		public static void Destroy(Object obj) { Engine.QueueDestroy(obj); }

		public static void DestroyObject(Object obj) { Engine.QueueDestroy(obj); }

		/// <summary>
		/// Does nothing in this stub, unlike Unity, which keeps the target alive across scene
		/// loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { }
	}

	public class Component : Object
	{
		internal GameObject mGameObject;

		public GameObject gameObject { get { return mGameObject; } }

		public Transform transform { get { return mGameObject.transform; } }

		public override string name { get { return mGameObject.name; } set { mGameObject.name = value; } }

		public T GetComponent<T>() { return mGameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		private bool mEnabled = true;

		public bool enabled
		{
			get { return mEnabled; }
			set
			{
				if (mEnabled == value) return;
				mEnabled = value;
				if (this is MonoBehaviour mb && Alive(gameObject))
				{
					if (value && gameObject.activeInHierarchy && mb.mAwoken) Engine.Enable(mb);
					else if (!value) Engine.Disable(mb);
				}
			}
		}

		public bool isActiveAndEnabled { get { return mEnabled && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool mAwoken;
		internal bool mStarted;
		internal bool mOnEnabled;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

		public void StopAllCoroutines() { Engine.StopCoroutines(this); }
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour mOwner;
		internal Stack<IEnumerator> mStack = new Stack<IEnumerator>();
		internal bool mDone;
		internal int mWaitFrame;          // resume at a frame >= this
		internal float mWaitTime = -1;    // resume when Time.time >= this
		internal bool mWaitEndOfFrame;
		internal Coroutine mWaitFor;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float mSeconds;
		public WaitForSeconds(float seconds) { mSeconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class GameObject : Object
	{
		internal List<Component> mComponents = new List<Component>();
		internal bool mActiveSelf = true;
		internal bool mAsset;
		private Transform mTransform;

		public string tag = "Untagged";

		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			mAsset = asset;
			// Every GameObject here gets a RectTransform as its transform, unlike Unity, where a
			// new GameObject gets a plain Transform.
			mTransform = new RectTransform();
			mTransform.mGameObject = this;
			mComponents.Add(mTransform);
			if (!asset) Engine.AddRoot(this);
		}

		public Transform transform { get { return mTransform; } }

		public bool activeSelf { get { return mActiveSelf; } }

		public bool activeInHierarchy
		{
			get
			{
				if (mAsset || mDestroyed) return false;
				for (Transform t = mTransform; t != null; t = t.mParent)
					if (!t.mGameObject.mActiveSelf) return false;
				return true;
			}
		}

		public void SetActive(bool value) { Engine.SetActive(this, value); }

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in mComponents)
				if (!c.mDestroyed && type.IsInstanceOfType(c)) return c;
			// The scene would have held it: materialise.
			if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type.IsInterface) return null;
			// A missing component is added rather than returned as null, unlike Unity, whose
			// GetComponent gives null when none is found.
			return Engine.Add(this, type, true);
		}

		internal Component FindComponent(Type type)
		{
			foreach (Component c in mComponents)
				if (!c.mDestroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}

		public T[] GetComponents<T>()
		{
			var list = new List<T>();
			foreach (Component c in mComponents)
				if (!c.mDestroyed && c is T t) list.Add(t);
			return list.ToArray();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type componentType) { return Engine.Add(this, componentType, false); }

		public void SendMessage(string methodName, object value)
		{
			if (Engine.SendMessage(this, methodName, value, true) == 0) Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
		}

		public static GameObject Find(string name) { return Engine.FindPath(name, true)?.mGameObject; }
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform mParent;
		internal List<Transform> mChildren = new List<Transform>();
		private Vector3 mLocalPosition = Vector3.zero;
		private Quaternion mLocalRotation = Quaternion.identity;
		private Vector3 mLocalScale = Vector3.one;

		public Transform parent { get { return mParent; } set { SetParent(value, true); } }

		public Vector3 localPosition { get { return mLocalPosition; } set { mLocalPosition = value; } }

		public Quaternion localRotation { get { return mLocalRotation; } set { mLocalRotation = value; } }

		public Vector3 localScale { get { return mLocalScale; } set { mLocalScale = value; } }

		public Vector3 lossyScale
		{
			get { return mParent == null ? mLocalScale : Vector3.Scale(mParent.lossyScale, mLocalScale); }
		}

		public Vector3 position
		{
			get { return mParent == null ? mLocalPosition : mParent.TransformPoint(mLocalPosition); }
			set { mLocalPosition = mParent == null ? value : mParent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return mParent == null ? mLocalRotation : mParent.rotation * mLocalRotation; }
			set { mLocalRotation = mParent == null ? value : Quaternion.Inverse(mParent.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }


		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 s = lossyScale;
			Vector3 v = Quaternion.Inverse(rotation) * (p - position);
			return new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);
		}

		public void SetParent(Transform parent) { SetParent(parent, true); }

		public void SetParent(Transform parent, bool worldPositionStays)
		{
			Vector3 pos = position;
			Quaternion rot = rotation;
			Engine.Reparent(this, parent);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
			}
		}

		public void SetAsFirstSibling() { SetSiblingIndex(0); }

		public int GetSiblingIndex() { return Siblings().IndexOf(this); }

		public void SetSiblingIndex(int index)
		{
			List<Transform> list = Siblings();
			list.Remove(this);
			list.Insert(Math.Max(0, Math.Min(index, list.Count)), this);
		}

		private List<Transform> Siblings() { return mParent != null ? mParent.mChildren : Engine.RootList(); }

		/// <summary>Finds the child at a '/'-separated path, creating what is missing (the scene materialises on lookup).</summary>
		public Transform Find(string name) { return Engine.FindChildPath(this, name, true); }

		public Transform FindChild(string name) { return Find(name); }

		public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }

		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			Vector3 dir = worldPosition - position;
			if (dir.sqrMagnitude > 0) rotation = Quaternion.LookRotation(dir, worldUp);
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}

		public void Translate(Vector3 translation) { position = position + rotation * translation; }

		public IEnumerator GetEnumerator() { return mChildren.ToArray().GetEnumerator(); }
	}

	public sealed class RectTransform : Transform
	{
		public Vector2 anchoredPosition { get; set; }
		public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

		public Rect rect
		{
			get { return new Rect(-sizeDelta.x * pivot.x, -sizeDelta.y * pivot.y, sizeDelta.x, sizeDelta.y); }
		}
	}
}
