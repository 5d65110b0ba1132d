/*
 * Shows one statistics row with an icon, a value and an optional achievement badge showing
 * progress. Set loads the icon, looks up an achievement by code and hides the badge when there is
 * none. SetCount or SetTime then fill in the value and either show the achievement's percent or
 * switch to the finished icon. A click hands the row to the statistics panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class StatisticsItem : MonoBehaviour
{
	[System.NonSerialized]
	public Image mIcon;

	[System.NonSerialized]
	public Image mAchievementIcon;

	[System.NonSerialized]
	public Text mPercent;

	[System.NonSerialized]
	public Text mCount;

	[System.NonSerialized]
	public Achievement mAchievement;

	[System.NonSerialized]
	public ETranslate mTranslate = ETranslate.none;

	void Awake()
	{
		mIcon            = transform.Find("Icon").GetComponent<Image>();
		mAchievementIcon = transform.Find("Achievement").GetComponent<Image>();
		mPercent         = transform.Find("Achievement/Percent").GetComponent<Text>();
		mCount           = transform.Find("Count").GetComponent<Text>();
	}
	
	public void Set(string icon, string code, ETranslate translate)
	{
		mIcon.sprite = Content.GetStatistics(icon);
		mIcon.SetNativeSize();
		
		mAchievement = Achievement.Get(code);
		mTranslate = translate;
		
		mAchievementIcon.gameObject.SetActive(mAchievement == null ? false : true);
	}
	
	public void SetCount(int count)
	{
		mCount.text = Helper.ToNumber(count);
		
		// The percent shows only while mDone is 0. Otherwise, or with no achievement, the badge
		// takes the finished icon and the percent is hidden, and nothing here shows it again.
		if (mAchievement != null && mAchievement.mDone == 0)
		{
			mPercent.text = Helper.ToPercent(mAchievement.mPercent);
		}
		else
		{
			mAchievementIcon.sprite = Content.mIconAchievement;
			mPercent.gameObject.SetActive(false);
		}
	}
	
	public void SetTime(int value)
	{
		// The achievement is shown as in SetCount; only the count reads as hours.
		SetCount(value);
		mCount.text = Helper.ToHoursTime(value);
	}
	
	public void OnClick()
	{
		// Selection is blocked for the whole tutorial.
		if (Tutorial.mActive) return;
		
		Interface.mPanelStatistics.Select(this);
	}
}
