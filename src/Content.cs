/*
 * Loads the game's shared fonts, materials, sprites, prefabs and colours from Resources into
 * static fields, so any code can reach them without scene references. Init does the loading once.
 * The Get methods either index the arrays it filled or, for career, statistics and sound assets,
 * call Resources.Load on each request. Sprites sit under a Sprites/ folder and prefabs under
 * Prefabs/, prefixes added by the two private helpers. Resources.Load gives null for a path with
 * no matching asset, so a missing or renamed asset shows up as a null field rather than an error
 * here.
 */
using UnityEngine;

/// <summary>
/// Shared fonts, materials, sprites, prefabs and colours used across the game. Init must run
/// before anything reads them, because they stay null until then.
/// </summary>
public class Content
{
	#region Static

	public static Font mFontBig = null;
	public static Font mFontMedium = null;
	public static Font mFontSmall = null;
	
	/// <summary>
	/// Material assets loaded by Init; the toolbox and vulcanization ones also get a texture set on
	/// them there.
	/// </summary>
	public static Material mMaterialCar = null;
	public static Material mMaterialCarW1 = null;
	public static Material mMaterialCarW2 = null;
	public static Material mMaterialCarW3 = null;
	public static Material mMaterialCarW4 = null;
	public static Material mMaterialCarUnitDetaching = null;
	public static Material mMaterialToolbox = null;
	public static Material mMaterialVulcanization = null;
	
	/// <summary>
	/// UI sprites from Sprites/Interface, each loaded by Init under the field's name without the m
	/// prefix, for example ButtonItem.
	/// </summary>
	public static Sprite mButtonItem = null;
	public static Sprite mButtonItemGray = null;
	public static Sprite mButtonItemGrayPressed = null;
	public static Sprite mIconAchievement = null;
	public static Sprite mIconAchievementBig = null;
	public static Sprite mIconAchievementBigGray = null;
	public static Sprite mIconCashSmall = null;
	public static Sprite mIconCashSmallForGray = null;
	public static Sprite mIconCoinsSmall = null;
	public static Sprite mIconCoinsSmallForGray = null;
	public static Sprite mIconFast1 = null;
	public static Sprite mIconFast2 = null;
	public static Sprite mIconRepairLine = null;
	public static Sprite mIconRepairPoint = null;
	public static Sprite mIconToolbox = null;
	public static Sprite mIconVulcanizationAir = null;
	public static Sprite mIconVulcanizationDown = null;
	public static Sprite mIconVulcanizationOff = null;
	public static Sprite mIconVulcanizationOn = null;

	// Indexed by ECar, by Service.mClient and by Part.mIcon.
	public static Sprite[] mCars = null;
	public static Sprite[] mCarsColor = null;
	public static Sprite[] mClients = null;
	public static Sprite[] mParts = null;

	/// <summary>
	/// Prefabs from Prefabs/, each loaded by Init under the field's name without the m and Prefab
	/// parts, for example TaskItem.
	/// </summary>
	public static GameObject mPrefabTaskItem = null;
	public static GameObject mPrefabOrderItem = null;
	public static GameObject mPrefabDetachedItem = null;
	public static GameObject mPrefabDiagnosticsItem = null;
	public static GameObject mPrefabServiceItem = null;
	public static GameObject mPrefabLevelItem = null;
	public static GameObject mPrefabFacebookItem = null;
	public static GameObject mPrefabPartItem = null;
	public static GameObject mPrefabStatisticsItem = null;

	#endregion
	
	#region Colors
	
