/*
 * Detail view for one statistics item. It copies the item's name, icon and count and, when the
 * item is tied to an achievement, shows the target and progress. UpdateTime refreshes only the
 * playing-time achievement while the panel is visible, and Back returns to the list.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelStatisticsInfo : PanelMain
{
	Text mName;
	Text mInfo;
	Image mIcon;
	Text mCount;
	Image mAchievement;
	Text mAchievementCount;
	Text mAchievementPercent;
	
	StatisticsItem mItem;

    public override void Awake ()
    {
		base.Awake ();

		mName = transform.Find ("Name").GetComponent <Text>();
		mInfo = transform.Find ("Info").GetComponent <Text>();
		mIcon = transform.Find ("Icon").GetComponent <Image>();
		mCount = transform.Find ("Icon/Count").GetComponent <Text>();
		mAchievement = transform.Find ("Achievement").GetComponent <Image>();
		mAchievementCount = transform.Find ("Achievement/Count").GetComponent <Text>();
		mAchievementPercent = transform.Find ("Achievement/Percent").GetComponent <Text>();
    }

	public void Set (StatisticsItem item)
	{
		mItem = item;

		// Items with no achievement use the highscore title, and their info text and achievement
		// block are hidden below.
		mName.text = Localization.Get (mItem.mAchievement != null ? mItem.mAchievement.mTitle : ETranslate.StatsHighscore);
		mInfo.text = Localization.Get (mItem.mTranslate);
		mIcon.sprite = mItem.mIcon.sprite;
		mIcon.SetNativeSize ();

		mCount.text = mItem.mCount.text;

		if (mItem.mAchievement != null)
		{
			mAchievement.gameObject.SetActive (true);
			mInfo.gameObject.SetActive (true);

			// mDone of 0 shows the gray icon with the item's own percent; any other value shows
			// the full icon and a fixed 100%.
			if (mItem.mAchievement.mDone == 0)
			{
				mAchievement.sprite = Content.mIconAchievementBigGray;
				mAchievementPercent.text = mItem.mPercent.text;
			}
			else
			{
				mAchievement.sprite = Content.mIconAchievementBig;
				mAchievementPercent.text = "100%";
			}

			// The target is shown in hours for playing time and as a plain number otherwise.
			mAchievementCount.text = mItem.mAchievement.mType == EAchievement.PlayingTime ? Helper.ToHoursTime (mItem.mAchievement.mCount) : Helper.ToNumber (mItem.mAchievement.mCount);
		}
		else
		{
			mAchievement.gameObject.SetActive (false);
			mInfo.gameObject.SetActive (false);
		}
	}

	public void UpdateTime ()
	{
		// Only the playing-time achievement changes while this panel is open, so other items keep
		// what Set wrote.
		if (isActiveAndEnabled && mItem.mAchievement != null && mItem.mAchievement.mType == EAchievement.PlayingTime)
		{
			mCount.text = Helper.ToHoursTime (Statistics.mPlayingTime);
			mAchievementPercent.text = Helper.ToPercent (mItem.mAchievement.mPercent);
		}
	}

	public override void Back ()
	{
		SelectChildPanelNoHome (Interface.mPanelStatistics.mMain);
	}
}
