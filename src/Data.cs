/*
 * Reads and writes the game's one-line save files. Writers append to a shared text buffer and Save
 * writes it out, while Load parses a file into DataGroup and DataItem objects in mGroups. Groups
 * are separated by '|', items by '^', and an item's name and values by ':'. No name or value may
 * contain those characters or be empty, since the split drops empty values and shifts later ones
 * left. Callers run Prepare, then AddGroup and AddData in order, then Save.
 */
using UnityEngine;
using System.IO;
using System.Text;
using System.Collections.Generic;

public class Data
{
	public static List<DataGroup> mGroups = new List<DataGroup>();

	/// <summary>
	/// Used only by Load; Save builds its path from Application.persistentDataPath directly, so
	/// changing this redirects reads but not writes.
	/// </summary>
	public static string mPathLoad = Application.persistentDataPath;
	
	private static StringBuilder mData = new StringBuilder();
	
	public static void Prepare()
	{
		// Without this the next Save writes the previous file's text again, because Save does not
		// empty the buffer.
		mData = new StringBuilder();
	}
	
	public static bool Load(string filename)
	{
		// Cleared before the existence check, so a missing file leaves mGroups empty and returns
		// false.
		mGroups.Clear();
		
		filename = mPathLoad + "/" + filename;
	
		if (File.Exists(filename) == false)
		{
			return false;
		}

		StreamReader reader = new StreamReader(filename);
		// Only the first line of the file is read, because Save writes all the data on a single
		// line. An empty file reads as no groups.
		string[] groupsArray = (reader.ReadLine() ?? string.Empty).Split(new char[] {'|'}, System.StringSplitOptions.RemoveEmptyEntries);
		reader.Close();
		
		// For example |Careers^L1:1^L2:0|X gives a Careers group with items L1:1 and L2:0, then an
		// X group with none; the leading '|' yields an empty entry that the split drops.
		foreach (string groupText in groupsArray)
		{
			string[] group = groupText.Split(new char[] {'^'}, System.StringSplitOptions.RemoveEmptyEntries);
			
			if (group.Length > 0)
			{
				mGroups.Add(new DataGroup(group));
			}
		}
		
		return true;
	}
	
	public static void Save(string filename)
	{
		StreamWriter writer = File.CreateText(Application.persistentDataPath + "/" + filename);
		
		if (writer != null)
		{
			// A closing group named X goes at the end of every file; it is appended to the buffer
			// itself, so a second Save of the same buffer adds another.
			AddGroup("X");
			writer.WriteLine(mData.ToString());
			writer.Close();
		}
		else
		{
			Debug.LogWarning("Data opening file: " + filename + ", for writing failed");
		}
	}
	
	public static void AddGroup(string name)
	{
		mData.Append("|" + name);
	}
	
	public static void AddData(string name)
	{
		mData.Append("^" + name);
	}
	
	public static void AddData(string name, string value)
	{
		mData.Append("^" + name + ":" + value);
	}
	
	public static void AddData(string name, int value)
	{
		mData.Append("^" + name + ":" + value);
	}
	
	public static void AddData(string name, int value1, int value2)
	{
		mData.Append("^" + name + ":" + value1 + ":" + value2);
	}
	
	public static void AddData(string name, string value1, int value2)
	{
		mData.Append("^" + name + ":" + value1 + ":" + value2);
	}
	
	public static void AddData(string name, int value1, int value2, int value3)
	{
		mData.Append("^" + name + ":" + value1 + ":" + value2 + ":" + value3);
	}
	
	public static void AddData(string name, float value)
	{
		mData.Append("^" + name + ":" + value);
	}
	
	public static void AddData(string name, bool value)
	{
		mData.Append("^" + name + ":" + (value == true ? "1" : "0"));
	}
	
	public static void AddData(string name, bool value1, bool value2)
	{
		mData.Append("^" + name + ":" + (value1 == true ? "1" : "0") + ":" + (value2 == true ? "1" : "0"));
	}

	public static void AddData(string name, bool value1, bool value2, bool value3)
	{
		mData.Append("^" + name + ":" + (value1 == true ? "1" : "0") + ":" + (value2 == true ? "1" : "0") + ":" + (value3 == true ? "1" : "0"));
	}

	/// <summary>
	/// Adds one more value to the item written last, for items whose value count varies.
	/// </summary>
	public static void AddValue(int value)
	{
		mData.Append(":" + value);
	}
	
	public static void AddValue(bool value)
	{
		mData.Append(":" + (value == true ? "1" : "0"));
	}
}

public class DataGroup
{
	public string mName;
	public List<DataItem> mItems = new List<DataItem>();

	public DataGroup(string[] group)
	{
		mName = group[0];
	
		for (int i = 1; i < group.Length; i++)
		{
			string[] item = group[i].Split(new char[] { ':' }, System.StringSplitOptions.RemoveEmptyEntries);

			if (item.Length > 0)
			{
				mItems.Add(new DataItem(item));
			}
		}
	}
}

public class DataItem
{
	public string[] mData;

	public DataItem(string[] data)
	{
		mData = data;
	}
	
	public string GetName()
	{
		return mData[0];
	}
	
	public int GetCount()
	{
		return mData.Length - 1;
	}
	
	public string GetString(int index)
	{
		// Index 0 means the first value, because mData[0] holds the name.
		index++;
		
		if (index >= mData.Length)
		{
			return string.Empty;
		}

		return mData[index];
	}
	
	public int GetInt(int index)
	{
		index++;
		
		if (index >= mData.Length)
		{
			return 0;
		}
		
		int result = 0;
		// TryParse leaves result at 0 when the text is not a whole number.
		int.TryParse(mData[index], out result);
		
		return result;
	}
	
	public float GetFloat(int index)
	{
		index++;
		
		if (index >= mData.Length)
		{
			return 0;
		}
		
		float result = 0;
		float.TryParse(mData[index], out result);
		
		return result;
	}
	
	public bool GetBool(int index)
	{
		index++;
		
		if (index >= mData.Length)
		{
			return false;
		}
		
		// Only the exact text 1 counts as true, matching the 1 and 0 that AddData writes for
		// bools.
		return mData[index] == "1" ? true : false;
	}
}
