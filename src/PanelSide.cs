/*
 * Base for side panels that open and close through an Animator "state" flag and start out
 * inactive. Hide turns off interaction at once. With an enabled Animator the object stays active
 * until Hided is called; without one, HideSilent deactivates it straight away.
 */
using UnityEngine;

public class PanelSide : MonoBehaviour
{
	[System.NonSerialized]public Animator mAnimator;
	CanvasGroup mCanvasGroup;

    public virtual void Awake ()
    {
        mAnimator = GetComponent <Animator>();
        mCanvasGroup = GetComponent <CanvasGroup>();

		gameObject.SetActive (false);
		mCanvasGroup.interactable = false;
    }
	
	public virtual void Show ()
	{
		gameObject.SetActive (true);
		mCanvasGroup.interactable = true;
		if(mAnimator!=null && mAnimator.enabled)
		{
			mAnimator.SetBool ("state", true);
		}
	}

	public virtual void Hide ()
	{
		mCanvasGroup.interactable = false;
		if (mAnimator!=null && mAnimator.enabled)
		{
			mAnimator.SetBool ("state", false);
		}
		else
		{
			HideSilent ();
		}
	}

    public void Hided ()
	{
		gameObject.SetActive (false);
	}

    public virtual void HideSilent ()
	{
		gameObject.SetActive (false);
    }
}
