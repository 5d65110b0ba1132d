using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Diagnose and detach controls for the selected car part.
/// </summary>
public class PanelUnit : PanelSide
{
	[System.NonSerialized]public Button mDiagnostics;
	[System.NonSerialized]public Button mDetach;

	Text mPercent;

	Unit mUnit;
	float mDiagnosticPercent;

    public override void Awake ()
    {
        base.Awake ();

		mDiagnostics = transform.Find ("Diagnostics").GetComponent <Button>();
		mDetach = transform.Find ("Detach").GetComponent <Button>();
		mPercent = transform.Find ("Percent").GetComponent <Text>();

		mPercent.gameObject.SetActive (false);
    }

	public void Set (Unit unit)
	{
		// A running diagnosis is stopped only when the selected part changes, so selecting the
		// same part again lets it finish and keeps its progress shown.
		if (mUnit != unit)
		{
			StopAllCoroutines ();
			mDiagnosticPercent = 0f;
		}

		mUnit = unit;
		// Any status other than Unknown is already known, so the percent is shown right away in place
		// of the diagnose button.
		if (mUnit.mStatusType != EUnitStatus.Unknown)
		{
			mDiagnostics.gameObject.SetActive (false);
			mPercent.gameObject.SetActive (true);

			mPercent.text = mUnit.mStatus.ToString () + "%";
			mPercent.color = mUnit.GetStatusColor ();
		}
		else if (mDiagnosticPercent == 0f)
		{
			mDiagnostics.gameObject.SetActive (true);
			mPercent.gameObject.SetActive (false);
		}
	}

	public void OnDiagnostics ()
	{
		mDiagnostics.gameObject.SetActive (false);
		mPercent.gameObject.SetActive (true);
		mDiagnosticPercent = 0f;

		mPercent.text = "0%";

		StartCoroutine (Diagnosing ());
		Audio.Play (SoundType.Tap);
	}

	IEnumerator Diagnosing ()
	{
		mPercent.color = Color.cyan;
		while (mDiagnosticPercent < mUnit.mStatus)
		{
			// Counts up at 100% per second, so a status of 60 takes about 0.6 s.
			mDiagnosticPercent += Time.deltaTime * 100;
			mPercent.text = ((int)mDiagnosticPercent).ToString () + "%";
			yield return null;
		}

		mUnit.SetDiagnosed ();
		mDiagnosticPercent = 0f;
		mPercent.text = mUnit.mStatus.ToString () + "%";
		mPercent.color = mUnit.GetStatusColor ();
	}

	public void OnDetach ()
	{
		// During the tutorial the part is detached directly, skipping the null and order checks.
		if (Tutorial.mActive)
		{
			Player.mCar.Detach (mUnit);
			Audio.Play (SoundType.Tap);
			Tutorial.SetNext ("Detach");
			return;
		}

		if (Player.mCar == null || mUnit == null)
		{
			return;
		}

		mUnit.SetCanBeDetached ();

		// When other parts have to come off first, the first of them is shown instead of
		// detaching.
		if (!mUnit.mCanBeDetached)
		{
			Interface.mPanelDetachFirst.Set (mUnit.GetFirstToDetach ());
			Interface.mPanelDetachFirst.Show ();
		}
		else
		{
			Player.mCar.DetachCheckByScrew (mUnit);
		}
		Audio.Play (SoundType.Tap);
    }
}
