/*
 * Bottom navigation bar with Home and Back buttons. It forwards each press to the panel PanelMain
 * tracks as selected, and reports the press to the tutorial when the tutorial is running.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelBottom : MonoBehaviour
{
	[System.NonSerialized]
	public Animator mAnimator;
	[System.NonSerialized]
	public Button mBack;
	[System.NonSerialized]
	public Button mHome;

	public void Awake()
	{
		mAnimator = GetComponent<Animator>(); 
		mHome = transform.FindChild("Home").GetComponent<Button>(); 
		mBack = transform.FindChild("Back").GetComponent<Button>(); 

		// The bar starts hidden. Show reactivates the object, while Hide only flips the animator
		// flag and leaves the object active.
		gameObject.SetActive(false);
	}

	public void Show()
	{
		gameObject.SetActive(true);
		mAnimator.SetBool("state", true);
	}

	public void Hide()
	{
		mAnimator.SetBool("state", false);
	}

	public void SetHomeActive(bool state)
	{
		mHome.gameObject.SetActive(state);
	}

	public void OnHome()
	{
		PanelMain.mSelected.Home();

		Audio.Play(SoundType.Tap);

		if (Tutorial.mActive)
		{
			Tutorial.SetNext("Home");
		}
	}

	public void OnBack()
	{
		Audio.Play(SoundType.Tap);

		// A selected child panel takes the Back press ahead of its parent panel.
		if (PanelMain.mChildSelected != null)
		{
			PanelMain.mChildSelected.Back();
		}
		else
		{
			PanelMain.mSelected.Back();
		}

		if (Tutorial.mActive)
		{
			Tutorial.SetNext("Back");
		}
	}

	public void HideSilent()
	{
		mHome.gameObject.SetActive(false);
		PanelMain.mSelected.SelectChildPanel(null);
	}
}