	/// <summary>
	/// Colours built without an alpha argument are fully opaque, because Unity's three-value Color
	/// constructor sets alpha to 1.
	/// </summary>
	public static Color mColorCash = new Color (0.2078431f, 0.9725490f, 0.2627451f);
	public static Color mColorCoins = new Color(0.9607843f, 0.8156863f, 0.3215686f);
	public static Color mColorText = new Color(0.5803922f, 0.7686275f, 0.9019608f);
	public static Color mColorParts = new Color(1, 1, 1);
	public static Color mColorBonus = new Color(0.9607843f, 0.9607843f, 0.1176471f);
	public static Color mColorNew = new Color(0.5490196f, 1.0f, 0.5490196f);
	public static Color mColorGray = new Color(0.8627451f, 0.8627451f, 0.8627451f);
	public static Color mColorUnitNormal = new Color(1, 1, 1, 1f);
	/// <summary>
	/// Each unit Inactive colour is the same colour as its normal one, but at half opacity (alpha 0.5).
	/// </summary>
	public static Color mColorUnitNormalInactive = new Color(1, 1, 1, 0.5f);
	public static Color mColorUnitRed = new Color(1, 0, 0, 1f);
	public static Color mColorUnitRedInactive = new Color(1, 0, 0, 0.5f);
	public static Color mColorUnitYellow = new Color(1, 0.7843137f, 0, 1f);
	public static Color mColorUnitYellowInactive = new Color(1, 0.7843137f, 0, 0.5f);
	public static Color mColorUnitGreen = new Color(0, 1, 0, 1f);
	public static Color mColorUnitGreenInactive = new Color(0, 1, 0, 0.5f);
	/// <summary>
	/// Near-transparent white, at a fifth of full opacity.
	/// </summary>
	public static Color mColorInactive = new Color(1, 1, 1, 0.2f);
	/// <summary>
	/// Opaque mid grey; mColorPartGray below holds the same value.
	/// </summary>
	public static Color mColorDisabled = new Color(0.5f, 0.5f, 0.5f, 1f);
	/// <summary>
	/// Part tiles: the plain colours are darker than their Selected ones.
	/// </summary>
	public static Color mColorPartGray = new Color(0.5f, 0.5f, 0.5f, 1f);
	public static Color mColorPartGraySelected = new Color(0.8f, 0.8f, 0.8f, 1f);
	public static Color mColorPartGreen = new Color(0, 0.6f, 0, 1f);
	public static Color mColorPartGreenSelected = new Color(0, 1, 0, 1f);
	public static Color mColorPartYellow = new Color(0.6f, 0.4705882f, 0, 1f);
	public static Color mColorPartYellowSelected = new Color(1, 0.7843137f, 0, 1f);
	public static Color mColorPartRed = new Color(0.6f, 0, 0, 1f);
	public static Color mColorPartRedSelected = new Color(1, 0, 0, 1f);
	
	#endregion

	#region Functions

