/*
 * Base for animated UI panels, with a static list of the panels shown. Show activates and
 * registers the panel, sets the animator's state to true and blocks the screen. Hide only sets
 * that state to false. HideSilent or Hided later deactivates and unregisters the panel, and
 * releases the screen block once no panel remains.
 */
using UnityEngine;
using System.Collections.Generic;

public class Panel : MonoBehaviour
{
	public static List<Panel> mShowed = new List<Panel>();

	[System.NonSerialized]
	public Animator mAnimator;

	[System.NonSerialized]
	public RectTransform mRect;
		
	public virtual void Awake ()
	{
		mAnimator = GetComponent<Animator>();
		mRect = gameObject.GetComponent<RectTransform>();
        mRect.anchoredPosition = Vector2.zero;

        gameObject.SetActive(false);
	}

	public virtual void Start () {}
	
	public virtual void Show()
    {
		ShowSilent();
		if (mAnimator) mAnimator.SetBool("state", true);
        Interface.BlockScreen(true);
    }

	public virtual void Showed() { }

    public virtual void Hide()
    {
		if (mAnimator) mAnimator.SetBool("state", false);
        // The hiding panel is still listed, so a count of 1 means it is the last one shown.
        if (mShowed.Count == 1) Interface.BlockScreenAlphaHide();
    }

	public virtual void ShowSilent()
	{
		gameObject.SetActive(true);

		if (mShowed.IndexOf(this) == -1)
			mShowed.Add(this);
	}

	public virtual void HideSilent()
	{
		gameObject.SetActive(false);

		mShowed.Remove(this);

		if (mShowed.Count == 0)
            Interface.BlockScreen(false);
	}
	
	public void Hided() { HideSilent(); }
}
