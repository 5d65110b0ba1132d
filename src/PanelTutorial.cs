/*
 * Tutorial hint box, moved onto its anchor and made inactive at startup. Show activates it and
 * sets the Animator state to true. Hide only clears that state, and deactivation is left to Hided.
 * SetInfo and SetContinue write localized texts into its two labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelTutorial : MonoBehaviour
{
	Animator mAnimator;
	RectTransform mRect;
	Text mInfo;
	Text mContinue;

	void Awake ()
	{
		mAnimator = GetComponent <Animator>();
		mRect = gameObject.GetComponent <RectTransform>();
		mInfo = transform.Find ("Info").GetComponent <Text>();
		mContinue = transform.Find ("Continue").GetComponent <Text>();

		// Resetting the anchored position places the box on its anchor wherever it was left in the
		// editor.
		mRect.anchoredPosition = Vector2.zero;
		gameObject.SetActive (false);
	}

	public void Show ()
	{
		gameObject.SetActive (true);
        mAnimator.SetBool ("state", true);
    }

    public void Showed ()
	{
	}

	public void Hide ()
	{
		mAnimator.SetBool ("state", false);
	}

	/// <summary>
	/// Called at the end of the hide animation; deactivates the object.
	/// </summary>
	public void Hided ()
	{
		gameObject.SetActive (false);
	}

	public void SetInfo (ETranslate text)
	{
		mInfo.text = Localization.Get (text);
	}

	public void SetContinue (ETranslate text)
	{
		mContinue.text = Localization.Get (text);
	}
}
