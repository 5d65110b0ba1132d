/*
 * Statistics screen made of a list of items and a detail child panel. Awake builds one
 * StatisticsItem per tracked figure under the list content and keeps them in mItems in display
 * order. Show refreshes every count from Statistics, makes this the selected main panel, opens the
 * list child and disables the top bar buttons, which Hide turns back on. Selecting an item fills
 * the info child and switches to it.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanelStatistics : PanelMain
{
	[System.NonSerialized]public PanelStatisticsMain mMain;
	[System.NonSerialized]public PanelStatisticsInfo mInfo;

	RectTransform mItemsContent;

	StatisticsItem mHighscore;
	StatisticsItem mTasks;
	StatisticsItem mServices;
	StatisticsItem mServicesFast;
	StatisticsItem mServicesCarTown;
	StatisticsItem mServicesCarVan;
	StatisticsItem mServicesCarFamily;
	StatisticsItem mServicesCarSport;
	StatisticsItem mServicesCarJeep;
	StatisticsItem mServicesCarPickup;
	StatisticsItem mCash;
	StatisticsItem mCoins;
	StatisticsItem mPlayerPoints;
	StatisticsItem mWorkshopPoints;
	StatisticsItem mRepaired;
	StatisticsItem mReplaced;
	StatisticsItem mVulcanized;
	StatisticsItem mDiagnosed;
	StatisticsItem mPlayingTime;

	[System.NonSerialized]public List <StatisticsItem> mItems = new List <StatisticsItem>();

    public override void Awake ()
    {
		mMain = transform.Find ("Main").GetComponent <PanelStatisticsMain>();
		mInfo = transform.Find ("Info").GetComponent <PanelStatisticsInfo>();
		// The content must be found before the AddItem calls below, because each new item is
		// parented under it.
		mItemsContent = transform.Find ("Main/Items/Viewport/Content").GetComponent <RectTransform>();

        base.Awake ();

		// The order of these calls sets the order on screen, since each item is added under the
		// content in turn. Each call passes an icon name, a code and a translation key to
		// StatisticsItem.Set.
		mHighscore = AddItem ("Highscore", "X", ETranslate.StatsHighscore);
		mTasks = AddItem ("Tasks", "T", ETranslate.StatsTasks);
		mServices = AddItem ("Services", "SE", ETranslate.StatsServices);
		mServicesFast = AddItem ("ServicesFast", "SF", ETranslate.StatsServicesFast);
        mServicesCarTown = AddItem("CarTown", "SCT", ETranslate.StatsServicesCarTown);
        mServicesCarVan = AddItem("CarVan", "SCV", ETranslate.StatsServicesCarVan);
        mServicesCarFamily = AddItem("CarFamily", "SCF", ETranslate.StatsServicesCarFamily);
        mServicesCarSport = AddItem("CarSport", "SCS", ETranslate.StatsServicesCarSport);
        mServicesCarJeep = AddItem("CarJeep", "SCJ", ETranslate.StatsServicesCarJeep);
        mServicesCarPickup = AddItem("CarPickup", "SCP", ETranslate.StatsServicesCarPickup);
		mCash = AddItem ("Cash", "CA", ETranslate.StatsCash);
		mCoins = AddItem ("Coins", "CO", ETranslate.StatsCoins);
		mPlayerPoints = AddItem ("PlayerPoints", "PP", ETranslate.StatsPlayerPoints);
		mWorkshopPoints = AddItem ("WorkshopPoints", "WP", ETranslate.StatsWorkshopPoints);
		mRepaired = AddItem ("Repaired", "RA", ETranslate.StatsRepaired);
		mReplaced = AddItem ("Replaced", "RL", ETranslate.StatsReplaced);
		mVulcanized = AddItem ("Vulcanized", "VU", ETranslate.StatsVulcanized);
		mDiagnosed = AddItem ("Diagnosed", "DI", ETranslate.StatsDiagnosed);
		mPlayingTime = AddItem ("PlayingTime", "PT", ETranslate.StatsPlayingTime);
	}

    public override void Show ()
	{
		base.Show ();

		// Counts are refreshed on every open, so the list shows current values.
		Set ();

		PanelMain.mSelected = this;
		mMain.gameObject.SetActive (true);

		SelectChildPanelNoHome (mMain);
		// The top buttons stay locked while this screen is open; Hide unlocks them.
		Interface.mPanelTop.SetButtons (false);

		// During the tutorial, opening this screen moves it on to the "Statistics" step.
		if (Tutorial.mActive)
		{
			Tutorial.SetNext ("Statistics");
		}
	}

	public override void Hide ()
	{
		base.Hide ();

		Interface.mPanelTop.SetButtons (true);
	}

	StatisticsItem AddItem (string icon, string code, ETranslate translate)
	{
		// Each item is a new prefab instance. It is reparented without keeping world position, and
		// its scale and position are reset so the content layout places it.
		GameObject itemObject = Instantiate (Content.mPrefabStatisticsItem);

		StatisticsItem item = itemObject.GetComponent <StatisticsItem>();
		item.Set (icon, code, translate);

		item.transform.SetParent (mItemsContent, false);
		item.transform.localScale = Vector3.one;
		item.transform.localPosition = Vector3.zero;

		mItems.Add (item);
		return item;
	}

	public override void Set ()
	{
		mHighscore.SetCount (Statistics.mHighscore);
		mTasks.SetCount (Statistics.mTasks);
		mServices.SetCount (Statistics.mServices);
		mServicesFast.SetCount (Statistics.mServicesFast);
        mServicesCarTown.SetCount(Statistics.mServicesCarTown);
        mServicesCarVan.SetCount(Statistics.mServicesCarVan);
        mServicesCarFamily.SetCount(Statistics.mServicesCarFamily);
        mServicesCarSport.SetCount(Statistics.mServicesCarSport);
        mServicesCarJeep.SetCount(Statistics.mServicesCarJeep);
        mServicesCarPickup.SetCount(Statistics.mServicesCarPickup);
        mCash.SetCount (Statistics.mCash);
		mCoins.SetCount (Statistics.mCoins);
		mPlayerPoints.SetCount (Statistics.mPlayerPoints);
		mWorkshopPoints.SetCount (Statistics.mWorkshopPoints);
		mRepaired.SetCount (Statistics.mRepaired);
		mReplaced.SetCount (Statistics.mReplaced);
		mVulcanized.SetCount (Statistics.mVulcanized);
		mDiagnosed.SetCount (Statistics.mDiagnosed);
		// Playing time is the only figure written as a time rather than a count.
		mPlayingTime.SetTime (Statistics.mPlayingTime);
	}

	public void UpdateTime ()
	{
		// Skips the refresh while the panel isn't active; Set brings the value up to date on the
		// next Show.
		if (isActiveAndEnabled)
		{
			mPlayingTime.SetTime (Statistics.mPlayingTime);
		}
	}

	public void Select (StatisticsItem item)
	{
		// The info panel is filled before it is selected, so it never shows the previous item.
		mInfo.Set (item);
		SelectChildPanel (mInfo);
	}

	public override void Back ()
	{
		Home ();
	}
}
