// Stand-in for the engine's interface layer (UnityEngine.UI, UnityEngine.EventSystems) and the
// UnityEngine.Experimental.Director namespace. The widgets are plain components holding their values;
// nothing is drawn.
using System;
using UnityEngine.EventSystems;

namespace UnityEngine.Experimental.Director
{
	public class DirectorPlayer : Behaviour { }
}

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour
	{
		public virtual bool IsActive() { return isActiveAndEnabled; }
	}

	public class EventSystem : UIBehaviour
	{
		static EventSystem mCurrent;

		public static EventSystem current
		{
			// Creates a detached EventSystem on first use, unlike Unity, which gives null when no
			// EventSystem exists.
			get { return mCurrent ?? (mCurrent = new EventSystem()); }
		}

		/// <summary>True when the host's finger is on a part of the interface (under a Canvas or the "UI" root).</summary>
		public bool IsPointerOverGameObject() { return IsPointerOverGameObject(-1); }

		public bool IsPointerOverGameObject(int pointerId)
		{
			GameObject target = Input.mTarget;
			if (!Object.Alive(target)) return false;
			for (Transform t = target.transform; t != null; t = t.mParent)
			{
				if (t.mGameObject.FindComponent(typeof(Canvas)) != null || t.mGameObject.name.StartsWith("Canvas")) return true;
				if (t.mParent == null && t.mGameObject.name == "UI") return true;
			}
			return false;
		}
	}
}

namespace UnityEngine.UI
{
	public class Graphic : UIBehaviour
	{
		private Color mColor = Color.white;

		public virtual Color color { get { return mColor; } set { mColor = value; } }

		public RectTransform rectTransform { get { return transform as RectTransform; } }

		public virtual void SetNativeSize() { }
	}

	public class MaskableGraphic : Graphic { }

	public class Image : MaskableGraphic
	{
		public Sprite sprite { get; set; }

		public override void SetNativeSize()
		{
			if (sprite != null) rectTransform.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
		}
	}

	public class Text : MaskableGraphic
	{
		private string mText = "";

		public virtual string text { get { return mText; } set { mText = value ?? ""; } }

		public int fontSize { get; set; } = 14;

		/// <summary>A rough measure: half the font size per character of the longest line.</summary>
		public virtual float preferredWidth
		{
			get
			{
				int longest = 0;
				foreach (string line in mText.Split('\n')) longest = Math.Max(longest, line.Length);
				return longest * fontSize * 0.5f;
			}
		}
	}

	public struct SpriteState
	{
		public Sprite pressedSprite { get; set; }
	}

	public class Selectable : UIBehaviour
	{
		private Graphic mTargetGraphic;

		public bool interactable { get; set; } = true;

		public Graphic targetGraphic
		{
			// Falls back to the object's Image, which GetComponent adds if it is missing, unlike
			// Unity, which returns only the graphic assigned.
			get { return mTargetGraphic ?? (mTargetGraphic = gameObject.GetComponent<Image>()); }
		}

		public Image image { get { return targetGraphic as Image; } }

		public SpriteState spriteState { get; set; }
	}

	public class Button : Selectable { }

	public class Toggle : Selectable
	{
		public bool isOn { get; set; }
	}

	public class Slider : Selectable
	{
		private float mValue;

		public float minValue { get; set; } = 0f;
		public float maxValue { get; set; } = 1f;
		public bool wholeNumbers { get; set; }

		public virtual float value
		{
			get { return mValue; }
			set { mValue = Mathf.Clamp(wholeNumbers ? Mathf.Round(value) : value, minValue, maxValue); }
		}
	}

	public class ScrollRect : UIBehaviour
	{
		public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }

		public MovementType movementType { get; set; } = MovementType.Elastic;
		public bool horizontal { get; set; } = true;
	}
}
