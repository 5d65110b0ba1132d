// Stand-in for the engine's player loop: the scene graph, the lifecycle messages (found by name on
// instance methods only), coroutines, SendMessage, instant animation events, end-of-frame Destroy,
// and EngineHost, the control API the host and the tests drive it through.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Host")]

namespace UnityEngine
{
	/// <summary>The host's controls: frames, game time, input and application events.</summary>
	public static class EngineHost
	{
		/// <summary>One line per exception thrown by a game message (the engine logs them and goes on).</summary>
		public static List<string> Errors = new List<string>();

		/// <summary>When set, Debug.Log and friends print to standard error.</summary>
		public static bool Verbose;

		public const float FrameTime = 1f / 30f;

		public static void Reset() { Engine.Reset(); }

		public static void Frame() { Engine.Frame(); }

		public static void Wait(float seconds)
		{
			int frames = (int)Math.Round(seconds / FrameTime);
			for (int i = 0; i < frames; i++) Engine.Frame();
		}

		public static void Touch(GameObject target) { Drag(target, Vector2.zero, 0); }

		/// <summary>A finger presses on the target, moves by delta in equal steps over the given frames, and lifts.</summary>
		public static void Drag(GameObject target, Vector2 delta, int frames)
		{
			Input.Press(target);
			Engine.Frame();
			for (int i = 0; i < frames; i++)
			{
				Input.Move(delta / frames);
				Engine.Frame();
			}
			Input.Release();
			Engine.Frame();
			Input.Clear();
		}

		public static void ApplicationPause(bool pause)
		{
			foreach (MonoBehaviour mb in Engine.Behaviours())
				Engine.Message(mb, "OnApplicationPause", pause);
		}

		public static void ApplicationQuit()
		{
			foreach (MonoBehaviour mb in Engine.Behaviours())
				Engine.Message(mb, "OnApplicationQuit");
		}
	}

	internal static class Engine
	{
		static List<GameObject> mRoots = new List<GameObject>();
		static List<MonoBehaviour> mBehaviours = new List<MonoBehaviour>();
		static List<Coroutine> mCoroutines = new List<Coroutine>();
		static List<Object> mDestroy = new List<Object>();
		static List<KeyValuePair<GameObject, string>> mEvents = new List<KeyValuePair<GameObject, string>>();
		static int mFrame;

		internal static void Reset()
		{
			foreach (GameObject g in AllObjects())
			{
				g.mDestroyed = true;
				foreach (Component c in g.mComponents) c.mDestroyed = true;
			}
			mRoots.Clear();
			mBehaviours.Clear();
			mCoroutines.Clear();
			mDestroy.Clear();
			mEvents.Clear();
			mFrame = 0;
			Time.Reset();
			Input.Clear();
			Resources.Clear();
			EngineHost.Errors.Clear();
		}

		// ---- scene graph ----

		internal static void AddRoot(GameObject g) { mRoots.Add(g); }

		internal static List<Transform> RootList()
		{
			var list = new List<Transform>();
			foreach (GameObject g in mRoots) list.Add(g.transform);
			return list;
		}

		internal static void Reparent(Transform t, Transform parent)
		{
			if (t.mParent == parent) return;
			GameObject g = t.mGameObject;
			Transition(g, () =>
			{
				if (t.mParent != null) t.mParent.mChildren.Remove(t);
				else mRoots.Remove(g);
				t.mParent = parent;
				if (parent != null) parent.mChildren.Add(t);
				else mRoots.Add(g);
				bool asset = parent != null && parent.mGameObject.mAsset;
				foreach (GameObject o in Tree(g)) o.mAsset = asset;
			});
		}

		/// <summary>Makes a change to an object tree, then sends the activation messages it calls for.</summary>
		static void Transition(GameObject g, Action change)
		{
			var before = new List<KeyValuePair<GameObject, bool>>();
			foreach (GameObject o in Tree(g)) before.Add(new KeyValuePair<GameObject, bool>(o, o.activeInHierarchy));
			change();
			foreach (var p in before)
				if (!p.Key.mDestroyed && p.Key.activeInHierarchy != p.Value) Activated(p.Key, !p.Value);
		}

		internal static IEnumerable<GameObject> Tree(GameObject g)
		{
			yield return g;
			foreach (Transform c in g.transform.mChildren.ToArray())
				foreach (GameObject o in Tree(c.mGameObject))
					yield return o;
		}

		internal static IEnumerable<GameObject> AllObjects()
		{
			foreach (GameObject r in mRoots.ToArray())
				foreach (GameObject o in Tree(r))
					yield return o;
		}

