/*
 * Holds one shared string table that a language-specific Prepare call fills, and looks entries up
 * by index or ETranslate key, replacing integer placeholders when values are passed. Init chooses
 * the table from the device's system language, sends all three Chinese variants to one table, and
 * falls back to English for any language it does not list. The table starts null, so any Get
 * called before Init throws NullReferenceException.
 */
using UnityEngine;

public class Localization
{
	public static string[] mText = null;

	/// <summary>
	/// Reads the slot directly. An index outside 0–383 throws IndexOutOfRangeException.
	/// </summary>
	public static string Get(int index)
	{		
		return mText[index];
	}

	public static string Get(ETranslate translate)
	{		
		return mText[(int)translate];
	}

	public static string Get(ETranslate translate, int val)
	{
		// Every "%v" becomes the digits of val. With val 3, "New Player Level: %v" becomes "New
		// Player Level: 3".
		return mText[(int)translate].Replace("%v", val.ToString());
	}

	public static string Get(ETranslate translate, int val1, int val2)
	{
		return mText[(int)translate].Replace("%v1", val1.ToString()).Replace("%v2", val2.ToString());
	}

	public static void Init()
	{
		switch (Application.systemLanguage)
		{
			case SystemLanguage.English:
				LocalizationEnglish.Prepare();
				break;
			case SystemLanguage.Polish:
				LocalizationPolish.Prepare();
				break;
			case SystemLanguage.Russian:
				LocalizationRussian.Prepare();
				break;
			case SystemLanguage.German:
				LocalizationGerman.Prepare();
				break;
			case SystemLanguage.French:
				LocalizationFrench.Prepare();
				break;
			case SystemLanguage.Spanish:
				LocalizationSpanish.Prepare();
				break;
			case SystemLanguage.Chinese:
			case SystemLanguage.ChineseSimplified:
			case SystemLanguage.ChineseTraditional:
				LocalizationChinese.Prepare();
				break;
			default:
				LocalizationEnglish.Prepare();
				break;
		}
	}
}
