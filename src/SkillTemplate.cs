/*
 * Builds the skill table from delimited text. Each row becomes a SkillTemplate with numeric
 * timings and ranges, path and offset strings, three StringTemplate lists for UI text and a
 * SkillLevelTemplate list for level data. Parsing runs lazily inside Serialize on the first Lis,
 * Dic or Tem call after SetSerializeCsv. Resolving those lists calls StringTemplate.Tem and
 * SkillLevelTemplate.Tem, which parse their own tables if stale. FighterTemplate and MapTemplate
 * look skills up through Tem, so this text should be in place before those tables are read, or
 * their skill references come back null.
 */
using System.Collections.Generic;
using System;
using System.Globalization;

public class SkillTemplate
{
	public string key;
	public int Loop;
	public bool IsStorageSkill;
	public int SkillType;
	public float EffectRange;
	public float EffectExistTime;
	public string EffectPath;
	public string HitEffectPath;
	public int EffectFrame;
	public string EffectFrameRange;
	public float EffectMoveDis;
	public float EffectSpeed;
	public string EffectPosOffset;
	public string KillSkillEffectPosOffset;
	public string XuliEffectPosOffset;
	public float SkillStageTime1;
	public float SkillStageTime2;
	public float SkillCD;
	public int SkillEnergy;
	public string SkillDamageSharp;
	public string SkillDamageSharpValue;
	public float SkillTime;
	public string SkillAddDamageSharp;
	public string SkillAddDamageSharpValue;
	public float SkillAddTime;
	public string HitDeathForce;
	public string HitFlyForce;
	public float AttackRange;
	public string RangePosOffset;
	public float SkillLastStageAniTime;
	public float PlayerMoveSpeed;
	public float KillSkillMoveDis;
	public StringTemplate UITitle;
	public List<StringTemplate> UITitleList = new List<StringTemplate>() ;
	public StringTemplate UISkillName;
	public List<StringTemplate> UISkillNameList = new List<StringTemplate>() ;
	public string UIIcon;
	public StringTemplate UIDes;
	public List<StringTemplate> UIDesList = new List<StringTemplate>() ;
	public int UnlockLevel;
	public string UnlockCondition;
	public int MaxLevel;
	public string Model;
	public SkillLevelTemplate SkillData;
	public List<SkillLevelTemplate> SkillDataList = new List<SkillLevelTemplate>() ;
	/// <summary>
	/// New text replaces the whole table on the next access. Objects already handed out, including
	/// references held in fighter and map rows, keep pointing at the old instances.
	/// </summary>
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
		// Set before parsing so nested lookups return without re-entering. An exception leaves it
		// set with a partial table.
		sInitialized = true;

		ConfigManager.Initialize();
		msData.Clear();

