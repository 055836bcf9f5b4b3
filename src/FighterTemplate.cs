/*
 * Builds an in-memory table of fighter rows from delimited text and serves lookups by key.
 * SetSerializeCsv stores the text and marks the table stale. The next Lis, Dic or Tem call runs
 * Serialize, which parses each row into a FighterTemplate and stores it in the static msData
 * dictionary. Comma-separated reference columns are resolved through the Tem lookups of
 * SkillTemplate, StringTemplate, HPLevelTemplate and CritLevelTemplate. Those tables should have
 * their text set before this one is first read, or the references resolve against whatever they
 * hold at that moment.
 */
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using System.Globalization;

public class FighterTemplate
{
	public string key;
	public bool AttackLoop;
	public bool JumpLoop;
	public string AttackPos;
	public string AttackRayPos;
	public string AttackDownTime;
	public string DownTime;
	public float RightColliderPos;
	public float LeftColliderPos;
	public string AttackEffectPath;
	public SkillTemplate SkillNormal;
	public List<SkillTemplate> SkillNormalList = new List<SkillTemplate>() ;
	public SkillTemplate SkillKill;
	public List<SkillTemplate> SkillKillList = new List<SkillTemplate>() ;
	public string SkillPoseShowBg;
	public string SkillPoseShowIcon;
	public string UIShowIcon;
	public int UnlockLevel;
	public StringTemplate UIDes;
	public List<StringTemplate> UIDesList = new List<StringTemplate>() ;
	public string UnlockCondition;
	public SkillTemplate SkillStorage1;
	public List<SkillTemplate> SkillStorage1List = new List<SkillTemplate>() ;
	public SkillTemplate SkillStorage2;
	public List<SkillTemplate> SkillStorage2List = new List<SkillTemplate>() ;
	public SkillTemplate SkillStorage3;
	public List<SkillTemplate> SkillStorage3List = new List<SkillTemplate>() ;
	public HPLevelTemplate HPData;
	public List<HPLevelTemplate> HPDataList = new List<HPLevelTemplate>() ;
	public CritLevelTemplate CritData;
	public List<CritLevelTemplate> CritDataList = new List<CritLevelTemplate>() ;
	public int MaxLevel;
	public string UpgradeHpIcon;
	/// <summary>
	/// Only replaces the text and clears the flag. Parsing waits for the next Lis, Dic or Tem call,
	/// which then discards every previously loaded row.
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
		// Set before parsing, so a nested call made while rows are being read returns at once. If
		// parsing throws, the flag stays set and msData keeps only the rows added so far.
		sInitialized = true;

		ConfigManager.Initialize();
		msData.Clear();

