/*
 * Loads name-position offsets, two floats per key, from delimited text and serves them through
 * Lis, Dic and Tem. All three call Serialize, which parses only when SetSerializeCsv has marked
 * the data stale.
 */
using System.Collections.Generic;
using System;
using System.Globalization;

public class NamePosTemplate
{
	public string key;
	public float PosXOffset;
	public float PosYOffset;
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
		// Set first so that nested calls during the parse do not restart it. A throw mid-parse
		// leaves the flag set and the table partly filled.
		sInitialized = true;

		ConfigManager.Initialize();
		msData.Clear();

		// Every non-empty "%-%\n" segment is a row; an empty trailing one is skipped.
		foreach (string i2 in sCSV.Split(new string[]{"%-%\n"}, StringSplitOptions.RemoveEmptyEntries)) {
			// A row needs at least three fields; any extra fields are ignored.
			string[] arr1 = i2.Split(new string[]{"%^%"}, StringSplitOptions.None);
			NamePosTemplate tem = new NamePosTemplate();
			tem.key = (arr1[0]);
			// Parsed with a period as the decimal separator on every device. A failed
			// parse leaves 0f.
			float.TryParse(arr1[1], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.PosXOffset);
			float.TryParse(arr1[2], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.PosYOffset);
			
			// Two rows with the same key throw ArgumentException.
			msData.Add(tem.key, tem);
		}
	}


	/// <summary>
	/// With no arguments the prefix is empty and every entry is returned.
	/// </summary>
	public static List<NamePosTemplate> Lis(params object[] keys)
	{
		Serialize();
		string key = "";
		foreach( object k in keys)
		{
			key += k.ToString() + ":";
		}
		List<NamePosTemplate> result = new List<NamePosTemplate>();
		
		foreach (KeyValuePair<string, NamePosTemplate> kvp in msData)
		{
			string key2 = kvp.Key.ToString() + ":";
			if( !key2.StartsWith(key) )
				continue;
			
			result.Add(kvp.Value);
		}
		
		return result;
	}

	public static Dictionary<string, NamePosTemplate> Dic()
	{
		Serialize();
		return msData;
	}

	/// <summary>
	/// Several arguments are joined with ":" before the exact lookup.
	/// </summary>
	public static NamePosTemplate Tem(params object[] keys)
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

		NamePosTemplate result;
		if( msData.TryGetValue(key.ToString(), out result) )
		{
			return result;
		}

		return null;
	}

	protected static Dictionary<string, NamePosTemplate> msData = new Dictionary<string, NamePosTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;
}
