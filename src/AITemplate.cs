/*
 * Loads the enemy AI table from text passed to SetSerializeCsv and looks rows up by key. Parsing
 * is lazy: every Tem call first runs Serialize, which does the work only on the first call after
 * new text arrives and fills the static msData dictionary. Rows are split on "%-%" plus a newline,
 * and fields on "%^%". The name and replacement-fighter fields are comma lists resolved through
 * their own template tables, and the first entry of each list is also kept as the single field.
 */
using System.Collections.Generic;
using System;
using System.Globalization;

/// <summary>
/// Record for one enemy AI row: its name plate position, the fighter it hands on as a challenger,
/// its HP and damage factors, its pause, and the weight strings of its choices (four for
/// EnumAISelect 1..4, five for the EnumAIAction moves 1..5).
/// </summary>
public class AITemplate
{
	public string key;
	public NamePosTemplate Name;
	public List<NamePosTemplate> NameList = new List<NamePosTemplate>() ;
	public FighterTemplate ReplaceFighter;
	public List<FighterTemplate> ReplaceFighterList = new List<FighterTemplate>() ;
	public float HpAdd;
	public float DamageAdd;
	public int PauseTime;
	public bool IsResponse;
	public string AutonomousRandom;
	public string PlayerMobileRandom;
	public string PlayerAtkRandom;
	public string MobileRandom;
	public string AvoidingRandom;
	public int AtkRandom;
	public static void SetSerializeCsv(string csv)
	{
		sCSV = csv;
		// Clearing the flag makes the next Tem call parse this text again.
		sInitialized = false;
	}

	protected static void Serialize()
	{
		if (sInitialized) {
			return;
		}
		// The flag is set before parsing, so a call that comes back in while rows are being read
		// returns at once instead of starting over.
		sInitialized = true;

		ConfigManager.Initialize();
		msData.Clear();

		string[] row2;
		// Each row needs at least 13 fields, or the index lookups below throw; keys must be
		// unique, since Dictionary.Add throws on a repeat.
		foreach (string i2 in sCSV.Split(new string[]{"%-%\n"}, StringSplitOptions.RemoveEmptyEntries)) {
			string[] arr1 = i2.Split(new string[]{"%^%"}, StringSplitOptions.None);
			AITemplate tem = new AITemplate();
			tem.key = (arr1[0]);
			row2 = arr1[1].Split(new char[] {','}) ;
			for (int j2 = 0 ; j2 < row2.Length ; j2++) {
				// Empty items, such as those from a trailing comma or an empty field, are skipped.
				// An empty field therefore gives an empty list and a null single field.
				if (row2[j2] != ""){
					tem.NameList.Add(NamePosTemplate.Tem(row2[j2])) ;
				}
			}
			if (tem.NameList.Count > 0){
				tem.Name = tem.NameList[0] ;
			}
			row2 = arr1[2].Split(new char[] {','}) ;
			for (int k2 = 0 ; k2 < row2.Length ; k2++) {
				if (row2[k2] != ""){
					tem.ReplaceFighterList.Add(FighterTemplate.Tem(row2[k2])) ;
				}
			}
			if (tem.ReplaceFighterList.Count > 0){
				tem.ReplaceFighter = tem.ReplaceFighterList[0] ;
			}
			// A field that fails to parse stays 0 or false, because TryParse sets its out value to
			// the default on failure.
			float.TryParse(arr1[3], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.HpAdd);
			float.TryParse(arr1[4], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.DamageAdd);
			int.TryParse(arr1[5], out tem.PauseTime);
			bool.TryParse(arr1[6], out tem.IsResponse);
			tem.AutonomousRandom = (arr1[7]);
			tem.PlayerMobileRandom = (arr1[8]);
			tem.PlayerAtkRandom = (arr1[9]);
			tem.MobileRandom = (arr1[10]);
			tem.AvoidingRandom = (arr1[11]);
			int.TryParse(arr1[12], out tem.AtkRandom);
			
			msData.Add(tem.key, tem);
		}
	}

	public static AITemplate Tem(params object[] keys)
	{
		Serialize();
		string key = keys[0].ToString();
		// Extra keys are joined with colons, so Tem(3, "b") looks up "3:b"; a key with no row
		// gives null.
		if( keys.Length > 1 )
		{
			for(int i=1;i<keys.Length;i++)
			{
				key += ":" + keys[i].ToString();
			}
		}

		AITemplate result;
		if( msData.TryGetValue(key.ToString(), out result) )
		{
			return result;
		}

		return null;
	}

	protected static Dictionary<string, AITemplate> msData = new Dictionary<string, AITemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;
}