		internal static IEnumerable<Component> AllComponents()
		{
			foreach (GameObject g in AllObjects())
				foreach (Component c in g.mComponents.ToArray())
					if (!c.mDestroyed) yield return c;
		}

		internal static List<MonoBehaviour> Behaviours()
		{
			var list = new List<MonoBehaviour>();
			foreach (MonoBehaviour mb in mBehaviours.ToArray())
				if (!mb.mDestroyed) list.Add(mb);
			return list;
		}

		/// <summary>GameObject.Find: a '/'-separated path from a root.</summary>
		internal static Transform FindPath(string path, bool create)
		{
			path = path.TrimStart('/');
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			Transform root = null;
			// Unity's GameObject.Find returns only active objects, and for a name without '/' it
			// searches the whole scene. Here inactive objects match as well, and the first name is
			// looked up among the root objects only.
			foreach (GameObject g in mRoots)
				if (!g.mDestroyed && g.name == first) { root = g.transform; break; }
			if (root == null)
			{
				if (!create) return null;
				root = new GameObject(first).transform;
			}
			return slash < 0 ? root : FindChildPath(root, path.Substring(slash + 1), create);
		}

		internal static Transform FindChildPath(Transform t, string path, bool create)
		{
			foreach (string part in path.Split('/'))
			{
				if (part.Length == 0) continue;
				Transform found = null;
				foreach (Transform c in t.mChildren)
					if (!c.mGameObject.mDestroyed && c.mGameObject.name == part) { found = c; break; }
				if (found == null)
				{
					if (!create) return null;
					GameObject g = new GameObject(part, t.mGameObject.mAsset);
					if (!g.mAsset) mRoots.Remove(g);
					g.transform.mParent = t;
					t.mChildren.Add(g.transform);
					found = g.transform;
				}
				t = found;
			}
			return t;
		}

		// ---- Instantiate ----

		internal static Object Clone(Object original)
		{
			if (original is GameObject g)
			{
				GameObject copy = CloneTree(g, null);
				copy.name = g.name + "(Clone)";
				Transition(copy, () =>
				{
					mRoots.Add(copy);
					foreach (GameObject o in Tree(copy)) o.mAsset = false;
				});
				return copy;
			}
			if (original is Component c)
			{
				var copy = (GameObject)Clone(c.mGameObject);
				int index = c.mGameObject.mComponents.IndexOf(c);
				return copy.mComponents[index];
			}
			var clone = (Object)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
			clone.name = original.name + "(Clone)";
			return clone;
		}

		// Copies the object tree as an asset (no messages), with fresh components of the same types.
		static GameObject CloneTree(GameObject g, Transform parent)
		{
			var copy = new GameObject(g.name, true);
			copy.mActiveSelf = g.mActiveSelf;
			copy.tag = g.tag;
			Transform t = copy.transform, from = g.transform;
			t.localPosition = from.localPosition;
			t.localRotation = from.localRotation;
			t.localScale = from.localScale;
			var rt = (RectTransform)t;
			var rf = (RectTransform)from;
			rt.anchoredPosition = rf.anchoredPosition;
			rt.sizeDelta = rf.sizeDelta;
			if (parent != null)
			{
				t.mParent = parent;
				parent.mChildren.Add(t);
			}
			// Each copied component is a new instance of the same type with only its constructor
			// defaults. The original's field values are not carried over, as Unity's Instantiate
			// would carry its serialized fields.
			foreach (Component c in g.mComponents)
				if (!c.mDestroyed && !(c is Transform)) Add(copy, c.GetType(), false);
			foreach (Transform child in from.mChildren)
				if (!child.mGameObject.mDestroyed) CloneTree(child.mGameObject, t);
			return copy;
		}

		// ---- components and lifecycle ----

		internal static Component Add(GameObject g, Type type, bool materialised)
		{
			if (typeof(Transform).IsAssignableFrom(type)) return g.transform;
			var c = (Component)Activator.CreateInstance(type, true);
			c.mGameObject = g;
			g.mComponents.Add(c);
			if (c is MonoBehaviour mb)
			{
				// The interface widgets have no messages: they are not scheduled.
				if (!(mb is EventSystems.UIBehaviour) || type.Assembly != typeof(Engine).Assembly) mBehaviours.Add(mb);
				if (!g.mAsset && (materialised || g.activeInHierarchy))
				{
					Awake(mb);
					if (g.activeInHierarchy && mb.enabled && !mb.mDestroyed) Enable(mb);
				}
			}
			return c;
		}