		string[] row2;
		// Rows end with "%-%\n" and fields are split on "%^%". An empty segment, such as one after
		// a trailing row separator, is skipped.
		foreach (string i2 in sCSV.Split(new string[]{"%-%\n"}, StringSplitOptions.RemoveEmptyEntries)) {
			// Fields are not trimmed, and empty fields keep their positions, so column indexes
			// stay fixed. A row with fewer than 25 fields throws IndexOutOfRangeException at the
			// first missing index.
			string[] arr1 = i2.Split(new string[]{"%^%"}, StringSplitOptions.None);
			FighterTemplate tem = new FighterTemplate();
			tem.key = (arr1[0]);
			// A failed TryParse leaves the default: false, 0 or 0f. Floats are read with a period as
			// the decimal mark, whatever the device's culture.
			bool.TryParse(arr1[1], out tem.AttackLoop);
			bool.TryParse(arr1[2], out tem.JumpLoop);
			tem.AttackPos = (arr1[3]);
			tem.AttackRayPos = (arr1[4]);
			tem.AttackDownTime = (arr1[5]);
			tem.DownTime = (arr1[6]);
			float.TryParse(arr1[7], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.RightColliderPos);
			float.TryParse(arr1[8], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.LeftColliderPos);
			tem.AttackEffectPath = (arr1[9]);
			
			// For "a,,b" the split gives "a", "", "b"; the empty piece is skipped and two lookups
			// are made. SkillTemplate.Tem returns null for an unknown key, and that null is still
			// added to the list.
			row2 = arr1[10].Split(new char[] {','}) ;
			for (int j2 = 0 ; j2 < row2.Length ; j2++) {
				if (row2[j2] != ""){
					tem.SkillNormalList.Add(SkillTemplate.Tem(row2[j2])) ;
				}
			}
			if (tem.SkillNormalList.Count > 0){
				tem.SkillNormal = tem.SkillNormalList[0] ;
			}
			
			row2 = arr1[11].Split(new char[] {','}) ;
			for (int k2 = 0 ; k2 < row2.Length ; k2++) {
				if (row2[k2] != ""){
					tem.SkillKillList.Add(SkillTemplate.Tem(row2[k2])) ;
				}
			}
			if (tem.SkillKillList.Count > 0){
				tem.SkillKill = tem.SkillKillList[0] ;
			}
			tem.SkillPoseShowBg = (arr1[12]);
			tem.SkillPoseShowIcon = (arr1[13]);
			tem.UIShowIcon = (arr1[14]);
			int.TryParse(arr1[15], out tem.UnlockLevel);
			
			row2 = arr1[16].Split(new char[] {','}) ;
			for (int l2 = 0 ; l2 < row2.Length ; l2++) {
				if (row2[l2] != ""){
					tem.UIDesList.Add(StringTemplate.Tem(row2[l2])) ;
				}
			}
			if (tem.UIDesList.Count > 0){
				tem.UIDes = tem.UIDesList[0] ;
			}
			tem.UnlockCondition = (arr1[17]);
			
			row2 = arr1[18].Split(new char[] {','}) ;
			for (int m2 = 0 ; m2 < row2.Length ; m2++) {
				if (row2[m2] != ""){
					tem.SkillStorage1List.Add(SkillTemplate.Tem(row2[m2])) ;
				}
			}
			if (tem.SkillStorage1List.Count > 0){
				tem.SkillStorage1 = tem.SkillStorage1List[0] ;
			}
			
			row2 = arr1[19].Split(new char[] {','}) ;
			for (int n2 = 0 ; n2 < row2.Length ; n2++) {
				if (row2[n2] != ""){
					tem.SkillStorage2List.Add(SkillTemplate.Tem(row2[n2])) ;
				}
			}
			if (tem.SkillStorage2List.Count > 0){
				tem.SkillStorage2 = tem.SkillStorage2List[0] ;
			}
			
			row2 = arr1[20].Split(new char[] {','}) ;
			for (int o2 = 0 ; o2 < row2.Length ; o2++) {
				if (row2[o2] != ""){
					tem.SkillStorage3List.Add(SkillTemplate.Tem(row2[o2])) ;
				}
			}
			if (tem.SkillStorage3List.Count > 0){
				tem.SkillStorage3 = tem.SkillStorage3List[0] ;
			}
			
			row2 = arr1[21].Split(new char[] {','}) ;
			for (int p2 = 0 ; p2 < row2.Length ; p2++) {
				if (row2[p2] != ""){
					tem.HPDataList.Add(HPLevelTemplate.Tem(row2[p2])) ;
				}
			}
			if (tem.HPDataList.Count > 0){
				tem.HPData = tem.HPDataList[0] ;
			}
			
			row2 = arr1[22].Split(new char[] {','}) ;
			for (int q2 = 0 ; q2 < row2.Length ; q2++) {
				if (row2[q2] != ""){
					tem.CritDataList.Add(CritLevelTemplate.Tem(row2[q2])) ;
				}
			}
			if (tem.CritDataList.Count > 0){
				tem.CritData = tem.CritDataList[0] ;
			}
			int.TryParse(arr1[23], out tem.MaxLevel);
			tem.UpgradeHpIcon = (arr1[24]);
			
			// Dictionary.Add throws ArgumentException when two rows share a key, ending the parse
			// partway.
			msData.Add(tem.key, tem);
		}
	}


	/// <summary>
	/// Builds a prefix ending in ":" and appends ":" to each stored key, so matching stops on whole
	/// segments: Lis("3") builds "3:" and matches "3" and "3:1" but not "31". With no arguments the
	/// prefix is empty and every row is returned, in dictionary enumeration order.
	/// </summary>
	public static List<FighterTemplate> Lis(params object[] keys)
	{
		Serialize();
		string key = "";
		foreach( object k in keys)
		{
			key += k.ToString() + ":";
		}
		List<FighterTemplate> result = new List<FighterTemplate>();
		
		foreach (KeyValuePair<string, FighterTemplate> kvp in msData)
		{
			string key2 = kvp.Key.ToString() + ":";
			if( !key2.StartsWith(key) )
				continue;
			
			result.Add(kvp.Value);
		}
		
		return result;
	}

	/// <summary>
	/// Returns the shared dictionary itself, so changes a caller makes are seen by Lis and Tem
	/// until the next re-parse clears it.
	/// </summary>
	public static Dictionary<string, FighterTemplate> Dic()
	{
		Serialize();
		return msData;
	}

	/// <summary>
	/// Joins the keys with ":" and looks up that exact string, so Tem(3, 1) looks up "3:1". Returns
	/// null when the key is absent. Calling with no arguments throws IndexOutOfRangeException at
	/// keys[0].
	/// </summary>
	public static FighterTemplate Tem(params object[] keys)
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

		FighterTemplate result;
		if( msData.TryGetValue(key.ToString(), out result) )
		{
			return result;
		}

		return null;
	}

	protected static Dictionary<string, FighterTemplate> msData = new Dictionary<string, FighterTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;
}
