/*
 * Parses delimited rows into HPLevelTemplate entries keyed by column 0 and serves them through
 * Lis, Dic and Tem. Each of these first calls Serialize to parse the text set by SetSerializeCsv.
 * FighterTemplate resolves its HP column through Tem here, so this table's text should be set
 * before fighters are first read.
 */
using System.Collections.Generic;
using System;

public class HPLevelTemplate
{
	public string key;
	public int Level;
	public int BreakLevel;
	public string UpgradeCost;
	public int AttributeSetValuesI;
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
			// Each row needs at least six fields; fewer throws IndexOutOfRangeException. A
			// duplicate key makes the Add below throw ArgumentException.
			string[] arr1 = i2.Split(new string[]{"%^%"}, StringSplitOptions.None);
			HPLevelTemplate tem = new HPLevelTemplate();
			tem.key = (arr1[0]);
			// int.TryParse here uses the current culture and leaves 0 when a field is empty or not
			// a whole number.
			int.TryParse(arr1[1], out tem.Level);
			int.TryParse(arr1[2], out tem.BreakLevel);
			tem.UpgradeCost = (arr1[3]);
			int.TryParse(arr1[4], out tem.AttributeSetValuesI);
			int.TryParse(arr1[5], out tem.Combat);
			
			msData.Add(tem.key, tem);
		}
	}


	public static List<HPLevelTemplate> Lis(params object[] keys)
	{
		Serialize();
		string key = "";
		foreach( object k in keys)
		{
			key += k.ToString() + ":";
		}
		List<HPLevelTemplate> result = new List<HPLevelTemplate>();
		
		foreach (KeyValuePair<string, HPLevelTemplate> kvp in msData)
		{
			string key2 = kvp.Key.ToString() + ":";
			if( !key2.StartsWith(key) )
				continue;
			
			result.Add(kvp.Value);
		}
		
		return result;
	}

	public static Dictionary<string, HPLevelTemplate> Dic()
	{
		Serialize();
		return msData;
	}

	public static HPLevelTemplate Tem(params object[] keys)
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

		HPLevelTemplate result;
		if( msData.TryGetValue(key.ToString(), out result) )
		{
			return result;
		}

		return null;
	}

	protected static Dictionary<string, HPLevelTemplate> msData = new Dictionary<string, HPLevelTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;
}
