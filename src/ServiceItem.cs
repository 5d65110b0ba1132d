/*
 * Shows a unit's service part as a tile that is coloured by status. Set stores the unit, loads the
 * part icon from the unit's service data and resets the background to gray. SetState then shows a
 * question mark while the status is Unknown, or shows the part with a green, yellow or red
 * background.
 */
using UnityEngine;
using UnityEngine.UI;

public class ServiceItem : MonoBehaviour
{
	[System.NonSerialized]
	public Unit mUnit;

	private Image mBackground;
	private Image mPart;
	private Image mQuestionmark;

	void Awake()
	{
		mBackground   = transform.GetComponent<Image>();
		
		mPart         = transform.Find("Part").GetComponent<Image>();
		mQuestionmark = transform.Find("Questionmark").GetComponent<Image>();
	}
	
	public void Set(Unit unit)
	{
		mUnit = unit;
		mPart.sprite = Content.GetPart(mUnit.mService.mData.mPart.mIcon);
		mPart.SetNativeSize();
		
		// Gray is the fallback, since SetState recolours only for Green, Yellow or Red.
		mBackground.color = Content.mColorPartGraySelected;
		SetState();
	}
	
	public void SetState()
	{
		if (mUnit.mStatusType != EUnitStatus.Unknown)
		{
			mPart.gameObject.SetActive(true);
			mQuestionmark.gameObject.SetActive(false);
			
			switch (mUnit.mStatusType)
			{
				case EUnitStatus.Green:  
					mBackground.color = Content.mColorPartGreenSelected;   
					break;
				case EUnitStatus.Yellow:
					mBackground.color = Content.mColorPartYellowSelected;   
					break;
				case EUnitStatus.Red:    
					mBackground.color = Content.mColorPartRedSelected;     
					break;
			}
		}
		else
		{
			// An Unknown status hides the part and leaves the background colour unchanged.
			mPart.gameObject.SetActive(false);
			mQuestionmark.gameObject.SetActive(true);
		}
	}
}
