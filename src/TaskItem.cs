/*
 * Shows one task row with its colour, description, coin reward, percent and progress. Set(Task)
 * binds the task, and Set() redraws everything from it, so Set() can be called again on its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class TaskItem : MonoBehaviour
{
	[System.NonSerialized]
	public Task mTask;
	
	private Image mImage;
	private Text mInfo;
	private Text mCoins;
	private Text mProgress;
	private Text mPercent;
	
	void Awake()
	{
		mImage       = transform.GetComponent<Image>();
		mInfo        = transform.Find("Info").GetComponent<Text>();
		mCoins       = transform.Find("Coins/Count").GetComponent<Text>();
		mProgress    = transform.Find("Progress").GetComponent<Text>();
		mPercent     = transform.Find("Percent").GetComponent<Text>();
	}
	
	public void Set(Task task)
	{
		mTask = task;
		Set();
	}
	
	public void Set()
	{
		mImage.color = mTask.mNew ? Content.mColorNew : Color.white;
		// Career tasks use the plain translation, while other types also pass mCount to
		// Localization.Get.
		mInfo.text = mTask.mData.mType == ETask.Career ? Localization.Get(mTask.mData.mTranslate) : Localization.Get(mTask.mData.mTranslate, mTask.mCount);
		mCoins.text = mTask.mCoins.ToString();
		// The value is printed as stored, so 75 becomes "75%".
		mPercent.text = mTask.mPercent + "%";
		mProgress.text = mTask.GetStatistics();
	}
}