		internal static void Enable(MonoBehaviour mb)
		{
			if (mb.mOnEnabled) return;
			mb.mOnEnabled = true;
			Message(mb, "OnEnable");
		}

		internal static void Disable(MonoBehaviour mb)
		{
			if (!mb.mOnEnabled) return;
			mb.mOnEnabled = false;
			Message(mb, "OnDisable");
		}

		static void Awake(MonoBehaviour mb)
		{
			if (mb.mAwoken) return;
			mb.mAwoken = true;
			Message(mb, "Awake");
		}

		internal static void SetActive(GameObject g, bool value)
		{
			if (g.mActiveSelf == value) return;
			Transition(g, () => g.mActiveSelf = value);
		}

		static void Activated(GameObject o, bool active)
		{
			if (o.mAsset) return;
			foreach (Component c in o.mComponents.ToArray())
			{
				if (c.mDestroyed) continue;
				if (c is MonoBehaviour mb)
				{
					if (active)
					{
						if (!o.activeInHierarchy) return;
						Awake(mb);
						if (mb.enabled && o.activeInHierarchy) Enable(mb);
					}
					else
					{
						Disable(mb);
						StopCoroutines(mb);
					}
				}
				else if (c is Animator a && !active) a.Reset();
			}
		}

		internal static void QueueDestroy(Object obj)
		{
			if (obj is null || obj.mDestroyed) return;
			if (!mDestroy.Contains(obj)) mDestroy.Add(obj);
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj is null || obj.mDestroyed) return;
			if (obj is GameObject g)
			{
				if (g.activeInHierarchy) SetActive(g, false);
				var all = new List<GameObject>(Tree(g));
				foreach (GameObject o in all)
					foreach (Component c in o.mComponents.ToArray())
						DestroyComponent(c);
				if (g.transform.mParent != null) g.transform.mParent.mChildren.Remove(g.transform);
				else mRoots.Remove(g);
				foreach (GameObject o in all) o.mDestroyed = true;
			}
			else if (obj is Component c)
			{
				if (c is Transform) { DestroyNow(c.mGameObject); return; }
				if (c is MonoBehaviour mb) Disable(mb);
				DestroyComponent(c);
				c.mGameObject.mComponents.Remove(c);
			}
			else obj.mDestroyed = true;
		}

		static void DestroyComponent(Component c)
		{
			if (c.mDestroyed) return;
			if (c is MonoBehaviour mb)
			{
				StopCoroutines(mb);
				if (mb.mAwoken) Message(mb, "OnDestroy");
				mBehaviours.Remove(mb);
			}
			c.mDestroyed = true;
		}

		// ---- messages ----

		static Dictionary<(Type, string, int), MethodInfo> mMethods = new Dictionary<(Type, string, int), MethodInfo>();

