/*
 * Runs a hand-built immediate-mode GUI as one state machine held in static fields. Awake
 * initialises the game subsystems and loads saved data. Each OnGUI call then either steps the
 * start-up phases (Init builds every widget, Logos fades splash images, Loading loads the
 * remaining data and waits for a tap) or renders the screen that mState names, advances the
 * one-second game clock, and draws popups and the tutorial. Windows that take input are stacked in
 * mInputWindows, with the top one in mInput, and info popups wait in mPopupsInfo and are shown one
 * at a time.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A queued info-popup request: mState chooses which popup ShowPopupInfo opens, and mTag carries
/// its payload, cast to Task or Achievement for those two states.
/// </summary>
public class GuiInfo
{
	public EGuiInfoState mState;
	
	public object mTag;
	
	public GuiInfo(EGuiInfoState state, object tag)
	{
		mState = state;
		
		mTag = tag;
	}
}

public class Gui : MonoBehaviour
{
	public static Vector2 mCenter;
	
	public static Vector3 mCameraPosition;	
	
	/// <summary>
	/// Selects what OnGUI does. Init, Logos and Loading return early, so during them the clock,
	/// popups and tutorial are skipped.
	/// </summary>
	public static EGuiState			mState			= EGuiState.Init;
	
	/// <summary>
	/// Whole seconds of GUI time, counted up by UpdateTime. mDeltaTime is measured between
	/// consecutive OnGUI calls, not between frames.
	/// </summary>
	public static int				mTime			= 0;
	public static float				mDeltaTime		= 0.0f;
	
	public static float				mLastTime		= 0.0f;
	
	public static GuiMain			mMain			= null;
	
	public static GuiButton			mButtonWorkshop	= null;
	public static GuiButton			mButtonTasks	= null;
	public static GuiButton			mButtonOptions	= null;
	public static GuiButton			mButtonOrders	= null;
	public static GuiButton			mButtonService	= null;
	
	public static GuiText			mPartName		= null;
	
	public static GuiOptions		mOptions		= null;
	public static GuiWorkshop		mWorkshop		= null;
	public static GuiTasks			mTasks			= null;
	public static GuiOrders			mOrders			= null;
	
	/// <summary>
	/// The full-screen window in front. ShowWorkshop hides it before switching, while the menu
	/// click handlers only overwrite it.
	/// </summary>
	public static GuiWindow			mWindowShowed	= null;
	
	public static GuiCar			mCar			= null;
	public static GuiCarTime		mCarTime		= null;
	
	/// <summary>
	/// Starts as identity, and Init replaces it with a uniform mRatio scale. OnGUI assigns it to
	/// GUI.matrix on every call, so widgets laid out in mWidth by mHeight virtual units fill the
	/// real screen.
	/// </summary>
	private Matrix4x4				mMatrix			= Matrix4x4.TRS(Vector3.zero, Quaternion.identity, Vector3.one);
	
	/// <summary>
	/// Popups drawn over the current screen. New ones are inserted at index 0 and OnGUI walks the
	/// list backward, so the newest is drawn last and sits on top.
	/// </summary>
	public static List<GuiWindow>	mPopups			= new List<GuiWindow>();
	public static GuiMessage		mMessage		= null;
	
	/// <summary>
	/// FIFO queue of pending info popups. mPopupInfo is the one on display, or null when none is
	/// shown.
	/// </summary>
	public static List<GuiInfo>		mPopupsInfo		= new List<GuiInfo>();
	public static GuiInfo			mPopupInfo		= null;
	public static GuiTutorial 		mTutorial 		= null;
	public static GuiOrderInfo		mOrderInfo		= null;
	public static GuiPartBuy   		mPartBuy   		= null;
	public static GuiPartClientBuy  mPartClientBuy	= null;
	public static GuiServiceComplete mServiceComplete = null;
	public static GuiDiagnostics	mDiagnostics	= null;
	public static GuiCoins			mCoins			= null;
	public static GuiTaskComplete	mTaskComplete	= null;
	public static GuiStatistics		mStatistics		= null;
	public static GuiServiceInfo	mServiceInfo	= null;
	public static GuiCareer			mCareer			= null;
	public static GuiLevel			mLevel			= null;
	public static GuiAchievement	mAchievement	= null;
	
	/// <summary>
	/// The window that owns input, always mInputWindows[0] or null. While it is non-null, MainGui
	/// sends no input to the main-screen widgets.
	/// </summary>
	public static GuiWindow			mInput			= null;
	public static List<GuiWindow>	mInputWindows	= new List<GuiWindow>();
	
	/// <summary>
	/// Y position, in virtual units, at which Init places the main menu buttons.
	/// </summary>
	public static int				mMainHeight		= 54;
	public static int				mBackHeight		= 52;
	
	/// <summary>
	/// Virtual-to-screen scale set by Init. It stays 1 for screens from 800x480 up to 1280x800.
	/// </summary>
	public static float				mRatio			= 1.0f;
	public static int				mWidth			= 1;
	public static int				mHeight			= 1;
	
	public static Transform			mCameraPivot	= null;
	
	void Awake()
	{
		// Provisional sizes for the case that Init has not run yet; Init overwrites both with
		// scaled values.
		mWidth				= Screen.width+1;
		mHeight				= Screen.height+1;
		
		mCameraPosition		= Camera.main.transform.position;
		
		// The camera pivot is looked up by absolute path "/Pivot" in the scene root.
		mCameraPivot		= GameObject.Find("/Pivot").transform;
		
		Application.runInBackground = false;
		
		AdMob.Init();
		
		GameCenter.Init();
		
		Payment.Init();
		
		Localization.Init();		
		Content.Init();
		Achievement.Init();
		
		Player.Init();
		
		Part.Init();
		Unit.Init();
		
		UnitRepair.Init();
		CarData.Init();
		
		Career.Init();
		
		TaskData.Init();
		Task.Init();
		
		ServiceData.Init();
		Service.Init();
		
		// Load runs after every subsystem Init call above it.
		Load();		
		
		AndroidData.CheckLoaded();
	}
	
	void OnApplicationPause(bool pause)
	{
		// Saves only on the way into pause, not on resume.
		if(pause)
			Save();
	}
	
	void OnApplicationQuit()
	{
		Save();
	}
	
	/// <summary>
	/// Reads the saved player, achievement, statistics, part, career and task-data state. Task,
	/// Service and Car are loaded later, in Loading state 3. Music volume is stored as a
	/// percentage: 75 becomes 0.75.
	/// </summary>
	public static void Load()
	{
		Player.Load();
		
		Achievement.Load();
		Statistics.Load();
		Part.Load();
		Career.Load();	
		TaskData.Load();
		
		Camera.main.audio.volume = Player.mMusic * 0.01f;
	}
	
	public static void Save()
	{
		// Nothing is written while Player.mTutorial is false, or before Loading state 3 has loaded
		// the tasks, services and car. Quitting in that phase keeps whatever was saved before.
		if(!Player.mTutorial || mLoadingState < 4)
			return;
		
		// Besides the groups Load reads, Save also writes Task, Service and Car, which are only
		// loaded in Loading state 3.
		Player.Save();		
		
		Achievement.Save();
		Statistics.Save();
		Part.Save();
		Career.Save();
		TaskData.Save();
	
		Task.Save();
		Service.Save();
		Car.Save();
	}
	
	void Start()
	{
		mLastTime = Time.time;
	}
	
	void OnGUI()
	{
		mDeltaTime	= Time.time - mLastTime;
		mLastTime	= Time.time;
				
		// Input is processed before any widget runs, so every widget in this call sees the same
		// input state.
		GuiInput.Process();
		
		GUI.matrix = mMatrix;
		switch(mState)
		{		
			case EGuiState.Init:			Init();			return;
			
			case EGuiState.Logos:			Logos();		return;			
			case EGuiState.Loading:			Loading();		return;			
			
			case EGuiState.Main:			MainGui();														break;
			case EGuiState.Options:			mOptions.Render();												break;
			case EGuiState.Workshop:		mWorkshop.Render();												break;
			case EGuiState.Tasks:			mTasks.Render();												break;
			case EGuiState.Orders:			mOrders.Render();												break;
			case EGuiState.Statistics:		mStatistics.Render();											break;
			case EGuiState.ServiceInfo:		mServiceInfo.Render();											break;
		}
		
		// Only reached in the running states, so game time does not advance during the splash or
		// loading phases.
		UpdateTime();
		
		// Iterating backward lets RemoveAt drop hidden popups without skipping the next entry.
		for(int i=mPopups.Count-1; i>=0 ;i--)
		{
			if(mPopups[i].mWindowState != EGuiWindowState.Hidden)
				mPopups[i].Render();
			else
				mPopups.RemoveAt(i);
		}
	
		// The tutorial is drawn after the popups, so it stays in front of them.
		mTutorial.Render();
	}
	
	public static GuiButton mGameFarmFIX = null;
	public static GuiButton mGameTruckFIX = null;
	public static GuiButton mGameCMS2015 = null;
	
	/// <summary>
	/// Picks mRatio so the virtual area is at least 800x480 and at most about 1280x800, taking the
	/// smaller axis ratio so both axes fit. For a 640x360 screen, w=0.8 and h=0.75, so mRatio=0.75,
	/// mWidth=ceil(853.3)+1=855 and mHeight=480+1=481. For 1920x1080, mRatio=1.35 and the size is
	/// 1424x801. Init runs once, then hands over to Logos.
	/// </summary>
	private void Init()
	{
		if(Screen.width < 800 || Screen.height < 480)
		{
			float w = (float)Screen.width / 800;
			float h = (float)Screen.height / 480;
			
			mRatio = w < h ? w : h;
		}
		else if(Screen.width > 1280 || Screen.height > 800) 
		{
			float w = (float)Screen.width / 1280;
			float h = (float)Screen.height / 800;
			
			mRatio = w < h ? w : h;
		}
		
		mWidth			= Mathf.CeilToInt(Screen.width / mRatio) + 1;
		mHeight			= Mathf.CeilToInt(Screen.height / mRatio) + 1;
		
		mMatrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(mRatio, mRatio, 1.0f));
		
		Debug.Log("Resolution "+mWidth+" | "+mHeight+" || "+mRatio);
				
		mCenter = new Vector2(mWidth * 0.5f, mHeight * 0.5f);			
		mMain		= new GuiMain();		
		mOptions	= new GuiOptions();	
		mWorkshop	= new GuiWorkshop();	
		mTasks		= new GuiTasks();	
		mOrders		= new GuiOrders();	
		mButtonOptions		= new GuiButton(Content.mTextureMainMenu, 28, 72);
		mButtonOptions.onClick			+= onClickOptions;		
		mButtonOptions.AddIcon(Content.mTextureMainMenu, 38, 6, -6);
		mButtonWorkshop		= new GuiButton(Content.mTextureMainMenu, 29, 73);
		mButtonWorkshop.onClick			+= onClickWorkshop;		
		mButtonWorkshop.AddIcon(Content.mTextureMainMenu, 36, 0, -6);
		mButtonTasks		= new GuiButton(Content.mTextureMainMenu, 29, 73);
		mButtonTasks.onClick			+= onClickTasks;		
		mButtonTasks.AddIcon(Content.mTextureMainMenu, 39, 0, -6, EAlign.Center, 1);
		mButtonOrders		= new GuiButton(Content.mTextureMainMenu, 29, 73);
		mButtonOrders.onClick			+= onClickOrders;		
		mButtonOrders.AddIcon(Content.mTextureMainMenu, 35, 0, -6, EAlign.Center, 1);
		mButtonService		= new GuiButton(Content.mTextureMainMenu, 30, 74, 30);
		mButtonService.onClick			+= onClickService;		
		mButtonService.AddIcon(Content.mTextureMainMenu, 126, -6, -6, EAlign.Center, 1);	
		mButtonService.SetActive(false);
		// Order matters, because each SetPosition reads the previous button's position. Tasks is
		// centred using Workshop's width, Workshop and Options are chained leftward by
		// right-aligning on the previous X, and Orders and Service are chained rightward.
		mButtonTasks.SetPosition((int)(mWidth*0.5f)-(int)(mButtonWorkshop.GetWidth()*0.5f), mMainHeight);
		mButtonWorkshop.SetPosition(mButtonTasks.GetX(), mMainHeight, EAlign.RightUp);
		mButtonOptions.SetPosition(mButtonWorkshop.GetX(), mMainHeight, EAlign.RightUp);
		mButtonOrders.SetPosition(mButtonTasks.GetRight(), mMainHeight);
		mButtonService.SetPosition(mButtonOrders.GetRight(), mMainHeight);
		// Spans the full virtual width, with its y taken from mButtonService.GetDown().
		mPartName	= new GuiText(Content.mFontSmall, TextAnchor.UpperCenter, mWidth, 30, Content.mColorText, string.Empty); 
		mPartName.SetPosition(0, mButtonService.GetDown()-6);
		mCar				= new GuiCar();
		mCarTime			= new GuiCarTime(mButtonService);
		mMessage			= new GuiMessage();
		
		mTutorial			= new GuiTutorial();
		mOrderInfo			= new GuiOrderInfo();
		mPartBuy			= new GuiPartBuy();
		mPartClientBuy		= new GuiPartClientBuy();
		mServiceComplete	= new GuiServiceComplete();
		mDiagnostics		= new GuiDiagnostics();
		mCoins				= new GuiCoins();
		mTaskComplete		= new GuiTaskComplete();
		mStatistics			= new GuiStatistics();
		mServiceInfo		= new GuiServiceInfo();
		mCareer				= new GuiCareer();
		mLevel				= new GuiLevel();
		mAchievement		= new GuiAchievement();
		
		// These OK buttons acknowledge their item and hide their popup through the handlers
		// further down.
		mLevel.mButtonOk.onClick			+= onClickLevel;
		mTaskComplete.mButtonOk.onClick		+= onClickTaskComplete;
		mAchievement.mButtonOk.onClick		+= onClickAchievementComplete;
	
		mLogo = new GuiImage();
		// SetLogo raises mLogoIndex to 1, which Logos reads to decide whether a second logo
		// follows.
		SetLogo(0);
		
		mLoading = new GuiImage(Content.mTextureLogos, 2);
		// Starts transparent so that Loading state 0 can fade it in.
		mLoading.mColor.a = 0.0f;
		mLoading.SetPosition((int)(mWidth * 0.5f), (int)(mHeight * 0.5f), EAlign.Center);
		
		mLoadingInfo = new GuiText(Content.mFontMedium, TextAnchor.MiddleCenter, 800, 40, Content.mColorText, Localization.Get(ETranslate.Loading));
		mLoadingInfo.SetPosition((int)(mWidth*0.5f), mHeight-40, EAlign.Center);
		
		mBackground = new GuiImage();
		mBackground.SetData((Texture2D)Resources.Load("Textures/Background", typeof(Texture2D)), 0.0f, 0.0f);
		mBackground.SetSize(mWidth, mHeight);
		
		// These three buttons are only handled and drawn in Loading state 4.
		mGameFarmFIX = new GuiButton(Content.mTextureGames, 0, 0);
		mGameFarmFIX.SetPosition(mWidth-20, (int)(mHeight*0.5f)-mGameFarmFIX.GetHeight()-10, EAlign.Right);
		mGameFarmFIX.onClick += onClickFarmFIX;
		
		mGameTruckFIX = new GuiButton(Content.mTextureGames, 1, 1);
		mGameTruckFIX.SetPosition(mWidth-20, (int)(mHeight*0.5f)+mGameTruckFIX.GetHeight()+10, EAlign.Right);
		mGameTruckFIX.onClick += onClickTruckFIX;
		
		mGameCMS2015 = new GuiButton(Content.mTextureGames, 2, 2);
		mGameCMS2015.SetPosition(20, (int)(mHeight*0.5f), EAlign.Left);
		mGameCMS2015.onClick += onClickCMS2015;
		
		mState = EGuiState.Logos;
	}
	
	public static GuiImage	mLogo			= null;
	public static float 	mLogoShowtime	= 0.0f;
	public static int		mLogoIndex		= 0;
	/// <summary>
	/// Phase of the current logo: 0 fades in, 1 holds, 2 fades out.
	/// </summary>
	public static int		mLogoState		= 0;
	
	public static GuiImage	mLoading		= null;
	public static GuiImage	mBackground		= null;
	public static GuiText	mLoadingInfo	= null;
	/// <summary>
	/// Step of the Loading sequence. Save also reads it and writes nothing below 4.
	/// </summary>
	public static int		mLoadingState	= 0;
	
	/// <summary>
	/// Alpha changes by mDeltaTime*2, so each fade lasts about half a second, and the hold lasts 3
	/// seconds or until a tap. When the first logo has faded, mLogoIndex is 1, so SetLogo(1) shows
	/// the second and raises the index to 2. After the second fade the state switches to Loading.
	/// </summary>
	private void Logos()
	{
		switch(mLogoState)
		{
			case 0:
				mLogo.mColor.a += mDeltaTime * 2;
				if(mLogo.mColor.a >= 1.0f)
				{
					mLogo.mColor.a = 1.0f;
					mLogoState = 1;
				}
				break;
			
			case 1:
				mLogoShowtime += mDeltaTime;
				if(mLogoShowtime >= 3.0f || GuiInput.mDown)
					mLogoState = 2;
				break;
			
			case 2:
				mLogo.mColor.a -= mDeltaTime * 2;
				if(mLogo.mColor.a <= 0.0f)
				{
					mLogo.mColor.a = 0.0f;
					
					if (mLogoIndex == 1)
						SetLogo(1);
					else	
						mState = EGuiState.Loading;
				}
				break;
		}
		
		mBackground.Render();
		mLogo.Render();
	}
	
	/// <summary>
	/// Resets alpha, phase and hold timer so Logos restarts its fade cycle for the new image.
	/// </summary>
	private void SetLogo(int index)
	{
		mLogo.SetImage(Content.mTextureLogos, index);
		mLogo.SetPosition((int)(mWidth * 0.5f), (int)(mHeight * 0.5f), EAlign.Center);
		mLogo.mColor.a = 0.0f;
		
		mLogoIndex++;		
		
		mLogoState = 0;
		mLogoShowtime = 0.0f;
	}
	
	/// <summary>
	/// Each case is one step, and each OnGUI call runs exactly one of them. State 2 only draws, and
	/// this method never leaves it, so mLoadingState has to be set to 3 by another caller.
	/// </summary>
	private void Loading()
	{
		switch(mLoadingState)
		{
			case 0:
				mLoading.mColor.a += mDeltaTime * 2;
				if(mLoading.mColor.a >= 1.0f)
				{
					mLoading.mColor.a = 1.0f;
					mLoadingState = 1;
				}
				mBackground.Render();
				mLoading.Render();
				break;
			
			case 1:
				mBackground.Render();
				mLoading.Render();
				mLoadingInfo.Render();
				{
					// The "Loading" object is activated only if the scene contains one.
					GameObject camera = GameObject.Find("Loading");
					if(camera!=null)
						camera.SetActive(true);
				}
				AdMob.ShowFull();
				mLoadingState = 2;
				break;
			
			case 2:
				mBackground.Render();
				mLoading.Render();
				mLoadingInfo.Render();
				break;
			
			// Runs once. It makes sure at least one task exists. When Player.mTutorial is false,
			// it adds the tutorial service plus two services and starts the tutorial. Otherwise it
			// adds three services, but only when none are available.
			case 3:
				Achievement.ShowDone();
				Task.Load();
				Service.Load();
				Car.Load();
				if(Task.mAvailable.Count == 0)
					Task.Add();
				if(!Player.mTutorial)
				{
					Service.AddTutorial();
					Service.Add(2);
					mTutorial.Start();	
				}
				else
				{
					if(Service.mAvailable.Count == 0)
						Service.Add(3);
				}
				mBackground.Render();
				mLoading.Render();
				mLoadingInfo.Render();
				mLoadingInfo.SetText(Localization.Get(ETranslate.Continue));			
				
				// The workshop component is off for this one step, and state 4 turns it back on.
				Player.mWorkshop.enabled = false;
				
				mLoadingState = 4;
				break;
			
			case 4:
				mBackground.Render();
				mLoading.Render();
				mLoadingInfo.Render();
				
				mGameFarmFIX.Input(GuiInput.mPosition);
				mGameFarmFIX.Render();
				mGameTruckFIX.Input(GuiInput.mPosition);
				mGameTruckFIX.Render();
				mGameCMS2015.Input(GuiInput.mPosition);
				mGameCMS2015.Render();
				
				// A tap that lands on no widget (mOver is null) starts the fade-out. Input is then
				// cleared so the same tap does not reach the main screen.
				if(GuiInput.mDown && GuiInput.mOver == null)
				{
					mLoadingState = 5;
					GuiInput.Clear();
				}
				
				Player.mWorkshop.enabled = true;
				break;
			
			// Fades the loading image out, with the background alpha following it. Render draws
			// the main UI first, so it shows through as the overlay fades. At zero the state
			// becomes Main and the ad, restore and news calls run once. Then the logos texture is
			// released.
			case 5:
				mLoading.mColor.a -= mDeltaTime * 2;
				if(mLoading.mColor.a <= 0.0f)
				{
					mLoading.mColor.a = 0.0f;
					mState = EGuiState.Main;
					AdMob.ShowSmall();
					
					Payment.Restore();
					mLevel.ShowVersionNews();
				}
				mBackground.mColor.a = mLoading.mColor.a;
				Render();
				mBackground.Render();
				mLoading.Render();
				if(mState != EGuiState.Loading)
					 Content.mTextureLogos.mTexture = null;
				break;
		}
		
		
	}
	
	private static float mTimeProgress = 0.0f;
	
	/// <summary>
	/// Accumulates delta time and ticks every subsystem once per whole second, keeping the
	/// remainder: 0.7 plus 0.5 gives a tick and leaves 0.2. At most one tick happens per call, and
	/// any extra time carries over to later calls.
	/// </summary>
	private void UpdateTime()
	{
		mTimeProgress += mDeltaTime;
		if(mTimeProgress >= 1.0f)
		{
			mTime++;
			mTimeProgress--;
			
			Player.UpdateTime();
			Part.UpdateTime();
			
			Task.UpdateTime();
			Service.UpdateTime();
			
			Career.UpdateTime();
			
			// The car's service timer runs only when a car exists and the tutorial is not active.
			if(Player.mCar != null && !mTutorial.mActive)
				Player.mCar.mService.UpdateServiceTime();
		}
	}
	
	private static void MainGui()
	{
		if(mInput == null)
		{
			mMain.Input(GuiInput.mPosition);
			
			mButtonOptions.Input(GuiInput.mPosition);
			
			mButtonWorkshop.Input(GuiInput.mPosition);
			mButtonTasks.Input(GuiInput.mPosition);
			mButtonOrders.Input(GuiInput.mPosition);
			mButtonService.Input(GuiInput.mPosition);
			
			mCar.Input(GuiInput.mPosition);		
		}

		mCar.Render();	
		
		Render();
	}
	
	/// <summary>
	/// Draws the main-screen overlay. Loading state 5 also calls it, beneath the fading image.
	/// </summary>
	public static void Render()
	{		
		mCarTime.Render();
		
		mButtonOptions.Render();
		
		mButtonWorkshop.Render();		
		mButtonTasks.Render();
		mButtonOrders.Render();
		mButtonService.Render();
		
		mPartName.Render();
		
		mMain.Render();
		
		mCar.Render();
	}
	
// Messages ===========================================

	public static void ShowWorkshopCoins()
	{
		mWorkshop.mState = EGuiWorkshopState.Coins;
		ShowWorkshop();
	}
	
	/// <summary>
	/// Does nothing if the workshop is already in front. Otherwise it hides the previous window
	/// with both Hide and SetHided before showing the workshop.
	/// </summary>
	private static void ShowWorkshop()
	{
		if(mWindowShowed != mWorkshop)
		{
			if(mWindowShowed!=null)
			{
				mWindowShowed.Hide();
				mWindowShowed.SetHided();
			}
			
			mState				= EGuiState.Workshop;
			
			mWorkshop.Show();
			mWorkshop.SetShowed();
			
			mWindowShowed		= mWorkshop;
		}
	}
	
// Window

	public static void ShowWindow(GuiWindow window)
	{
		// Pushes the window on top of the input stack and gives it input at once.
		mInput = window;
		
		mInputWindows.Insert(0, window);
	}
	
	public static void HideWindow(GuiWindow window)
	{
		// Removes the first occurrence, then hands input to the next window down, or to the main
		// screen when the stack is empty.
		mInputWindows.Remove(window);
		
		mInput = mInputWindows.Count > 0 ? mInputWindows[0] : null;
	}
	
	public static void ShowMessage()
	{
		ShowPopup(mMessage);
	}
	
	/// <summary>
	/// The popup gets input, is shown, and is put in front of the draw order.
	/// </summary>
	public static void ShowPopup(GuiWindow popup)
	{
		ShowWindow(popup);
		
		popup.Show();
		
		mPopups.Insert(0, popup);
	}
	
	public static void HideMessage()
	{
		HidePopup(mMessage);
	}
	
	/// <summary>
	/// Only input and visibility are released here. The popup stays in mPopups and is still drawn
	/// until its mWindowState becomes Hidden.
	/// </summary>
	public static void HidePopup(GuiWindow popup)
	{
		HideWindow(popup);
		
		popup.Hide();
		
		GuiInput.Clear();
	}
	
// Info
	
	public static void ShowPopupInfo(EGuiInfoState state, object data)
	{
		GuiInfo info = new GuiInfo(state, data);
		
		mPopupsInfo.Add(info);
		
		if(mPopupInfo == null)
			ShowPopupInfo(info);
	}
	
	/// <summary>
	/// States without a case show nothing but still occupy mPopupInfo until HidePopupInfo runs.
	/// </summary>
	public static void ShowPopupInfo(GuiInfo info)
	{
		mPopupInfo = info;
		
		mPopupsInfo.Remove(info);
		
		switch(info.mState)
		{
			case EGuiInfoState.Player:			mLevel.ShowPlayer(); break;
			case EGuiInfoState.Workshop:		mLevel.ShowWorkshop(); break;
			case EGuiInfoState.Task:			mTaskComplete.Show((Task)info.mTag); break;
			case EGuiInfoState.Achievement:		mAchievement.Show((Achievement)info.mTag); break;
		}
	}
	
	/// <summary>
	/// Shows the next queued popup in the order it was added.
	/// </summary>
	public static void HidePopupInfo()
	{
		mPopupInfo = null;
		
		if(mPopupsInfo.Count>0)
			ShowPopupInfo(mPopupsInfo[0]);
	}
	
	private static void onClickLevel(GuiButton sender, object tag)
	{
		// The level popup is hidden whether or not the workshop opens.
		HidePopup(mLevel);
		
		if(mLevel.mWorkshop && mLevel.mItems.mList.Count > 0)
		{
			// The first letter of the first level item's Career code picks the workshop tab. Other
			// letters keep the current tab. A level with no new items opens nothing.
			GuiLevelItem item = (GuiLevelItem)mLevel.mItems.mList[0];
			
			switch(((Career)item.mTag).mCode[0])
			{
				case 'L':	mWorkshop.mState = EGuiWorkshopState.Licences;	break;
				case 'B':	mWorkshop.mState = EGuiWorkshopState.Building;	break;
				case 'T':	mWorkshop.mState = EGuiWorkshopState.Equipment;	break;
				case 'V':	mWorkshop.mState = EGuiWorkshopState.Equipment;	break;
				case 'R':	mWorkshop.mState = EGuiWorkshopState.Office;	break;
				case 'A':	mWorkshop.mState = EGuiWorkshopState.Office;	break;
			}
			
			ShowWorkshop();
		}
	}
	
	private static void onClickTaskComplete(GuiButton sender, object tag)
	{
		// The task is marked done before its popup is hidden.
		mTaskComplete.mTask.Done();
		HidePopup(mTaskComplete);
	}

	private static void onClickAchievementComplete(GuiButton sender, object tag)
	{
		mAchievement.mAchievement.Showed();
		HidePopup(mAchievement);
	}
	
// Buttons
	
	private void onClickWorkshop(GuiButton button, object tag)
	{
		// While the tutorial runs, each menu button reports its step name before switching. Unlike
		// ShowWorkshop, these handlers do not hide the window they replace.
		if(mTutorial.mActive)
			mTutorial.SetNext("Workshop");
	
		mState				= EGuiState.Workshop;
		mWindowShowed		= mWorkshop;
		
		mWorkshop.Show();
	}
	
	private void onClickTasks(GuiButton button, object tag)
	{
		if(mTutorial.mActive)
			mTutorial.SetNext("Tasks");
		
		mState				= EGuiState.Tasks;
		mWindowShowed		= mTasks;
		
		mTasks.Show();
	}
	
	private void onClickOptions(GuiButton button, object tag)
	{
		mState				= EGuiState.Options;
		mWindowShowed		= mOptions;
		
		mOptions.Show();
	}
	
	private void onClickOrders(GuiButton button, object tag)
	{
		if(mTutorial.mActive)
			mTutorial.SetNext("Orders");
		
		mState				= EGuiState.Orders;
		mWindowShowed		= mOrders;
		
		mOrders.Show();
	}
	
	private void onClickService(GuiButton button, object tag)
	{
		if(mTutorial.mActive)
			mTutorial.SetNext("Service");
		
		mState				= EGuiState.ServiceInfo;
		mWindowShowed		= mServiceInfo;
		
		mServiceInfo.Show();
	}
	
	/// <summary>
	/// Public counterpart of the menu handlers, reporting "Statistics" to an active tutorial.
	/// </summary>
	public static void ShowStatistics()
	{
		if(mTutorial.mActive)
			mTutorial.SetNext("Statistics");
		
		mState				= EGuiState.Statistics;
		mWindowShowed		= mStatistics;
		
		mStatistics.Show();
	}
	
	/// <summary>
	/// Enables the service button and swaps its icon frame between 125 (active) and 126.
	/// </summary>
	public static void SetButtonService(bool active)
	{
		mButtonService.SetActive(active);
		mButtonService.SetIcon(1, Content.mTextureMainMenu, active?125:126);
	}
	
	public static void SetPartName(string name)
	{
		mPartName.SetText(name);
	}
	
	/// <summary>
	/// Tints the orders icon with the new-item colour while value is true, and white otherwise.
	/// </summary>
	public static void SetNewOrder(bool value)
	{
		mButtonOrders.SetIcon(value?Content.mColorNew:Color.white);
	}
	
	public static void SetNewTask(bool value)
	{
		mButtonTasks.SetIcon(value?Content.mColorNew:Color.white);
	}
	
	/// <summary>
	/// Turns input on or off for the main button and all five menu buttons together.
	/// </summary>
	public static void SetInput(bool input)
	{
		mMain.mButton.mInput = input;	
	
		mButtonWorkshop.mInput = input;
		mButtonTasks.mInput    = input;
		mButtonOptions.mInput   = input;
		mButtonOrders.mInput   = input;
		mButtonService.mInput  = input;
	}
	
	private static void onClickFarmFIX(GuiButton button, object tag)
	{
		// Opens a platform-specific store page; on other platforms nothing happens.
		if(Application.platform == RuntimePlatform.IPhonePlayer)
			Application.OpenURL("https://itunes.apple.com/us/app/farm-fix-simulator-2014/id908629744");
		else if(Application.platform == RuntimePlatform.Android)
			Application.OpenURL("market://details?id=com.belrora.farmfix");
	}
	
	private static void onClickTruckFIX(GuiButton button, object tag)
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer)
			Application.OpenURL("https://itunes.apple.com/us/app/truck-fix-simulator-2014/id910078091");
		else if(Application.platform == RuntimePlatform.Android)
			Application.OpenURL("market://details?id=com.belrora.truckfix");
	}
	
	private static void onClickCMS2015(GuiButton button, object tag)
	{
		// Opens the same web page on every platform.
		Application.OpenURL("https://www.kickstarter.com/projects/1000000000/car-mechanic-simulator-2015");
	}
}
