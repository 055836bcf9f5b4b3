/*
 * Parses key and Para pairs from a delimited text into a static dictionary on first use, then
 * answers exact or prefix lookups by colon-joined keys. SetSerializeCsv stores the text and marks
 * it stale, and every accessor calls Serialize first, which rebuilds msData from the stored text.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class CommonTemplate
{
	public string key;
	public string Para;

	protected static Dictionary<string, CommonTemplate> msData = new Dictionary<string, CommonTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;
	public static void SetSerializeCsv(string csv)
	{
		sCSV = csv;
		sInitialized = false;
	}
	protected static void Serialize()
	{
		if (sInitialized)
			return;
		// The flag is set before ConfigManager.Initialize, whose first run stores this table's
		// text through SetSerializeCsv, so the loop below parses that text.
		sInitialized = true;
		ConfigManager.Initialize();

		msData.Clear();
		// Records end with "%-%\n" and fields are split by "%^%". An empty record, such as one
		// after a trailing separator, is skipped.
		foreach (string s in sCSV.Split(new string[]{"%-%\n"}, StringSplitOptions.RemoveEmptyEntries))
		{
			string[] temp = s.Split(new string[] { "%^%" }, StringSplitOptions.None);

			CommonTemplate item = new CommonTemplate();
			item.key = temp[0];
			item.Para = temp[1];

			msData.Add(item.key, item);
		}
	}
	public static List<CommonTemplate> Lis(params object[] keys)
	{
		Serialize();

		string key = "";
		foreach(object o in keys)
			key += o.ToString() + ":";

		List<CommonTemplate> list = new List<CommonTemplate>();
		foreach (KeyValuePair<string, CommonTemplate> kv in msData)
		{
			// Appending ":" to both sides matches whole key segments: Lis("a") matches "a" and
			// "a:b" but not "ab", and calling it with no keys matches every entry.
			if ((kv.Key.ToString() + ":").StartsWith(key))
				list.Add(kv.Value);
		}
		return list;
	}

	public static Dictionary<string,CommonTemplate> Dic()
	{
		Serialize();
		return msData;
	}

	public static CommonTemplate Tem(params object[] keys)
	{
		Serialize();

		string key = keys[0].ToString();
		if (keys.Length > 1)
		{
			for (int i = 1; i < keys.Length; i++)
				key += ":" + keys[i].ToString();
		}

		CommonTemplate item;
		if(msData.TryGetValue(key.ToString(), out item))
			return item;

		return null;
	}
}
