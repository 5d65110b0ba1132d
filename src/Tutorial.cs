/*
 * Runs the game's step-by-step guides as one static state machine driven by a single persistent
 * component. Each Start method creates that component through Init and sets mState to the first
 * step of a guide: 0 for the main guide, or 100, 200 or 300 for the others. SetData then locks and
 * unlocks interface buttons, shows a message and an arrow, and stores in mContinue the event that
 * ends the step. SetNext, SelectUnit and Continue move mState on by one and call SetData again;
 * Update passes every tap to SetNext as the "Input" event. A guide's last step sets a Player flag
 * and calls Finish, which saves, restores the top buttons and destroys the component.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial : MonoBehaviour {

	/// <summary>
	/// True from Init until Finish; HoldsDiagnostics reads it.
	/// </summary>
	public static bool mActive;
	/// <summary>
	/// The one live instance, whose Update runs the start delay and the tap polling; null when no
	/// guide runs, so the next Init makes a new one.
	/// </summary>
	static Tutorial mTutorial;
	/// <summary>
	/// Current step. Steps 0–44, 100–109, 200–207 and 300–303 are the four guides; a value with no
	/// case makes SetData only clear mContinue.
	/// </summary>
	static int mState;
	/// <summary>
	/// Seconds counted since Start while the first main-guide step is pending; any negative value
	/// means no delay is running.
	/// </summary>
	static float mTimeStart	= -1.0f;
	/// <summary>
	/// Event name that advances the current step, written by SetData; empty when the step sets
	/// none, as after Finish.
	/// </summary>
	public static string 	mContinue = string.Empty;
	/// <summary>
	/// Set by Continue on a press, so the step advances on a later release rather than on the press
	/// itself.
	/// </summary>
	static bool mContinueClick = false;

	void Awake () {

		// The object is destroyed only in Finish.
		DontDestroyOnLoad (gameObject);

	}

	/// <summary>
	/// Runs only while Init's GameObject exists, so both the delayed first step and tap handling
	/// stop after Finish.
	/// </summary>
	public void Update () {

		// The delay from Start counts up in seconds. At 0.5 it resets to -1 so SetData runs once;
		// at 60 frames per second that takes about 30 frames.
		if (mTimeStart >= 0.0f) {
			mTimeStart += Time.deltaTime;
			if (mTimeStart >= 0.5f) {
				mTimeStart = -1.0f;
				SetData ();
			}
		}

		// A tap is the "Input" event. It only advances steps whose token is "Input", so on steps
		// waiting for a particular button, stray taps do nothing.
		if (GameInput.GetDown ()) {
			SetNext ("Input");
		}

	}

	/// <summary>
	/// Begins the main guide at step 0. Unlike the other Start methods it does not call SetData;
	/// Update does so after 0.5 seconds, which needs the instance that Init creates.
	/// </summary>
	public static void Start () {
		
		mTimeStart = 0.0f;
		mState = 0;
		Init ();

	}

	/// <summary>
	/// Begins the vulcanization guide at step 100. Init does not touch mState, so calling it before
	/// the step is set does not change the step shown.
	/// </summary>
	public static void StartVulcanization () {
		Init ();
		mState = 100;
		SetData ();
	}

	/// <summary>
	/// Begins the toolbox guide at step 200, shown at once.
	/// </summary>
	public static void StartToolbox () {
		Init ();
		mState = 200; 
		SetData ();
	}

	/// <summary>
	/// Begins the repair guide at step 300, shown at once.
	/// </summary>
	public static void StartRepair () {
		Init ();
		mState = 300; 
		SetData ();
	}

	/// <summary>
	/// The first call adds a GameObject carrying this component; a guide started again while it
	/// runs keeps it, so one tap moves one step. Awake marks it to survive scene loads, so the guide
	/// keeps running across scenes.
	/// </summary>
	public static void Init () {

		mActive = true;

		// Top panel buttons stay locked while a guide runs. Finish re-enables them, and some
		// main-guide steps unlock single buttons when they need one.
		Interface.mPanelTop.SetButtons	(false);

		if (mTutorial == null) {
			mTutorial = new GameObject ("Tutorial").AddComponent <Tutorial>();
		}
	}

	/// <summary>
	/// Ends any guide. The last step sets its Player flag before calling this, so Player.Save
	/// stores it. mTutorial must already have been set by Init, because the Destroy line
	/// dereferences it.
	/// </summary>
	static void Finish () {

		HideArrows ();
		Interface.mPanelTop.SetButtons (true);
		Player.Save ();
		Destroy (mTutorial.gameObject);
		mTutorial = null;
		mActive = false;
	}

	/// <summary>
	/// Advances on a press followed by a release across two calls, whatever mContinue holds. A call
	/// while input is down arms mContinueClick; a later call with input up moves to the next step
	/// and disarms it. Calls with input up and nothing armed, or with input still down, change
	/// nothing.
	/// </summary>
	public static void Continue () {
		
		if (mContinueClick && GameInput.IsDown() == false) {
			mState++;
			SetData ();
			mContinueClick = false;
		} else {
			if (mContinueClick == false && GameInput.IsDown()) {
				mContinueClick = true;
			}
		}
	}

	/// <summary>
	/// The first service's guide holds the car panel's Diagnostics from state 8 until state 28 opens it.
	/// </summary>
	public static bool HoldsDiagnostics () {
		return mActive && mState >= 8 && mState < 28;
	}

	public static void SetNext (string eventName) {
		
		// Exact match. SetNext("Input") from Update moves step 1 to 2; on step 2, whose token is
		// "Orders", only SetNext("Orders") moves to step 3.
		if (eventName == mContinue) {
			mState++;
			SetData ();
		}
	}

	/// <summary>
	/// Unlike SetNext, this advances on a substring match. For example, the token "Kolo" matches the
	/// name of any wheel unit.
	/// </summary>
	public static void SelectUnit (string unitName) {
		
		// An empty token matches every name, because IndexOf returns 0 for an empty string.
		if (unitName.IndexOf (mContinue) != -1) {
			mState++;
			SetData ();
		}
	}

	/// <summary>
	/// Applies the current step: clears mContinue, then the matching case sets up panels, arrows
	/// and the next token. Locks made by one step stay in place until a later step undoes them, so
	/// each step relies on what the earlier steps have set.
	/// </summary>
	public static void SetData () {

		
		// Cleared first, so a step that sets no token, such as a guide's last one, leaves none
		// behind.
		mContinue = string.Empty;

		switch (mState) {



		/*0*/
		case 0 :
			
			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialWelcome);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";


			break;
		/*1*/
		case 1 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialMainInfo);
			mContinue = "Input";

			ShowArrowUp (Interface.mPanelTop.transform);
			break;
		/*2*/
		case 2 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialOrders);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueOrders);
			Interface.mPanelTop.mOrders.interactable = true;
			Interface.mPanelBottom.mBack.interactable = false;

			ShowArrowUp (Interface.mPanelTop.mOrders.transform);

			mContinue = "Orders";
			break;
		/*3*/
		case 3 :
			
			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialOrder);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueOrder);

			mContinue = "Order";

			// Only the first order stays clickable. mItems must hold at least one item because of
			// the [0] index.
			ShowArrowLeft ( Interface.mPanelOrders.mItems [0].transform );

			for (int i = 1; i < Interface.mPanelOrders.mItems.Count; i++) {
				Interface.mPanelOrders.mItems [i].GetComponent <Button>().interactable = false;
			}

			Interface.mPanelTop.mOrders.interactable = false;

			break;
		/*4*/
		case 4 :
			
			Interface.mPanelTutorial.Hide ();

			mContinue = "SetOrder";

			ShowArrowRight ( Interface.mPanelOrderInfo.mButtonService.transform );

			// Restores the other orders that step 3 disabled.
			for (int i = 1; i < Interface.mPanelOrders.mItems.Count; i++) {
				Interface.mPanelOrders.mItems [i].GetComponent <Button>().interactable = true;
			}

			// Prolongation and Cancel stay locked through steps 4 and 5, and step 6 unlocks them.
			Interface.mPanelOrderInfo.mButtonProlongation.interactable = false;
			Interface.mPanelOrderInfo.mButtonCancel.interactable = false;

			break;
		/*5*/
		case 5 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialServiceStart);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			HideArrows ();
			Interface.mPanelOrderInfo.mButtonProlongation.interactable = false;
			Interface.mPanelOrderInfo.mButtonCancel.interactable = false;

			Interface.mPanelTop.SetButtons (false);


			break;
		/*6*/
		case 6 :
			
			Interface.mPanelTutorial.Hide ();

			mContinue = "Car";

			Interface.mPanelOrderInfo.mButtonProlongation.interactable = true;
			Interface.mPanelOrderInfo.mButtonCancel.interactable = true;

			Interface.mPanelBottom.mBack.interactable = true;

			ShowArrowLeft ( Interface.mScreenCenter );

			break;
		/*7*/
		case 7 :

			mContinue = "ServiceStarted";
			Player.mCar.mService.mTime = 0;
			Interface.mPanelMessage.mCancel.interactable = false;

			// The arrow goes on the message panel's child named "Ok"; FindChild returns null if
			// there is no such child.
			ShowArrowLeft ( Interface.mPanelMessage.transform.FindChild("Ok") );

			break;
		/*8*/
		case 8 :

			// The car component stays disabled through steps 8–12 and is enabled again at step 13.
			Player.mCar.enabled = false;

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialServiceDescription);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			Interface.mPanelMessage.mCancel.interactable = true;
			// Diagnostics, Group and Resignation on the car panel stay locked until step 28
			// re-enables them.
			Interface.mPanelCar.mDiagnostics.interactable = false;
			Interface.mPanelCar.mGroup.interactable = false;
			Interface.mPanelCar.mResignation.interactable = false;

			HideArrows ();

			break;
		/*9*/
		case 9 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialServiceInfo);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueService);

			mContinue = "Service";

			ShowArrowUp ( Interface.mPanelTop.mService.transform );

			break;
		/*10*/
		case 10 :
			
			Interface.mPanelTutorial.Hide ();

			mContinue = "Back";
			Interface.mPanelTop.mService.interactable = false;

			ShowArrowDown ( Interface.mPanelBottom.mBack.transform );

			break;
		/*11*/
		case 11 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialServiceWheel);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			Interface.mPanelTop.SetButtons	(false);
			Interface.mPanelTop.mService.interactable	= false;

			HideArrows ();

			break;
		/*12*/
		case 12 :
			
			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialServiceDiagnostics);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);

			mContinue = "Input";

			break;
		/*13*/
		case 13 :
			
			Interface.mPanelTutorial.Hide ();

			Player.mCar.enabled = true;

			// Only units whose names contain "Kolo" keep their colliders, and SelectUnit's
			// substring match advances on any of them. Units with no collider are skipped.
			mContinue = "Kolo";

			foreach (Unit unit in Player.mCar.mUnits) {
				if (unit.mCollider != null && unit.name.IndexOf ("Kolo") == -1) {
					unit.mCollider.GetComponent <Collider>().enabled = false;
				}
			}
			break;
		/*14*/
		case 14 :
			
			// All colliders go off until step 27. Any other red unit hands its status to the
			// selected unit and becomes green with status 88, so the chosen wheel is the one shown
			// as faulty. For example, with the selected wheel green and another unit red at 30,
			// afterwards the selected unit is red at 30 and the other is green at 88.
			// Car.mSelectedUnit must be set whenever another red unit exists.
			foreach (Unit unit in Player.mCar.mUnits) {
				if (unit.mCollider != null) {
					unit.mCollider.GetComponent <Collider>().enabled = false;
				}
				if (unit.mStatusBaseType == EUnitStatus.Red && unit != Car.mSelectedUnit) {
					Car.mSelectedUnit.mStatus 	= unit.mStatus;
					Car.mSelectedUnit.mStatusBaseType = EUnitStatus.Red;
					unit.mStatusBaseType 		= EUnitStatus.Green;
					unit.mStatus 				= 88;
				}
			}

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialWheelSelected);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueDiagnostics);
			Interface.mPanelTutorial.Show ();
			mContinue = "UnitDiagnosed";

			Player.mCar.enabled = false;

			ShowArrowLeft ( Interface.mPanelUnit.mDiagnostics.transform );

			Interface.mPanelCar.mDiagnostics.interactable = false;
			Interface.mPanelUnit.mDetach.interactable = false;

			break;
		/*15*/
		case 15 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialWheelDiagnostics);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);

			mContinue = "Input";
			HideArrows ();
			break;
		/*16*/
		case 16 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialGroupDiagnostics);
			mContinue = "Input";

			ShowArrowRight ( Interface.mPanelCar.mDiagnostics.transform );

			break;
		/*17*/
		case 17 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialWheelDetach);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueDetach);

			mContinue = "Detach";

			ShowArrowLeft (Interface.mPanelUnit.mDetach.transform);
			
			Interface.mPanelUnit.mDetach.interactable = true;
			break;
		/*18*/
		case 18 :

			mContinue = "AttachedDetached";

			// Detached stays locked while waiting for the step 18 event; step 19 unlocks it and
			// points at it.
			Interface.mPanelCar.mDetached.interactable = false;

			HideArrows ();
			break;
		/*19*/
		case 19 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialWheelDetached);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueDetached);
			Interface.mPanelTutorial.Show ();

			mContinue = "Detached";

			ShowArrowRight ( Interface.mPanelCar.mDetached.transform );

			Interface.mPanelCar.mDetached.interactable = true;

			break;
		/*20*/
		case 20 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialWheelDetachedInfo);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);

			mContinue = "Input";

			// These buttons and items are locked while steps 20–21 explain. Step 22 unlocks the
			// items, step 23 locks the three buttons again, and steps 24–25 restore them.
			Interface.mPanelDetached.mCancel.interactable	= false;
			Interface.mPanelDetached.mAttach.interactable	= false;
			Interface.mPanelDetached.mAttachAll.interactable	= false;
			foreach (DetachedItem item in Interface.mPanelDetached.mItems) {
				item.GetComponent <Button>().interactable = false;
			}

			HideArrows ();

			break;
		/*21*/
		case 21 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialWheelReplace);

			mContinue = "Input";

			break;
		/*22*/
		case 22 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "SelectUnit";

			foreach (DetachedItem item in Interface.mPanelDetached.mItems) {
				item.GetComponent <Button>().interactable = true;
			}

			// Requires at least one detached item, because of the [0] index.
			ShowArrowLeft ( Interface.mPanelDetached.mItems [0].transform );

			break;
		/*23*/
		case 23 :

			mContinue = "ReplaceUnit";

			ShowArrowLeft ( Interface.mPanelDetached.mReplace.transform );

			Interface.mPanelDetached.mCancel.interactable	= false;
			Interface.mPanelDetached.mAttach.interactable	= false;
			Interface.mPanelDetached.mAttachAll.interactable	= false;

			break;
		/*24*/
		case 24 :

			mContinue = "AttachUnit";

			ShowArrowLeft ( Interface.mPanelDetached.mAttach.transform );

			Interface.mPanelDetached.mAttach.interactable	= true;
			break;
		/*25*/
		case 25 :

			mContinue = "ServiceComplete";

			HideArrows ();
			Interface.mPanelDetached.mCancel.interactable	= true;
			Interface.mPanelDetached.mAttachAll.interactable	= true;
			break;
		/*26*/
		case 26 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialServiceComplete);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			// Ok is locked while the message shows and unlocked at step 27, when the arrow points
			// to it.
			Interface.mPanelServiceComplete.mOk.interactable = false;
			mContinue = "Input";

			break;

		/*27*/
		case 27 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "ServiceEnd";

			ShowArrowLeft ( Interface.mPanelServiceComplete.mOk.transform );

			// Restores the colliders that steps 13 and 14 turned off.
			foreach (Unit unit in Player.mCar.mUnits) {
				if (unit.mCollider != null) {
					unit.mCollider.GetComponent <Collider>().enabled = true;
				}
			}

			Interface.mPanelServiceComplete.mOk.interactable = true;
			break;
		/*28*/
		case 28 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialServiceNext);
			Interface.mPanelTutorial.Show ();

			mContinue = "Input";
			HideArrows ();

			// Re-enables the car panel buttons locked at step 8.
			Interface.mPanelCar.mGroup.interactable 		= true;
			Interface.mPanelCar.mDiagnostics.interactable 	= true;
			Interface.mPanelCar.mResignation.interactable 	= true;
			break;
		/*29*/
		case 29 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialServiceImportant);
			mContinue = "Input";
			break;

		/*30*/
		case 30 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialTasks);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueTasks);

			mContinue = "Tasks";

			ShowArrowUp ( Interface.mPanelTop.mTasks.transform );
			Interface.mPanelTop.mTasks.interactable = true;
			break;
		/*31*/
		case 31 :
			
			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialTasksCoins);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueBack);

			mContinue = "Back";

			ShowArrowDown (Interface.mPanelBottom.mBack.transform);

			break;
		/*32*/
		case 32 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialShopParts);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			mContinue = "Input";

			Interface.mPanelTop.SetButtons	(false);
			HideArrows ();

			break;
		/*33*/
		case 33 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialShopPartsBuy);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueWorkshop);

			mContinue = "Workshop";

			ShowArrowUp ( Interface.mPanelTop.mWorkshop.transform );
			Interface.mPanelTop.mWorkshop.interactable = true;

			break;
		/*34*/
		case 34 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "Parts";


			ShowArrowRight ( Interface.mPanelWorkshopMain.mWarehouse.transform );

			// These workshop buttons are locked for step 34 only. Back stays locked from step 34
			// until step 41.
			Interface.mPanelWorkshopMain.mCoins.interactable		= false;
			Interface.mPanelWorkshopMain.mLicenses.interactable		= false;
			Interface.mPanelWorkshopMain.mEquipment.interactable	= false;
			Interface.mPanelWorkshopMain.mOffice.interactable		= false;
			Interface.mPanelWorkshopMain.mBuilding.interactable		= false;

			Interface.mPanelBottom.mBack.interactable				= false;

			break;
		/*35*/
		case 35 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "PartsWheel";

			ShowArrowRight(Interface.mPanelWorkshop.mWarehouse.mWheel.transform);

			Interface.mPanelWorkshopMain.mCoins.interactable		= true;
			Interface.mPanelWorkshopMain.mLicenses.interactable		= true;
			Interface.mPanelWorkshopMain.mEquipment.interactable	= true;
			Interface.mPanelWorkshopMain.mOffice.interactable		= true;
			Interface.mPanelWorkshopMain.mBuilding.interactable		= true;

			Interface.mPanelWorkshop.mWarehouse.mEngine.interactable		= false;
			Interface.mPanelWorkshop.mWarehouse.mChassis.interactable		= false;

			// Home stays locked from step 35 until step 40.
			Interface.mPanelBottom.mHome.interactable						= false;


			break;
		/*36*/
		case 36 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialShopWheelBuy);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();

			mContinue = "Input";

			HideArrows ();

			Interface.mPanelWorkshop.mWarehouse.mEngine.interactable	= true;
			Interface.mPanelWorkshop.mWarehouse.mChassis.interactable	= true;

			break;
		/*37*/
		case 37 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "PartSelected";

			// Requires at least one wheel part item, because of the [0] index.
			ShowArrowLeft ( Interface.mPanelWorkshop.mWarehouse.mWheelParts.mItems [0].transform );
			break;
		/*38*/
		case 38 :

			mContinue = "PartPlus";

			ShowArrowLeft ( Interface.mPanelPartBuy.mPlus.transform );
			// Cancel stays locked through steps 38–40; Plus, Minus and Faster are locked at step
			// 39, and step 40 unlocks all four.
			Interface.mPanelPartBuy.mCancel.interactable	= false;
			break;
		/*39*/
		case 39 :

			mContinue = "PartBought";

			Interface.mPanelPartBuy.mPlus.interactable	= false;
			Interface.mPanelPartBuy.mMinus.interactable	= false;
			Interface.mPanelPartBuy.mFaster.interactable	= false;

			ShowArrowLeft ( Interface.mPanelPartBuy.mOk.transform );
			break;
		/*40*/
		case 40 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialShopWheelBought);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueBack);
			Interface.mPanelTutorial.Show ();

			mContinue = "Home";

			ShowArrowDown (Interface.mPanelBottom.mHome.transform);

			Interface.mPanelPartBuy.mPlus.interactable	= true;
			Interface.mPanelPartBuy.mMinus.interactable	= true;
			Interface.mPanelPartBuy.mFaster.interactable	= true;
			Interface.mPanelPartBuy.mCancel.interactable	= true;

			Interface.mPanelBottom.mHome.interactable	= true;

			break;
		/*41*/
		case 41 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialStatistics);
			Interface.mPanelTutorial.SetContinue (ETranslate.TutorialContinueStatistics);

			mContinue = "Statistics";

			ShowArrowUp ( Interface.mPanelTop.transform );
			// Locks every top button, then unlocks only Statistics.
			Interface.mPanelTop.SetButtons (false);
			Interface.mPanelTop.mStatistics.interactable = true;
			Interface.mPanelBottom.mBack.interactable = true;

			break;
		/*42*/
		case 42 :
			
			Interface.mPanelTutorial.Hide ();

			mContinue = "Back";

			ShowArrowDown (Interface.mPanelBottom.mBack.transform);

			break;

		/*43*/
		case 43 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialComplete);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();

			mContinue = "Input";

			HideArrows ();

			foreach (StatisticsItem item in Interface.mPanelStatistics.mItems) {
				item.GetComponent <Button>().interactable = true;
			}

			Interface.mPanelTop.SetButtons	(false);

			break;
		/*44*/
		case 44 :

			Interface.mPanelTutorial.Hide ();

			Interface.mPanelTop.SetButtons	(true);

			Player.mTutorial = true;
			Player.mInfoTask = true;
			Player.mInfoAchievement = true;
			Finish ();

			break;

		//Vulcanization
		case 100 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialVulcanizationTireOut);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			Interface.mPanelVulcanization.mCoins.interactable = false;
			Interface.mPanelCar.mResignation.interactable = false;

			// The vulcanization component is off while a message shows and on while the player
			// acts: off at steps 100, 102 and 107, on at 101, 103 and 108.
			Player.mVulcanization.enabled = false;


			ShowArrowLeft ( Interface.mPanelVulcanization.mIcon.transform );

			break;
		/*101*/
		case 101 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "TireIn";
			Player.mVulcanization.enabled = true;

			break;
		/*102*/
		case 102 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialVulcanizationTireIn);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			Player.mVulcanization.enabled = false;

			break;
		/*103*/
		case 103 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "Air";
			Player.mVulcanization.enabled = true;

			break;
		/*104*/
		case 104 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialVulcanizationAir);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			HideArrows ();

			break;
		/*105*/
		case 105 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "AirDone";
			ShowArrowLeft ( Interface.mPanelVulcanizationAir.mButtonPlus.transform );

			break;
		/*106*/
		case 106 :

			mContinue = "Balancing";
			HideArrows ();
			break;
		/*107*/
		case 107 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialVulcanizationBalancing);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			ShowArrowLeft (Interface.mPanelVulcanization.mIcon.transform);

			Player.mVulcanization.enabled = false;

			break;
		/*108*/
		case 108 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "Balanced";
			Player.mVulcanization.enabled = true;

			break;
		/*109*/
		case 109 :

			Interface.mPanelCar.mResignation.interactable = true;
			Interface.mPanelVulcanization.mCoins.interactable = true;

			Player.mTutorialVulcanization = true;
			Finish ();

			break;

		//Toolbox
		case 200 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialToolBoxInfo);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			// The screw tool is off at steps 200 and 205 and back on at 202 and 206; the toolbox
			// is off at step 203 and on again at 204.
			Player.mToolScrew.enabled = false;

			break;
		/*201*/
		case 201 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialToolBoxKey);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			// Coins and Group stay locked from step 201 until step 207 restores them.
			Interface.mPanelUnitWrench.mCoins.interactable = false;
			Interface.mPanelCar.mGroup.interactable = false;

			break;
		/*202*/
		case 202 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "Toolbox";
			// The x offset of -150 moves the arrow left of the screen centre, through the overload
			// that takes an offset.
			ShowArrowLeft ( Interface.mScreenCenter, -150, 0);

			Player.mToolScrew.enabled = true;

			break;
		/*203*/
		case 203 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialToolBoxChoose);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			HideArrows ();
			Player.mToolbox.enabled = false;

			break;
		/*204*/
		case 204 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "WrenchCorrected";

			Player.mToolbox.enabled = true;

			break;
		/*205*/
		case 205 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialToolScrew);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			ShowArrowLeft (Interface.mPanelUnitWrench.mIcon.transform);

			Player.mToolScrew.enabled = false;

			break;
		/*206*/
		case 206 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "ScrewDone";
			Player.mToolScrew.enabled = true;

			break;
		/*207*/
		case 207 :

			Interface.mPanelUnitWrench.mCoins.interactable = true;
			Interface.mPanelCar.mGroup.interactable = true;

			Player.mTutorialToolbox = true;
			Finish ();

			break;

		//Unit Repair
		case 300 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialRepairInfo);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);
			Interface.mPanelTutorial.Show ();
			mContinue = "Input";

			// The repair component is off at step 300 and on again at step 302; its buttons stay
			// locked until step 303.
			UnitRepair.mRepair.enabled = false;

			Interface.mPanelUnitRepair.mReposition.interactable = false;
			Interface.mPanelUnitRepair.mCoins.interactable = false;
			Interface.mPanelCar.mGroup.interactable = false;

			break;
		/*301*/
		case 301 :

			Interface.mPanelTutorial.SetInfo (ETranslate.TutorialRepair);
			Interface.mPanelTutorial.SetContinue (ETranslate.Continue);

			mContinue = "Input";

			ShowArrowLeft (Interface.mPanelUnitRepair.mIcon.transform);

			break;
		/*302*/
		case 302 :

			Interface.mPanelTutorial.Hide ();

			mContinue = "Repaired";
			UnitRepair.mRepair.enabled = true;

			break;
		/*303*/
		case 303 :

			Interface.mPanelUnitRepair.mReposition.interactable = true;
			Interface.mPanelUnitRepair.mCoins.interactable = true;
			Interface.mPanelCar.mGroup.interactable = true;

			Player.mTutorialRepair = true;
			Finish ();

			break;
		}
		
	}

	/// <summary>
	/// Each direction has two overloads: one without an offset, which passes (0, 0), and one that
	/// takes an (x, y) offset; both hand their arrow image to ShowArrow.
	/// </summary>
	static void ShowArrowUp (Transform target) {
		ShowArrow (target, 0, 0, Interface.mArrowUp );
	}
	static void ShowArrowUp (Transform target, int x, int y) {
		ShowArrow (target, x, y, Interface.mArrowUp);
	}

	static void ShowArrowDown (Transform target) {
		ShowArrow (target, 0, 0, Interface.mArrowDown );
	}
	static void ShowArrowDown (Transform target, int x, int y) {
		ShowArrow (target, x, y, Interface.mArrowDown);
	}

	static void ShowArrowLeft (Transform target) {
		ShowArrow (target, 0, 0, Interface.mArrowLeft );
	}
	static void ShowArrowLeft (Transform target, int x, int y) {
		ShowArrow (target, x, y, Interface.mArrowLeft);
	}

	static void ShowArrowRight (Transform target) {
		ShowArrow (target, 0, 0, Interface.mArrowRight );
	}
	static void ShowArrowRight (Transform target, int x, int y) {
		ShowArrow (target, x, y, Interface.mArrowRight);
	}

	/// <summary>
	/// Moves the shared arrow container under target without keeping its world position, so (x, y)
	/// is an anchored offset in the target's space. It then hides all four arrows before showing
	/// one, so that only the new direction stays visible.
	/// </summary>
	static void ShowArrow (Transform target, int x, int y, Image arrow) {
		
		Interface.mArrows.SetParent (target, false);
		Interface.mArrows.anchoredPosition = new Vector2 (x, y);
		HideArrows ();
		arrow.gameObject.SetActive (true);

	}

	/// <summary>
	/// Hides the four arrow images but leaves the container parented to the last target.
	/// </summary>
	static void HideArrows () {

		Interface.mArrowUp.gameObject.SetActive (false);
		Interface.mArrowDown.gameObject.SetActive (false);
		Interface.mArrowLeft.gameObject.SetActive (false);
		Interface.mArrowRight.gameObject.SetActive (false);


	}
}