		/// <summary>An instance method by name, public or not, declared on the type or a base; argCount -1 for any.</summary>
		internal static MethodInfo FindMethod(Type type, string name, int argCount)
		{
			var key = (type, name, argCount);
			if (mMethods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name || m.IsGenericMethodDefinition) continue;
					if (argCount >= 0 && m.GetParameters().Length != argCount) continue;
					found = m;
					break;
				}
				if (found != null) break;
			}
			mMethods[key] = found;
			return found;
		}

		internal static bool Message(MonoBehaviour mb, string name, params object[] args)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, args.Length);
			if (m == null) return false;
			Call(mb, m, args);
			return true;
		}

		internal static object Call(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try
			{
				object result = m.Invoke(mb, args);
				// Unity runs a returned IEnumerator as a coroutine only for Start and event
				// messages, and it reports an error for Update or Awake. Here any message or
				// SendMessage target that returns one is started as a coroutine, unless the method
				// is named GetEnumerator.
				if (result is IEnumerator e && m.Name != "GetEnumerator") StartCoroutine(mb, e);
				return result;
			}
			catch (TargetInvocationException ex)
			{
				Report(mb, m.Name, ex.InnerException ?? ex);
				return null;
			}
		}

		internal static void Report(object where, string method, Exception ex)
		{
			string frame = "";
			if (ex.StackTrace != null)
			{
				string first = ex.StackTrace.Split('\n')[0].Trim();
				frame = " " + first;
			}
			string line = "exception in " + where.GetType().Name + "." + method + ": " + ex.GetType().Name + ": " + ex.Message + frame;
			EngineHost.Errors.Add(line);
			Console.Error.WriteLine(line);
		}

		static object Convert(object value, Type to)
		{
			if (value == null || to.IsInstanceOfType(value)) return value;
			// Unity's SendMessage passes the value only to a parameter of a matching type. Here a
			// value of any other type is turned into invariant-culture text and converted: the
			// string "3" reaches an int parameter as 3, and a number or a member name (case
			// ignored) reaches an enum parameter. A failed conversion is reported and that
			// component is skipped.
			string s = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
			if (to.IsEnum) return int.TryParse(s, out int n) ? Enum.ToObject(to, n) : Enum.Parse(to, s, true);
			if (to == typeof(string)) return s;
			return System.Convert.ChangeType(s, to, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>SendMessage: every component of the object with a method of that name; returns how many received it.</summary>
		internal static int SendMessage(GameObject g, string name, object value, bool hasValue)
		{
			int count = 0;
			foreach (Component c in g.mComponents.ToArray())
			{
				if (c.mDestroyed || !(c is MonoBehaviour mb)) continue;
				MethodInfo m = hasValue ? (FindMethod(mb.GetType(), name, 1) ?? FindMethod(mb.GetType(), name, 0)) : FindMethod(mb.GetType(), name, 0);
				if (m == null) continue;
				object[] args = null;
				if (m.GetParameters().Length == 1)
				{
					try { args = new object[] { Convert(value, m.GetParameters()[0].ParameterType) }; }
					catch (Exception ex) { Report(mb, name, ex); continue; }
				}
				count++;
				Call(mb, m, args);
			}
			return count;
		}

		/// <summary>An animation event: sent to the object's components on the next frame, while it is active.</summary>
		internal static void AnimationEvent(GameObject g, string message)
		{
			if (g.activeInHierarchy) mEvents.Add(new KeyValuePair<GameObject, string>(g, message));
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null) return null;
			var co = new Coroutine { mOwner = owner };
			co.mStack.Push(routine);
			mCoroutines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			co.mWaitTime = -1;
			co.mWaitEndOfFrame = false;
			co.mWaitFor = null;
			while (!co.mDone && co.mStack.Count > 0)
			{
				IEnumerator e = co.mStack.Peek();
				bool next;
				try { next = e.MoveNext(); }
				catch (Exception ex)
				{
					Report(co.mOwner, "coroutine", ex);
					Finish(co);
					return;
				}
				if (!next) { co.mStack.Pop(); continue; }
				object y = e.Current;
				if (y is IEnumerator nested) { co.mStack.Push(nested); continue; }
				if (y is WaitForSeconds w) co.mWaitTime = Time.time + w.mSeconds;
				else if (y is WaitForEndOfFrame) co.mWaitEndOfFrame = true;
				else if (y is Coroutine other) co.mWaitFor = other;
				co.mWaitFrame = mFrame + 1;
				return;
			}
			Finish(co);
		}

		static void Finish(Coroutine co)
		{
			co.mDone = true;
			mCoroutines.Remove(co);
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine co in mCoroutines.ToArray())
				if (ReferenceEquals(co.mOwner, owner)) Finish(co);
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in mCoroutines.ToArray())
			{
				if (co.mDone || co.mWaitEndOfFrame != endOfFrame) continue;
				if (co.mOwner.mDestroyed) { Finish(co); continue; }
				if (!endOfFrame && co.mWaitFrame > mFrame) continue;
				if (co.mWaitTime >= 0 && Time.time < co.mWaitTime) continue;
				if (co.mWaitFor != null && !co.mWaitFor.mDone) continue;
				Step(co);
			}
		}

		// ---- the frame ----

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.mDestroyed && mb.enabled && mb.mAwoken && mb.gameObject.activeInHierarchy;
		}

		internal static void Frame()
		{
			mFrame++;
			Time.Advance();

			var events = mEvents.ToArray();
			mEvents.Clear();

			foreach (MonoBehaviour mb in Behaviours())
			{
				if (!Runs(mb) || mb.mStarted) continue;
				mb.mStarted = true;
				Message(mb, "Start");
			}
			foreach (MonoBehaviour mb in Behaviours())
				if (Runs(mb) && mb.mStarted) Message(mb, "Update");

			RunCoroutines(false);

			foreach (var ev in events)
				if (!ev.Key.mDestroyed && ev.Key.activeInHierarchy) SendMessage(ev.Key, ev.Value, null, false);

			foreach (MonoBehaviour mb in Behaviours())
				if (Runs(mb) && mb.mStarted) Message(mb, "LateUpdate");

			RunCoroutines(true);

			while (mDestroy.Count > 0)
			{
				var list = mDestroy.ToArray();
				mDestroy.Clear();
				foreach (Object o in list) DestroyNow(o);
			}
		}
	}
}
