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
			get { return mCurrent ?? (mCurrent = new EventSystem()); }
			set { mCurrent = value; }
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

		public bool raycastTarget { get; set; } = true;

		public virtual void SetNativeSize() { }
	}

	public class MaskableGraphic : Graphic { }

	public class Image : MaskableGraphic
	{
		public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }

		public Sprite sprite { get; set; }
		public Sprite overrideSprite { get { return sprite; } set { sprite = value; } }
		public Type type { get; set; }
		public float fillAmount { get; set; } = 1f;
		public bool preserveAspect { get; set; }

		public override void SetNativeSize()
		{
			if (sprite != null) rectTransform.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
		}
	}

	public class RawImage : MaskableGraphic
	{
		public Texture texture { get; set; }
	}

	public class Text : MaskableGraphic
	{
		private string mText = "";

		public virtual string text { get { return mText; } set { mText = value ?? ""; } }

		public Font font { get; set; }
		public int fontSize { get; set; } = 14;
		public TextAnchor alignment { get; set; }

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

		public virtual float preferredHeight { get { return mText.Split('\n').Length * fontSize * 1.2f; } }
	}

	public struct SpriteState
	{
		public Sprite highlightedSprite { get; set; }
		public Sprite pressedSprite { get; set; }
		public Sprite disabledSprite { get; set; }
	}

	public class Selectable : UIBehaviour
	{
		private Graphic mTargetGraphic;

		public bool interactable { get; set; } = true;

		public Graphic targetGraphic
		{
			get { return mTargetGraphic ?? (mTargetGraphic = gameObject.GetComponent<Image>()); }
			set { mTargetGraphic = value; }
		}

		public Image image { get { return targetGraphic as Image; } set { targetGraphic = value; } }

		public SpriteState spriteState { get; set; }

		public virtual bool IsInteractable() { return interactable; }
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

		public float normalizedValue { get { return maxValue == minValue ? 0 : (mValue - minValue) / (maxValue - minValue); } }
	}

	public class Scrollbar : Selectable
	{
		public float value { get; set; }
		public float size { get; set; }
	}

	public class ScrollRect : UIBehaviour
	{
		public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }

		public MovementType movementType { get; set; } = MovementType.Elastic;
		public bool horizontal { get; set; } = true;
		public bool vertical { get; set; } = true;
		public RectTransform content { get; set; }
		public Vector2 normalizedPosition { get; set; }
		public float horizontalNormalizedPosition { get; set; }
		public float verticalNormalizedPosition { get; set; } = 1f;
		public Vector2 velocity { get; set; }
	}

	public class LayoutElement : UIBehaviour
	{
		public float preferredWidth { get; set; } = -1;
		public float preferredHeight { get; set; } = -1;
		public bool ignoreLayout { get; set; }
	}
}
