/*
 * Holds per-level skill rows parsed from delimited text, each with a key, integer level data and
 * an upgrade-cost string. SkillTemplate resolves its SkillData column through Tem here. That call
 * triggers this parse on demand if the text was set with SetSerializeCsv beforehand.
 */
using System.Collections.Generic;
using System;

public class SkillLevelTemplate
{
	public string key;
	public int Level;
	public int BreakLevel;
	public string UpgradeCost;
	public int AttributeSetValuesI;
	public int AttributeSetValuesII;
	public int AttributeSetValuesIII;
	public int AppendAttribute;
	public int Combat;
	public static void SetSerializeCsv(string csv)
	{
		sCSV = csv;
		sInitialized = false;
	}

	protected static void Serialize()
	{
		if (sInitialized) {
			return;
		}
		sInitialized = true;

		ConfigManager.Initialize();
		msData.Clear();

		foreach (string i2 in sCSV.Split(new string[]{"%-%\n"}, StringSplitOptions.RemoveEmptyEntries)) {
			// At least nine fields are read; a shorter row throws IndexOutOfRangeException.
			string[] arr1 = i2.Split(new string[]{"%^%"}, StringSplitOptions.None);
			SkillLevelTemplate tem = new SkillLevelTemplate();
			tem.key = (arr1[0]);
			// Integer fields default to 0 when empty or malformed, so a missing level value cannot
			// be told apart from level 0.
			int.TryParse(arr1[1], out tem.Level);
			int.TryParse(arr1[2], out tem.BreakLevel);
			tem.UpgradeCost = (arr1[3]);
			int.TryParse(arr1[4], out tem.AttributeSetValuesI);
			int.TryParse(arr1[5], out tem.AttributeSetValuesII);
			int.TryParse(arr1[6], out tem.AttributeSetValuesIII);
			int.TryParse(arr1[7], out tem.AppendAttribute);
			int.TryParse(arr1[8], out tem.Combat);
			
			msData.Add(tem.key, tem);
		}
	}


	/// <summary>
	/// Keys are matched by whole ":" segments: Lis("7") returns "7" and "7:3" but not "70".
	/// </summary>
	public static List<SkillLevelTemplate> Lis(params object[] keys)
	{
		Serialize();
		string key = "";
		foreach( object k in keys)
		{
			key += k.ToString() + ":";
		}
		List<SkillLevelTemplate> result = new List<SkillLevelTemplate>();
		
		foreach (KeyValuePair<string, SkillLevelTemplate> kvp in msData)
		{
			string key2 = kvp.Key.ToString() + ":";
			if( !key2.StartsWith(key) )
				continue;
			
			result.Add(kvp.Value);
		}
		
		return result;
	}

	/// <summary>
	/// The live dictionary is returned, and Serialize clears it on every re-parse.
	/// </summary>
	public static Dictionary<string, SkillLevelTemplate> Dic()
	{
		Serialize();
		return msData;
	}

	public static SkillLevelTemplate Tem(params object[] keys)
	{
		Serialize();
		string key = keys[0].ToString();
		if( keys.Length > 1 )
		{
			for(int i=1;i<keys.Length;i++)
			{
				key += ":" + keys[i].ToString();
			}
		}

		SkillLevelTemplate result;
		if( msData.TryGetValue(key.ToString(), out result) )
		{
			return result;
		}

		return null;
	}

	protected static Dictionary<string, SkillLevelTemplate> msData = new Dictionary<string, SkillLevelTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;
}
