using UnityEngine;

/// <summary>
/// One unit of a car's list: the name of its object in the car's model, the axis it slides out
/// along, the units that must come off before it, and the catalogue part that replaces it.
/// </summary>
public class UnitData
{
	public string mName;
	public string mDirection;
	public string[] mRequired;
	/// <summary>
	/// Found by CarData.Init from the model name, after Part.Init has built the catalogue.
	/// </summary>
	public Part mPart;

	public UnitData(string name, string direction, string[] required)
	{
		mName = name;
		mDirection = direction;
		mRequired = required;
	}

	/// <summary>
	/// The name without the wheel's number and the side or place suffix, so "K1_KlocekA",
	/// "P_DrazekKier_L" and "S_Swieca_3" give "K_KlocekA", "P_DrazekKier" and "S_Swieca".
	/// </summary>
	public string GetModel()
	{
		string model = mName;
		if (model[0] == 'K')
		{
			model = "K" + model.Substring(2);
		}
		int index = model.LastIndexOf('_');
		if (index > 1 && index == model.Length - 2)
		{
			model = model.Substring(0, index);
		}
		return model;
	}
}
