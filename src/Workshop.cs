using UnityEngine;

/// <summary>
/// Lets the player orbit and tilt the camera around the car by dragging. A short press on a
/// collider asks to start or continue a service.
/// </summary>
public class Workshop : MonoBehaviour
{
    public bool mTouch = false;

    float mRotating = 0;
    float mX;
    float mY;

    float mRotatingSelect = 10.0f;
    float mSpeed = 10.0f;
    float mSlow = 0.5f;

    float mMoveUpMax = 2.5f;
    float mMoveDownMin = 0.75f;

    RaycastHit mHit = new RaycastHit();

    void Awake()
    {
        // Registered in Awake, so Player.mWorkshop is set before any Start runs.
        Player.mWorkshop = this;
    }

	// Use this for initialization
	void Start ()
    {
        Camera.main.transform.LookAt(Gui.mCameraPivot.transform.position);
	}

    public void Show()
    {
        Camera.main.transform.position = Gui.mCameraPosition;
        Camera.main.transform.LookAt(Gui.mCameraPivot.transform.position);
        enabled = true;
        gameObject.SetActive(true);
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (Gui.mInput != null)
        {
            // The touch is dropped here, so a press still held when input returns starts a new
            // drag from where it is.
            mTouch = false;
            Camera.main.transform.RotateAround(Gui.mCameraPivot.transform.position, Vector3.down, Time.deltaTime * mSpeed);
            return;
        }
        else if (!mTouch && GuiInput.mIsDown && GuiInput.mOver == null && !GuiInput.mDownButton)
        {
            mTouch = true;
            mRotating = 0;
            mX = GuiInput.mPositionWorld.x;
            mY = GuiInput.mPositionWorld.y;
        }
        else if (mTouch && !GuiInput.mIsDown)
        {
            mTouch = false;
            // mRotating sums each frame's movement in x and y. A release under 10 units counts as
            // a tap: a move of 3 across and 4 down adds 7 and is still a tap.
            if (mRotating < mRotatingSelect)
            {
                if (Physics.Raycast(Camera.main.ScreenPointToRay(GuiInput.mPositionWorld), out mHit))
                {
                    if (mHit.collider != null)
                    {
                        if (Gui.mTutorial.mActive)
                        {
                            Gui.mTutorial.SetNext("ServiceStart");
                        }
                        Sound.mTap.Play();
                        Gui.mMessage.SetText(Player.mCar.mContinuation ? Localization.Get(ETranslate.ServiceContinue) : Localization.Get(ETranslate.ServiceStart));
                        MessageShow();
                    }
                }
            }
        }
        // In the tutorial no movement is summed, so every release there counts as a tap.
        if (mTouch && !Gui.mTutorial.mActive)
        {
            mRotating += Mathf.Abs(GuiInput.mPositionWorld.x - mX) + Mathf.Abs(GuiInput.mPositionWorld.y - mY);
            float mFactor = Time.deltaTime * (Player.mSpeedRotation + Player.mFasterRotation * Player.mSpeedRotationFaster);

            Camera.main.transform.RotateAround(Gui.mCameraPivot.transform.position, Vector3.up, ((GuiInput.mPositionWorld.x - mX) / Gui.mRatio) * mFactor);
            Gui.mCameraPivot.transform.Translate(Vector3.up * (GuiInput.mPositionWorld.y - mY) * Time.deltaTime * mSlow);
            // Keeps the pivot height between 0.75 and 2.5.
            if (Gui.mCameraPivot.transform.position.y < mMoveDownMin || Gui.mCameraPivot.transform.position.y > mMoveUpMax)
            {
                Gui.mCameraPivot.transform.position = new Vector3(Gui.mCameraPivot.transform.position.x, Mathf.Clamp(Gui.mCameraPivot.transform.position.y, mMoveDownMin, mMoveUpMax), Gui.mCameraPivot.transform.position.z);
            }
            // The pivot moved after the rotation, so the camera is aimed again here.
            Camera.main.transform.LookAt(Gui.mCameraPivot.transform.position);
            // Storing the position makes the next frame use only that frame's change.
            mX = GuiInput.mPositionWorld.x;
            mY = GuiInput.mPositionWorld.y;
        }
        else
        {
            Camera.main.transform.RotateAround(Gui.mCameraPivot.transform.position, Vector3.down, Time.deltaTime * mSpeed);
        }
	}

    public void SetCarView()
    {
        // Turns the yaw to 340 degrees: at a yaw of 100 the camera turns by 240.
        Camera.main.transform.RotateAround(Gui.mCameraPivot.transform.position, Vector3.up, 340.0f - Camera.main.transform.eulerAngles.y);
        Gui.mCameraPivot.transform.position = new Vector3(Gui.mCameraPivot.transform.position.x, mMoveDownMin, Gui.mCameraPivot.transform.position.z);
        Camera.main.transform.LookAt(Gui.mCameraPivot.transform.position);
    }

    private void onClickMessageOk(GuiButton button, object tag)
    {
        // The workshop is disabled and hidden before the service starts.
        enabled = false;
        gameObject.SetActive(false);
        Player.mCar.ServiceStart();
        MessageHide();
        if (Gui.mTutorial.mActive)
        {
            Gui.mTutorial.SetNext("ServiceStarted");
        }
    }

    private void onClickMessageCancel(GuiButton button, object tag)
    {
        MessageHide();
    }

    private void MessageShow()
    {
        // Handlers are added on each show and removed in MessageHide. Both buttons must end in
        // MessageHide, or the next show adds them a second time.
        Gui.mMessage.mButtonOk.onClick += onClickMessageOk;
        Gui.mMessage.mButtonCancel.onClick += onClickMessageCancel;
        Gui.ShowMessage();
    }

    private void MessageHide()
    {
        Gui.mMessage.mButtonOk.onClick -= onClickMessageOk;
        Gui.mMessage.mButtonCancel.onClick -= onClickMessageCancel;
        Gui.HideMessage();
    }
}