		string[] row2;
		foreach (string i2 in sCSV.Split(new string[]{"%-%\n"}, StringSplitOptions.RemoveEmptyEntries)) {
			// Rows need at least 41 fields; anything shorter throws IndexOutOfRangeException.
			string[] arr1 = i2.Split(new string[]{"%^%"}, StringSplitOptions.None);
			SkillTemplate tem = new SkillTemplate();
			tem.key = (arr1[0]);
			int.TryParse(arr1[1], out tem.Loop);
			// bool.TryParse accepts "true" or "false" in any letter case. Anything else, including
			// "1", leaves false.
			bool.TryParse(arr1[2], out tem.IsStorageSkill);
			int.TryParse(arr1[3], out tem.SkillType);
			// Floats take a period as the decimal mark on every device. A failed parse leaves 0f.
			float.TryParse(arr1[4], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.EffectRange);
			float.TryParse(arr1[5], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.EffectExistTime);
			tem.EffectPath = (arr1[6]);
			tem.HitEffectPath = (arr1[7]);
			int.TryParse(arr1[8], out tem.EffectFrame);
			tem.EffectFrameRange = (arr1[9]);
			float.TryParse(arr1[10], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.EffectMoveDis);
			float.TryParse(arr1[11], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.EffectSpeed);
			tem.EffectPosOffset = (arr1[12]);
			tem.KillSkillEffectPosOffset = (arr1[13]);
			tem.XuliEffectPosOffset = (arr1[14]);
			float.TryParse(arr1[15], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.SkillStageTime1);
			float.TryParse(arr1[16], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.SkillStageTime2);
			float.TryParse(arr1[17], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.SkillCD);
			int.TryParse(arr1[18], out tem.SkillEnergy);
			tem.SkillDamageSharp = (arr1[19]);
			tem.SkillDamageSharpValue = (arr1[20]);
			float.TryParse(arr1[21], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.SkillTime);
			tem.SkillAddDamageSharp = (arr1[22]);
			tem.SkillAddDamageSharpValue = (arr1[23]);
			float.TryParse(arr1[24], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.SkillAddTime);
			tem.HitDeathForce = (arr1[25]);
			tem.HitFlyForce = (arr1[26]);
			float.TryParse(arr1[27], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.AttackRange);
			tem.RangePosOffset = (arr1[28]);
			float.TryParse(arr1[29], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.SkillLastStageAniTime);
			float.TryParse(arr1[30], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.PlayerMoveSpeed);
			float.TryParse(arr1[31], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.KillSkillMoveDis);
			
			// Empty comma pieces are skipped, and each other piece is looked up in StringTemplate;
			// a missing key adds null. UITitle is the first entry, or null when the column has
			// none.
			row2 = arr1[32].Split(new char[] {','}) ;
			for (int j2 = 0 ; j2 < row2.Length ; j2++) {
				if (row2[j2] != ""){
					tem.UITitleList.Add(StringTemplate.Tem(row2[j2])) ;
				}
			}
			if (tem.UITitleList.Count > 0){
				tem.UITitle = tem.UITitleList[0] ;
			}
			
			row2 = arr1[33].Split(new char[] {','}) ;
			for (int k2 = 0 ; k2 < row2.Length ; k2++) {
				if (row2[k2] != ""){
					tem.UISkillNameList.Add(StringTemplate.Tem(row2[k2])) ;
				}
			}
			if (tem.UISkillNameList.Count > 0){
				tem.UISkillName = tem.UISkillNameList[0] ;
			}
			tem.UIIcon = (arr1[34]);
			
			row2 = arr1[35].Split(new char[] {','}) ;
			for (int l2 = 0 ; l2 < row2.Length ; l2++) {
				if (row2[l2] != ""){
					tem.UIDesList.Add(StringTemplate.Tem(row2[l2])) ;
				}
			}
			if (tem.UIDesList.Count > 0){
				tem.UIDes = tem.UIDesList[0] ;
			}
			int.TryParse(arr1[36], out tem.UnlockLevel);
			tem.UnlockCondition = (arr1[37]);
			int.TryParse(arr1[38], out tem.MaxLevel);
			tem.Model = (arr1[39]);
			
			// For "s1,s2" SkillDataList gets two entries and SkillData is the one for "s1". A key
			// absent from SkillLevelTemplate adds null.
			row2 = arr1[40].Split(new char[] {','}) ;
			for (int m2 = 0 ; m2 < row2.Length ; m2++) {
				if (row2[m2] != ""){
					tem.SkillDataList.Add(SkillLevelTemplate.Tem(row2[m2])) ;
				}
			}
			if (tem.SkillDataList.Count > 0){
				tem.SkillData = tem.SkillDataList[0] ;
			}
			
			// A duplicate key throws ArgumentException here and stops the parse.
			msData.Add(tem.key, tem);
		}
	}


	/// <summary>
	/// Builds a ":"-terminated prefix and matches whole key segments: Lis("5") returns "5" and
	/// "5:2" but not "52". With no arguments it returns every skill.
	/// </summary>
	public static List<SkillTemplate> Lis(params object[] keys)
	{
		Serialize();
		string key = "";
		foreach( object k in keys)
		{
			key += k.ToString() + ":";
		}
		List<SkillTemplate> result = new List<SkillTemplate>();
		
		foreach (KeyValuePair<string, SkillTemplate> kvp in msData)
		{
			string key2 = kvp.Key.ToString() + ":";
			if( !key2.StartsWith(key) )
				continue;
			
			result.Add(kvp.Value);
		}
		
		return result;
	}

	/// <summary>
	/// Returns the shared dictionary, not a copy.
	/// </summary>
	public static Dictionary<string, SkillTemplate> Dic()
	{
		Serialize();
		return msData;
	}

	/// <summary>
	/// Does an exact lookup on the ":"-joined arguments and returns null when the key is absent. At
	/// least one argument is required.
	/// </summary>
	public static SkillTemplate Tem(params object[] keys)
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

		SkillTemplate result;
		if( msData.TryGetValue(key.ToString(), out result) )
		{
			return result;
		}

		return null;
	}

	/// <summary>
	/// One table for the whole program, keyed by column 0.
	/// </summary>
	protected static Dictionary<string, SkillTemplate> msData = new Dictionary<string, SkillTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;
}
