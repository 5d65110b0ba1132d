using UnityEngine;

/// <summary>
/// Shared fonts, materials, GUI texture atlases and colours used across the game. Init must run
/// before anything reads the fonts or materials, because they stay null until then.
/// </summary>
public class Content
{
	#region Static

	public static Font mFontBig = null;
	public static Font mFontMedium = null;
	public static Font mFontSmall = null;
	
	public static Material mMaterialCar = null;
	public static Material mMaterialCarW1 = null;
	public static Material mMaterialCarW2 = null;
	public static Material mMaterialCarW3 = null;
	public static Material mMaterialCarW4 = null;
	public static Material mMaterialCarUnitDetaching = null;
	public static Material mMaterialToolbox = null;
	public static Material mMaterialVulcanization = null;
	
	public static GuiTexture mTextureMainMenu = new GuiTextureMainMenu();
	public static GuiTexture mTextureShop = new GuiTextureShop();
	public static GuiTexture mTextureShopCars = new GuiTextureShopCars();
	public static GuiTexture mTextureParts = new GuiTextureParts();
	public static GuiTexture mTextureCars = new GuiTextureCars();
	public static GuiTexture mTextureClients = new GuiTextureClients();
	public static GuiTexture mTextureLogos = new GuiTextureLogos();
	public static GuiTexture mTextureGames = new GuiTextureGames();

	#endregion
	
	#region Colors
	
	/// <summary>
	/// The colour parts are in the 0 to 1 range, written as n/255. For example, 0.2078431 is
	/// 53/255.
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
	/// Each Inactive colour is the same colour as its normal one, but at half opacity (alpha 0.5).
	/// </summary>
	public static Color mColorUnitNormalInactive = new Color(1, 1, 1, 0.5f);
	public static Color mColorUnitRed = new Color(1, 0, 0, 1f);
	public static Color mColorUnitRedInactive = new Color(1, 0, 0, 0.5f);
	public static Color mColorUnitYellow = new Color(1, 0.7843137f, 0, 1f);
	public static Color mColorUnitYellowInactive = new Color(1, 0.7843137f, 0, 0.5f);
	public static Color mColorUnitGreen = new Color(0, 1, 0, 1f);
	public static Color mColorUnitGreenInactive = new Color(0, 1, 0, 0.5f);
	public static Color mColorInactive = new Color(1, 1, 1, 0.2f);
	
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
		mMaterialToolbox = (Material)Resources.Load("Objects/Materials/Narzedzia", typeof(Material));
		mMaterialVulcanization = (Material)Resources.Load("Objects/Materials/Wulkanizacja", typeof(Material));

		// The texture objects are created when the class is first used, but they only get their
		// data here.
		mTextureMainMenu.Init();
		mTextureShop.Init();
		mTextureShopCars.Init();
		mTextureParts.Init();
		mTextureCars.Init();
		mTextureClients.Init();
		mTextureLogos.Init();
		mTextureGames.Init();
	}
	#endregion
}
