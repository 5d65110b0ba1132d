/*
 * Drives the camera in the workshop building. The camera orbits a pivot on its own. While a touch
 * is held, horizontal drag turns the camera around the pivot and vertical drag raises or lowers
 * the pivot between 0.75 and 2.5. A release after little movement counts as a tap; a tap that hits
 * a collider while a car is present asks to start or continue its service. Confirming hides the
 * building and calls Player.mCar.ServiceStart, and the car later calls Show to bring the building
 * back.
 */
using UnityEngine;

public class Workshop : MonoBehaviour
{
    /// <summary>
    /// True from a press made outside the UI until its release; cleared while a panel is showing.
    /// </summary>
    public bool mTouch = false;

    /// <summary>
    /// Total absolute pointer movement since the press; a release below mRotatingSelect counts as a
    /// tap.
    /// </summary>
    float mRotating = 0;
    float mX;
    float mY;

    /// <summary>
    /// Tap threshold: a total movement under 10, for example 4 across and 3 up, still counts as a
    /// tap.
    /// </summary>
    float mRotatingSelect = 10.0f;
    /// <summary>
    /// Idle orbit speed in degrees per second around the pivot.
    /// </summary>
    float mSpeed = 10.0f;
    /// <summary>
    /// Scales vertical drag into pivot movement.
    /// </summary>
    float mSlow = 0.5f;

    /// <summary>
    /// Pivot height limits; SetCarView puts the pivot at the lower one.
    /// </summary>
    float mMoveUpMax = 2.5f;
    float mMoveDownMin = 0.75f;

    RaycastHit mHit = new RaycastHit();

    Transform mCameraPivot;
    /// <summary>
    /// The camera start position that Show returns to.
    /// </summary>
    Vector3 mCameraPosition;

    void Awake()
    {
        // A building switched later keeps the camera's start position of the first one.
        mCameraPosition = Player.mWorkshop != null ? Player.mWorkshop.mCameraPosition : Camera.main.transform.position;
        // Must come after the line above, which reads the previous Player.mWorkshop.
        Player.mWorkshop = this;
        // Needs an object named Pivot in the scene; the camera orbits around it and looks at it.
        mCameraPivot = GameObject.Find("Pivot").transform;
    }

	// Use this for initialization
	void Start ()
    {
        Camera.main.transform.LookAt(mCameraPivot.position);
	}

    public void Show()
    {
        // Resets the camera but not the pivot height, which stays wherever the last drag or
        // SetCarView left it.
        Camera.main.transform.position = mCameraPosition;
        Camera.main.transform.LookAt(mCameraPivot.position);
        enabled = true;
        // The building may have been made inactive by MessageOk or by a tool step, so it is
        // activated again here.
        gameObject.SetActive(true);
    }
	
	// Update is called once per frame
	void Update ()
    {
        // While a panel is open, touches are dropped and the camera keeps its idle orbit.
        if (Panel.mShowed.Count > 0 || PanelMain.mShowed.Count > 0)
        {
            mTouch = false;
            Camera.main.transform.RotateAround(mCameraPivot.position, Vector3.down, Time.deltaTime * mSpeed);
            return;
        }
        else if (!mTouch && GameInput.GetDown() && !GameInput.GetOverUI())
        {
            // Records the press position; each later frame compares the pointer with the previous
            // frame's position.
            mTouch = true;
            mRotating = 0;
            mX = GameInput.GetPosition().x;
            mY = GameInput.GetPosition().y;
        }
        else if (mTouch && GameInput.GetUp())
        {
            mTouch = false;
            // Only a press that barely moved goes on to the raycast.
            if (mRotating < mRotatingSelect)
            {
                if (Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out mHit))
                {
                    // Any collider counts, not only the car's own.
                    if (mHit.collider != null && Player.mCar != null)
                    {
                        if (Tutorial.mActive)
                        {
                            Tutorial.SetNext("Car");
                        }
                        Audio.Play(SoundType.Tap);
                        // Asks to continue when the car's service has already started, and to
                        // start it otherwise; only Ok has a callback.
                        Interface.mPanelMessage.SetQuestion(Player.mCar.mContinuation ? ETranslate.ServiceContinue : ETranslate.ServiceStart, MessageOk, null);
                        Interface.mPanelMessage.Show();
                    }
                }
            }
        }
        // During the tutorial drags do not move the camera, though taps still work.
        if (mTouch && !Tutorial.mActive)
        {
            // Adds this frame's movement: going from (100,50) to (103,54) adds 7.
            mRotating += Mathf.Abs(GameInput.GetPosition().x - mX) + Mathf.Abs(GameInput.GetPosition().y - mY);
            // The turn rate grows by mFasterRotation times the extra speed.
            float factor = Time.deltaTime * (Player.mSpeedRotation + Player.mFasterRotation * Player.mSpeedRotationFaster);

            // Horizontal drag turns the camera about the world up axis through the pivot.
            Camera.main.transform.RotateAround(mCameraPivot.position, Vector3.up, (GameInput.GetPosition().x - mX) * factor);
            // Vertical drag moves the pivot along its local up direction.
            mCameraPivot.Translate(Vector3.up * (GameInput.GetPosition().y - mY) * Time.deltaTime * mSlow);
            // Clamps the pivot height to the range 0.75 to 2.5, only when it has left that range.
            if (mCameraPivot.position.y < mMoveDownMin || mCameraPivot.position.y > mMoveUpMax)
            {
                mCameraPivot.position = new Vector3(mCameraPivot.position.x, Mathf.Clamp(mCameraPivot.position.y, mMoveDownMin, mMoveUpMax), mCameraPivot.position.z);
            }
            Camera.main.transform.LookAt(mCameraPivot.position);
            // Stores the current position so the next frame uses only new movement.
            mX = GameInput.GetPosition().x;
            mY = GameInput.GetPosition().y;
        }
        else
        {
            // Without a drag the camera runs its idle orbit, turning about Vector3.down.
            Camera.main.transform.RotateAround(mCameraPivot.position, Vector3.down, Time.deltaTime * mSpeed);
        }
	}

    public void SetCarView()
    {
        // Turns the camera so its yaw becomes 340 degrees: from a yaw of 100 it turns by 240.
        Camera.main.transform.RotateAround(mCameraPivot.position, Vector3.up, 340.0f - Camera.main.transform.eulerAngles.y);
        // Drops the pivot to its lowest height so the camera faces the car.
        mCameraPivot.position = new Vector3(mCameraPivot.position.x, mMoveDownMin, mCameraPivot.position.z);
        Camera.main.transform.LookAt(mCameraPivot.position);
    }

    private void MessageOk()
    {
        // Disabling and hiding the building stops its Update during the service, so only the car
        // reads taps.
        enabled = false;
        gameObject.SetActive(false);
        Player.mCar.ServiceStart();
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("ServiceStarted");
        }
    }
}
