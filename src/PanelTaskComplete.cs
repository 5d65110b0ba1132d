/*
 * Popup for a finished task. The title is set once in Start. Set writes the localized description,
 * formatted with the task's count, and the coin reward. OnOk only hides the panel and plays a tap.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelTaskComplete : Panel
{
	Text mCongratulations;
	Text mInfo;
	Text mCoins;

	public override void Awake ()
	{
		base.Awake ();

		mCongratulations = transform.Find ("Congratulations").GetComponent <Text>();
		mInfo = transform.Find ("Info").GetComponent <Text>();
		mCoins = transform.Find ("Coins/Count").GetComponent <Text>();
	}

	public override void Start ()
	{
		base.Start ();

		mCongratulations.text = Localization.Get (ETranslate.CongratulationsTask);
	}

	public void Set (Task task)
	{
		mInfo.text = Localization.Get (task.mData.mTranslate, task.mCount);
		mCoins.text = Helper.ToNumber (task.mCoins);
	}

	public void OnOk ()
	{
		Hide ();
		Audio.Play (SoundType.Tap);
	}
}