	public static void Init()
	{
		mFontBig = (Font)Resources.Load("Fonts/Big", typeof(Font));
		mFontMedium = (Font)Resources.Load("Fonts/Medium", typeof(Font));
		mFontSmall = (Font)Resources.Load("Fonts/Small", typeof(Font));

		mMaterialCar = (Material)Resources.Load("Objects/Materials/Lakier", typeof(Material));
		mMaterialCarW1 = (Material)Resources.Load("Objects/Materials/LakierReflectivityW1", typeof(Material));
		mMaterialCarW2 = (Material)Resources.Load("Objects/Materials/LakierReflectivityW2", typeof(Material));
		mMaterialCarW3 = (Material)Resources.Load("Objects/Materials/LakierReflectivityW3", typeof(Material));
		mMaterialCarW4 = (Material)Resources.Load("Objects/Materials/LakierReflectivityW4", typeof(Material));
		mMaterialCarUnitDetaching = (Material)Resources.Load("Objects/Materials/UnitDetaching", typeof(Material));
		// The toolbox and vulcanization materials must exist at these paths, because the lines
		// below set a texture on them and a null material would throw there.
		mMaterialToolbox = (Material)Resources.Load("Objects/Materials/Narzedzia", typeof(Material));
		mMaterialVulcanization = (Material)Resources.Load("Objects/Materials/Wulkanizacja", typeof(Material));
		// The first toolbox and vulcanization sets, as the materials hold them in the scene.
		mMaterialToolbox.mainTexture = (Texture)Resources.Load("Textures/Narzedzia_1", typeof(Texture));
		// Both assignments change the loaded material asset, so every renderer using that material
		// shows the new texture.
		mMaterialVulcanization.mainTexture = (Texture)Resources.Load("Textures/Wulkanizacja_1", typeof(Texture));

		mButtonItem = LoadSprite("Interface/ButtonItem");
		mButtonItemGray = LoadSprite("Interface/ButtonItemGray");
		mButtonItemGrayPressed = LoadSprite("Interface/ButtonItemGrayPressed");
		mIconAchievement = LoadSprite("Interface/IconAchievement");
		mIconAchievementBig = LoadSprite("Interface/IconAchievementBig");
		mIconAchievementBigGray = LoadSprite("Interface/IconAchievementBigGray");
		mIconCashSmall = LoadSprite("Interface/IconCashSmall");
		mIconCashSmallForGray = LoadSprite("Interface/IconCashSmallForGray");
		mIconCoinsSmall = LoadSprite("Interface/IconCoinsSmall");
		mIconCoinsSmallForGray = LoadSprite("Interface/IconCoinsSmallForGray");
		mIconFast1 = LoadSprite("Interface/IconFast1");
		mIconFast2 = LoadSprite("Interface/IconFast2");
		mIconRepairLine = LoadSprite("Interface/IconRepairLine");
		mIconRepairPoint = LoadSprite("Interface/IconRepairPoint");
		mIconToolbox = LoadSprite("Interface/IconToolbox");
		mIconVulcanizationAir = LoadSprite("Interface/IconVulcanizationAir");
		mIconVulcanizationDown = LoadSprite("Interface/IconVulcanizationDown");
		mIconVulcanizationOff = LoadSprite("Interface/IconVulcanizationOff");
		mIconVulcanizationOn = LoadSprite("Interface/IconVulcanizationOn");

		// Both arrays are sized by ECar.Count, so each ECar value below Count has a slot, and the
		// enum value's name builds the paths Cars/<name> and Cars/<name>Color.
		mCars = new Sprite[(int)ECar.Count];
		mCarsColor = new Sprite[(int)ECar.Count];
		for (int i = 0; i < mCars.Length; i++)
		{
			mCars[i] = LoadSprite("Cars/" + (ECar)i);
			mCarsColor[i] = LoadSprite("Cars/" + (ECar)i + "Color");
		}
		// Eight client portraits, loaded as Client0 to Client7; GetClient indexes this array
		// directly.
		mClients = new Sprite[8];
		for (int i = 0; i < mClients.Length; i++)
		{
			mClients[i] = LoadSprite("Clients/Client" + i);
		}
		// One icon per frame of the parts sheet.
		mParts = new Sprite[90];
		// Files named Part0 to Part89, one per index, which GetPart indexes directly.
		for (int i = 0; i < mParts.Length; i++)
		{
			mParts[i] = LoadSprite("Parts/Part" + i);
		}

		mPrefabTaskItem = LoadPrefab("TaskItem");
		mPrefabOrderItem = LoadPrefab("OrderItem");
		mPrefabDetachedItem = LoadPrefab("DetachedItem");
		mPrefabDiagnosticsItem = LoadPrefab("DiagnosticsItem");
		mPrefabServiceItem = LoadPrefab("ServiceItem");
		mPrefabLevelItem = LoadPrefab("LevelItem");
		mPrefabFacebookItem = LoadPrefab("FacebookItem");
		mPrefabPartItem = LoadPrefab("PartItem");
		mPrefabStatisticsItem = LoadPrefab("StatisticsItem");
	}

	public static Sprite GetCar(ECar car, bool color)
	{
		// An index outside the arrays throws IndexOutOfRangeException; GetClient and GetPart
		// behave the same way.
		return color ? mCarsColor[(int)car] : mCars[(int)car];
	}

	public static Sprite GetClient(int client)
	{
		return mClients[client];
	}

	public static Sprite GetPart(int icon)
	{
		return mParts[icon];
	}

	/// <summary>
	/// Named after the ECareer member, for example "Licence6".
	/// </summary>
	public static Sprite GetCareer(string name)
	{
		// Not kept in a field: each call goes back to Resources.Load, and the result is null when
		// no sprite has that name.
		return LoadSprite("Career/" + name);
	}

	public static Sprite GetStatistics(string icon)
	{
		// Same on-demand loading as GetCareer, under Sprites/Statistics.
		return LoadSprite("Statistics/" + icon);
	}

	/// <summary>
	/// Named after the SoundType member, for example "Tap".
	/// </summary>
	public static AudioClip GetSound(string name)
	{
		// Loads from Sounds/ directly, without the Sprites/ prefix that LoadSprite adds.
		return (AudioClip)Resources.Load("Sounds/" + name, typeof(AudioClip));
	}

	private static Sprite LoadSprite(string path)
	{
		// The typeof(Sprite) filter makes Resources.Load return only a Sprite at that path, so the
		// cast sees either a Sprite or null.
		return (Sprite)Resources.Load("Sprites/" + path, typeof(Sprite));
	}

	private static GameObject LoadPrefab(string name)
	{
		// Returns the prefab asset itself, not an instance; callers must instantiate it to place
		// it in a scene.
		return (GameObject)Resources.Load("Prefabs/" + name, typeof(GameObject));
	}
	#endregion
}
