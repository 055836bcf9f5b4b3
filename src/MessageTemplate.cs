/*
 * Holds message rows, each a key plus a list of StringTemplate entries taken from a comma list in
 * column 1. The rows are parsed lazily from the text given to SetSerializeCsv and looked up
 * through Lis, Dic or Tem.
 */
using System.Collections.Generic;
using System;

public class MessageTemplate
{
	public string key;
	public StringTemplate text;
	public List<StringTemplate> textList = new List<StringTemplate>() ;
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

		string[] row2;
		foreach (string i2 in sCSV.Split(new string[]{"%-%\n"}, StringSplitOptions.RemoveEmptyEntries)) {
			string[] arr1 = i2.Split(new string[]{"%^%"}, StringSplitOptions.None);
			MessageTemplate tem = new MessageTemplate();
			tem.key = (arr1[0]);
			
			// Each non-empty piece is looked up in StringTemplate, which parses its own table on
			// demand, and an unknown key adds null. text takes the first list entry, or stays null
			// when the column is empty.
			row2 = arr1[1].Split(new char[] {','}) ;
			for (int j2 = 0 ; j2 < row2.Length ; j2++) {
				if (row2[j2] != ""){
					tem.textList.Add(StringTemplate.Tem(row2[j2])) ;
				}
			}
			if (tem.textList.Count > 0){
				tem.text = tem.textList[0] ;
			}
			
			msData.Add(tem.key, tem);
		}
	}


	/// <summary>
	/// Lis("a") matches keys "a" and "a:x" but not "ab".
	/// </summary>
	public static List<MessageTemplate> Lis(params object[] keys)
	{
		Serialize();
		string key = "";
		foreach( object k in keys)
		{
			key += k.ToString() + ":";
		}
		List<MessageTemplate> result = new List<MessageTemplate>();
		
		foreach (KeyValuePair<string, MessageTemplate> kvp in msData)
		{
			string key2 = kvp.Key.ToString() + ":";
			if( !key2.StartsWith(key) )
				continue;
			
			result.Add(kvp.Value);
		}
		
		return result;
	}

	public static Dictionary<string, MessageTemplate> Dic()
	{
		Serialize();
		return msData;
	}

	/// <summary>
	/// Returns null for an unknown joined key; Tem("a", "b") looks up "a:b".
	/// </summary>
	public static MessageTemplate Tem(params object[] keys)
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

		MessageTemplate result;
		if( msData.TryGetValue(key.ToString(), out result) )
		{
			return result;
		}

		return null;
	}

	protected static Dictionary<string, MessageTemplate> msData = new Dictionary<string, MessageTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;
}
