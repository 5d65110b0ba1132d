/*
 * Shows a popup announcing a completed achievement. Awake caches the three text children, Start
 * fills the fixed heading once, Set writes the achievement's localized title and description each
 * time it is called, and OnOk closes the popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelAchievementComplete : Panel
{
	private Text mCongratulations;
	private Text mTitle;
	private Text mInfo;

	public override void Awake()
	{
		base.Awake();
		
		mCongratulations = transform.Find("Congratulations").GetComponent<Text>();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mInfo = transform.Find("Info").GetComponent<Text>();
	}

	public override void Start()
	{
		base.Start();
		mCongratulations.text = Localization.Get(ETranslate.AchComplete);
	}

	public void Set(Achievement achievement)
	{
		mTitle.text = Localization.Get(achievement.mTitle);
		mInfo.text = Localization.Get(achievement.mInfo);
	}

	public void OnOk()
	{
		Hide();
		Audio.Play(SoundType.Tap);
	}
}
