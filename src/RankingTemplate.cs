/*
 * Parses ranking rows (a key, two names, an integer score and an icon path) from delimited text
 * into a static dictionary on first access after SetSerializeCsv. It serves them through prefix,
 * full-table and exact-key lookups.
 */
using System.Collections.Generic;
using System;

public class RankingTemplate
{
	public string key;
	public string NameCN;
	public string NameEN;
	public int Score;
	public string UIShowIcon;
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
			string[] arr1 = i2.Split(new string[]{"%^%"}, StringSplitOptions.None);
			RankingTemplate tem = new RankingTemplate();
			tem.key = (arr1[0]);
			tem.NameCN = (arr1[1]);
			tem.NameEN = (arr1[2]);
			// A score that is empty or not an integer becomes 0.
			int.TryParse(arr1[3], out tem.Score);
			tem.UIShowIcon = (arr1[4]);
			
			// Duplicate keys throw ArgumentException and stop the parse.
			msData.Add(tem.key, tem);
		}
	}


	/// <summary>
	/// The returned list is in dictionary enumeration order, not sorted by Score.
	/// </summary>
	public static List<RankingTemplate> Lis(params object[] keys)
	{
		Serialize();
		string key = "";
		foreach( object k in keys)
		{
			key += k.ToString() + ":";
		}
		List<RankingTemplate> result = new List<RankingTemplate>();
		
		foreach (KeyValuePair<string, RankingTemplate> kvp in msData)
		{
			string key2 = kvp.Key.ToString() + ":";
			if( !key2.StartsWith(key) )
				continue;
			
			result.Add(kvp.Value);
		}
		
		return result;
	}

	public static Dictionary<string, RankingTemplate> Dic()
	{
		Serialize();
		return msData;
	}

	/// <summary>
	/// Returns null when no row has the joined key; calling with no arguments throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static RankingTemplate Tem(params object[] keys)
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

		RankingTemplate result;
		if( msData.TryGetValue(key.ToString(), out result) )
		{
			return result;
		}

		return null;
	}

	protected static Dictionary<string, RankingTemplate> msData = new Dictionary<string, RankingTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;
}
