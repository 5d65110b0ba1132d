using UnityEngine;

/// <summary>
/// The toolbox in the workshop (Player.mToolbox). While open, a tap on one of its wrenches (child
/// objects named after EToolSize) takes it; the one that fits the screws closes the box, another
/// is refused with a message.
/// </summary>
public class Toolbox : MonoBehaviour
{
	public bool mOpen;

	/// <summary>
	/// The wrenches, indexed by EToolSize.
	/// </summary>
	GameObject[] mTools = new GameObject[(int)EToolSize.S6 + 1];
	bool mTouch;

	void Awake()
	{
		Player.mToolbox = this;
		for (EToolSize size = EToolSize.S16; size <= EToolSize.S6; size++)
		{
			mTools[(int)size] = transform.Find(size.ToString()).gameObject;
		}
	}

	public void Open()
	{
		mOpen = true;
		mTouch = false;
		Car.mPlace = ECarPlace.Toolbox;
	}

	public void Close()
	{
		mOpen = false;
	}

	void Update()
	{
		if (!mOpen || Panel.mShowed.Count > 0)
		{
			mTouch = false;
			return;
		}
		if (GameInput.GetTap(ref mTouch))
		{
			RaycastHit hit;
			if (Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out hit))
			{
				int index = System.Array.IndexOf(mTools, hit.collider.gameObject);
				if (index != -1)
				{
					Take((EToolSize)index);
				}
			}
		}
	}

	void Take(EToolSize size)
	{
		Player.mTool = new Tool(ETool.Normal, size);
		Audio.Play(SoundType.Tap);
		if (size == Player.mToolScrew.mSize)
		{
			Close();
			Player.mToolScrew.WrenchCorrected();
			if (Tutorial.mActive)
			{
				Tutorial.SetNext("WrenchCorrected");
			}
		}
		else
		{
			Interface.mPanelMessage.SetInfo(ETranslate.WrenchNotCorrect, null);
			Interface.mPanelMessage.Show();
		}
	}
}
