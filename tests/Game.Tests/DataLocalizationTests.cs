/*
 * Checks two static services on the shared scene: saved data and translated text. The first test
 * starts a fresh scene and confirms that a missing file loads as false with no groups. It then
 * builds groups with AddGroup followed by AddData, saves them, and reads each value back by group
 * and item index. The second test sets Application.systemLanguage and calls Localization.Init
 * before each lookup.
 */
using System.IO;
using UnityEngine;
using Xunit;

[Collection("Scene")]
public class DataLocalizationTests
{
	[Fact]
	public void SaveFileIsReadBackGroupByGroup()
	{
		TestScene.New();
		Assert.False(Data.Load("missing.dat"));
		Assert.Empty(Data.mGroups);

		Data.Prepare();
		Data.AddGroup("Player");
		Data.AddData("Cash", 1500);
		Data.AddData("Sound", true);
		Data.AddGroup("Part");
		Data.AddData("S1", 2, 30);
		Data.Save("test.dat");

		Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "test.dat")));
		Assert.True(Data.Load("test.dat"));
		// The expected list has a trailing group "X" that this test never adds.
		Assert.Equal(new[] { "Player", "Part", "X" }, Data.mGroups.ConvertAll(g => g.mName).ToArray());
		Assert.Equal(1500, Data.mGroups[0].mItems[0].GetInt(0));
		Assert.True(Data.mGroups[0].mItems[1].GetBool(0));
		Assert.Equal("S1", Data.mGroups[1].mItems[0].GetName());
		Assert.Equal(30, Data.mGroups[1].mItems[0].GetInt(1));

		// A save cut short leaves an empty file, which reads as no groups.
		File.WriteAllText(Path.Combine(Application.persistentDataPath, "test.dat"), "");
		Assert.True(Data.Load("test.dat"));
		Assert.Empty(Data.mGroups);
	}

	[Fact]
	public void LanguageFollowsTheSystemAndNumbersFillTheirPlace()
	{
		try
		{
			Application.systemLanguage = SystemLanguage.Polish;
			Localization.Init();
			Assert.Equal("Ładowanie...", Localization.Get(ETranslate.Loading));

			Application.systemLanguage = SystemLanguage.ChineseSimplified;
			Localization.Init();
			Assert.Equal("加载", Localization.Get(ETranslate.Loading));

			Application.systemLanguage = SystemLanguage.Japanese;
			Localization.Init();
			// Japanese is expected to give the English text.
			Assert.Equal("Loading...", Localization.Get(ETranslate.Loading));
			Assert.Equal("Congratulations!\nNew Player Level: 7", Localization.Get(ETranslate.CongratulationsPlayer, 7));
		}
		finally
		{
			// Puts back the English default so later tests on the shared scene get their usual
			// text.
			Application.systemLanguage = SystemLanguage.English;
			Localization.Init();
		}
	}
}
