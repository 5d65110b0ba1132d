// Stand-in for the engine's runtime services and simple components: Application, Screen, Time, Debug,
// Input and Touch (fed by the host), Physics, Camera, Animator (instant: Show/Hide states send
// Showed/Hided next frame), audio, CanvasGroup, Collider, assets (Resources hands out blank ones)
// and settings enums.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, OSXDashboardPlayer = 4,
		WindowsWebPlayer = 5, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13
	}

	public enum SystemLanguage
	{
		Afrikaans = 0, Arabic = 1, Basque = 2, Belarusian = 3, Bulgarian = 4, Catalan = 5, Chinese = 6,
		Czech = 7, Danish = 8, Dutch = 9, English = 10, Estonian = 11, Faroese = 12, Finnish = 13,
		French = 14, German = 15, Greek = 16, Hebrew = 17, Hungarian = 18, Icelandic = 19, Indonesian = 20,
		Italian = 21, Japanese = 22, Korean = 23, Latvian = 24, Lithuanian = 25, Norwegian = 26,
		Polish = 27, Portuguese = 28, Romanian = 29, Russian = 30, SerboCroatian = 31, Slovak = 32,
		Slovenian = 33, Spanish = 34, Swedish = 35, Thai = 36, Turkish = 37, Ukrainian = 38,
		Vietnamese = 39, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42
	}

	public static class Application
	{
		static string mPersistentDataPath = "./data";

		/// <summary>
		/// Defaults to Android and can be set, unlike Unity, where platform is read-only and
		/// reports the running platform.
		/// </summary>
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;

		public static bool isMobilePlatform
		{
			get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; }
		}

		public static bool runInBackground { get; set; }

		public static int targetFrameRate { get; set; } = -1;

		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;

		/// <summary>The save folder; created when first asked for.</summary>
		public static string persistentDataPath
		{
			get
			{
				// Uses a fixed relative folder that is created on every read, unlike Unity, which
				// gives a platform-specific path.
				Directory.CreateDirectory(mPersistentDataPath);
				return mPersistentDataPath;
			}
			set { mPersistentDataPath = value; }
		}

		/// <summary>
		/// Only prints the address, unlike Unity, which opens it.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("open url: " + url); }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 800;
	}

	public static class Time
	{
		static float mTimeScale = 1f;

		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float timeScale { get { return mTimeScale; } set { mTimeScale = value; } }

		internal static void Reset()
		{
			time = 0;
			deltaTime = 0;
			mTimeScale = 1f;
		}

		internal static void Advance()
		{
			// Each frame advances by the fixed EngineHost.FrameTime scaled by timeScale, unlike
			// Unity, which measures real elapsed time.
			deltaTime = EngineHost.FrameTime * mTimeScale;
			time += deltaTime;
		}
	}

	public static class Debug
	{
		static void Write(string kind, object message)
		{
			// Writes only when EngineHost.Verbose is set, and then to standard error, unlike
			// Unity, which always records the message.
			if (EngineHost.Verbose) Console.Error.WriteLine(kind + message);
		}

		public static void Log(object message) { Write("", message); }
		public static void LogWarning(object message) { Write("warning: ", message); }
		public static void LogError(object message) { Write("error: ", message); }
	}

	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
	}

	/// <summary>Input as the host feeds it: EngineHost.Touch presses on one frame and releases on the next.</summary>
	public static class Input
	{
		internal static GameObject mTarget;
		static bool mTouching;
		static TouchPhase mPhase;
		// A press starts at the middle of the screen; a drag moves it by mDelta a frame.
		static Vector2 mPosition = Point;
		static Vector2 mDelta;

		internal static void Press(GameObject target)
		{
			mTarget = target;
			mTouching = true;
			mPhase = TouchPhase.Began;
			mPosition = Point;
			mDelta = Vector2.zero;
		}

		internal static void Move(Vector2 delta)
		{
			mDelta = delta;
			mPosition += delta;
			mPhase = delta == Vector2.zero ? TouchPhase.Stationary : TouchPhase.Moved;
		}

		internal static void Release()
		{
			mPhase = TouchPhase.Ended;
			mDelta = Vector2.zero;
		}

		internal static void Clear()
		{
			mTarget = null;
			mTouching = false;
			mPosition = Point;
		}

		static Vector2 Point { get { return new Vector2(Screen.width / 2f, Screen.height / 2f); } }

		public static int touchCount { get { return mTouching ? 1 : 0; } }

		public static Touch GetTouch(int index)
		{
			if (index >= touchCount) throw new ArgumentException("Index out of bounds.");
			return new Touch { fingerId = 0, position = mPosition, phase = mPhase, deltaPosition = mDelta, deltaTime = Time.deltaTime };
		}

		public static Vector3 mousePosition { get { return mPosition; } }

		public static bool GetMouseButton(int button) { return button == 0 && mTouching && mPhase != TouchPhase.Ended; }

		public static bool GetMouseButtonDown(int button) { return button == 0 && mTouching && mPhase == TouchPhase.Began; }

		public static bool GetMouseButtonUp(int button) { return button == 0 && mTouching && mPhase == TouchPhase.Ended; }

		/// <summary>
		/// Always 0, unlike Unity, which reads the named axis.
		/// </summary>
		public static float GetAxis(string axisName) { return 0f; }
	}

	public static class Physics
	{
		/// <summary>The stand-in draws nothing: the object the host touched is what the ray hits.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			if (!Object.Alive(Input.mTarget) || !Input.mTarget.activeInHierarchy) return false;
			hitInfo.mCollider = Input.mTarget.GetComponent<Collider>();
			return hitInfo.mCollider.enabled;
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				foreach (Component c in Engine.AllComponents())
					if (c is Camera cam && cam.enabled && cam.gameObject.tag == "MainCamera" && cam.gameObject.activeInHierarchy) return cam;
				return null;
			}
		}

		// The stand-in draws nothing; screen and world points are the same.
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }

		public Vector3 WorldToScreenPoint(Vector3 position) { return position; }

		/// <summary>
		/// Ignores the position and returns a default ray, unlike Unity, which casts from the
		/// camera through that point.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(); }
	}

	/// <summary>Animations are instant: entering the panels' Show/Hide states sends Showed/Hided on the next frame.</summary>
	public class Animator : Behaviour
	{
		internal Dictionary<string, object> mParams = new Dictionary<string, object>();
		internal string mState = "";

		public void SetBool(string name, bool value)
		{
			mParams[name] = value;
			if (name == "state") Event(value ? "Showed" : "Hided");
		}

		public void Play(string stateName) { Enter(stateName); }

		public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime) { Enter(stateName); }

		/// <summary>
		/// Does nothing, unlike Unity, which stops playback.
		/// </summary>
		public void Stop() { }

		void Enter(string stateName)
		{
			mState = stateName;
			if (stateName == "Show") Event("Showed");
			else if (stateName == "Hide") Event("Hided");
		}

		void Event(string message)
		{
			if (enabled) Engine.AnimationEvent(gameObject, message);
		}

		internal void Reset()
		{
			mParams.Clear();
			mState = "";
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public float volume { get; set; } = 1f;
		public bool isPlaying { get; }

		/// <summary>
		/// Plays nothing, unlike Unity, and isPlaying is always false here.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { }
	}

	public class CanvasGroup : Component
	{
		public float alpha { get; set; } = 1f;
		public bool interactable { get; set; } = true;
	}

	public class Canvas : Behaviour { }

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class Renderer : Component
	{
		public Material material { get; set; }
	}

	public class Font : Object { }

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { }
	}

	public class Material : Object
	{
		public Texture mainTexture { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class Sprite : Object
	{
		public Rect rect { get; private set; }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			return new Sprite { rect = rect, name = texture != null ? texture.name : "" };
		}
	}

	public class AsyncOperation : YieldInstruction { }

	/// <summary>Assets are blank placeholders named after the path's last part, one per path and type.</summary>
	public static class Resources
	{
		static Dictionary<string, Object> mLoaded = new Dictionary<string, Object>();

		internal static void Clear() { mLoaded.Clear(); }

		public static Object Load(string path) { return Load(path, typeof(GameObject)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			if (systemTypeInstance == typeof(Object)) systemTypeInstance = typeof(GameObject);
			string key = systemTypeInstance.FullName + ":" + path;
			if (mLoaded.TryGetValue(key, out Object found) && Object.Alive(found)) return found;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			Object asset;
			if (systemTypeInstance == typeof(GameObject)) asset = new GameObject(name, true);
			else if (typeof(Component).IsAssignableFrom(systemTypeInstance)) asset = new GameObject(name, true).GetComponent(systemTypeInstance);
			else
			{
				asset = (Object)Activator.CreateInstance(systemTypeInstance, true);
				asset.name = name;
			}
			mLoaded[key] = asset;
			return asset;
		}

		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}

	public static class QualitySettings
	{
		public static int pixelLightCount { get; set; } = 4;
	}
}
