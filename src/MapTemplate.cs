/*
 * Loads map rows from delimited text into a static dictionary, parsed lazily on the first Lis, Dic
 * or Tem call after SetSerializeCsv. Each row's enemy, AI and recommended-skill columns are comma
 * lists of keys. These are resolved through FighterTemplate.Tem, AITemplate.Tem and
 * SkillTemplate.Tem, so reading maps also triggers parsing of those tables if they are stale. The
 * first resolved entry of each list is copied to the matching single field.
 */
using System.Collections.Generic;
using System;
using System.Globalization;

public class MapTemplate
{
	public string key;
	public string MapName;
	public FighterTemplate Enemys;
	public List<FighterTemplate> EnemysList = new List<FighterTemplate>() ;
	public string EnemyPos;
	public string EnemyEquipSkill;
	public int EnemyCount;
	public int SkyBoxNumber;
	public int ChallengeIndex;
	public AITemplate AIs;
	public List<AITemplate> AIsList = new List<AITemplate>() ;
	public int AIHP;
	public int AIAtk;
	public string AISkill;
	public string LevelType;
	public string Icon;
	public int CoinGetfree;
	public int GemGetfree;
	public int GemReward;
	public int CoinReward;
	public int Countdown;
	public int KillGem;
	public int IconOpen;
	public SkillTemplate ResultRecommendedSkill;
	public List<SkillTemplate> ResultRecommendedSkillList = new List<SkillTemplate>() ;
	public float ResultRecommendedProgress;
	public string RecommendType;
	public string JumpMapKey;
	public string Resurrection;
	public string StakeModel;
	public float BattlePoint;
	public string YRange;
	public string XRange;
	public string XBorn;
	public int StakeBlood;
	public string StakeMoveSpeed;
	public string StakeAppearPercent;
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
		// Raised before parsing, so recursive lookups during the parse return early instead of
		// clearing msData again.
		sInitialized = true;

		ConfigManager.Initialize();
		msData.Clear();

		string[] row2;
		foreach (string i2 in sCSV.Split(new string[]{"%-%\n"}, StringSplitOptions.RemoveEmptyEntries)) {
			// Needs at least 34 fields per row; a shorter row throws IndexOutOfRangeException.
			string[] arr1 = i2.Split(new string[]{"%^%"}, StringSplitOptions.None);
			MapTemplate tem = new MapTemplate();
			tem.key = (arr1[0]);
			tem.MapName = (arr1[1]);
			
			// Empty pieces from splitting on ',' are skipped, so an empty column yields an empty
			// list and a null Enemys. A key missing from FighterTemplate still adds a null entry,
			// so Enemys can be null even when the list is not empty.
			row2 = arr1[2].Split(new char[] {','}) ;
			for (int j2 = 0 ; j2 < row2.Length ; j2++) {
				if (row2[j2] != ""){
					tem.EnemysList.Add(FighterTemplate.Tem(row2[j2])) ;
				}
			}
			if (tem.EnemysList.Count > 0){
				tem.Enemys = tem.EnemysList[0] ;
			}
			tem.EnemyPos = (arr1[3]);
			tem.EnemyEquipSkill = (arr1[4]);
			int.TryParse(arr1[5], out tem.EnemyCount);
			int.TryParse(arr1[6], out tem.SkyBoxNumber);
			int.TryParse(arr1[7], out tem.ChallengeIndex);
			
			row2 = arr1[8].Split(new char[] {','}) ;
			for (int k2 = 0 ; k2 < row2.Length ; k2++) {
				if (row2[k2] != ""){
					tem.AIsList.Add(AITemplate.Tem(row2[k2])) ;
				}
			}
			if (tem.AIsList.Count > 0){
				tem.AIs = tem.AIsList[0] ;
			}
			int.TryParse(arr1[9], out tem.AIHP);
			int.TryParse(arr1[10], out tem.AIAtk);
			tem.AISkill = (arr1[11]);
			tem.LevelType = (arr1[12]);
			tem.Icon = (arr1[13]);
			int.TryParse(arr1[14], out tem.CoinGetfree);
			int.TryParse(arr1[15], out tem.GemGetfree);
			int.TryParse(arr1[16], out tem.GemReward);
			int.TryParse(arr1[17], out tem.CoinReward);
			int.TryParse(arr1[18], out tem.Countdown);
			int.TryParse(arr1[19], out tem.KillGem);
			int.TryParse(arr1[20], out tem.IconOpen);
			
			row2 = arr1[21].Split(new char[] {','}) ;
			for (int l2 = 0 ; l2 < row2.Length ; l2++) {
				if (row2[l2] != ""){
					tem.ResultRecommendedSkillList.Add(SkillTemplate.Tem(row2[l2])) ;
				}
			}
			if (tem.ResultRecommendedSkillList.Count > 0){
				tem.ResultRecommendedSkill = tem.ResultRecommendedSkillList[0] ;
			}
			// A period is the decimal separator on every device. On failure the value is 0.
			float.TryParse(arr1[22], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.ResultRecommendedProgress);
			tem.RecommendType = (arr1[23]);
			tem.JumpMapKey = (arr1[24]);
			tem.Resurrection = (arr1[25]);
			tem.StakeModel = (arr1[26]);
			float.TryParse(arr1[27], NumberStyles.Float, CultureInfo.InvariantCulture, out tem.BattlePoint);
			tem.YRange = (arr1[28]);
			tem.XRange = (arr1[29]);
			tem.XBorn = (arr1[30]);
			int.TryParse(arr1[31], out tem.StakeBlood);
			tem.StakeMoveSpeed = (arr1[32]);
			tem.StakeAppearPercent = (arr1[33]);
			
			// A repeated key throws ArgumentException here, stopping the parse with only the
			// earlier rows loaded.
			msData.Add(tem.key, tem);
		}
	}


	/// <summary>
	/// Matches whole ":"-separated key segments: Lis("2") builds "2:". Stored keys "2" and "2:5"
	/// match once ":" is appended to them; "25" does not.
	/// </summary>
	public static List<MapTemplate> Lis(params object[] keys)
	{
		Serialize();
		string key = "";
		foreach( object k in keys)
		{
			key += k.ToString() + ":";
		}
		List<MapTemplate> result = new List<MapTemplate>();
		
		foreach (KeyValuePair<string, MapTemplate> kvp in msData)
		{
			string key2 = kvp.Key.ToString() + ":";
			if( !key2.StartsWith(key) )
				continue;
			
			result.Add(kvp.Value);
		}
		
		return result;
	}

	/// <summary>
	/// Hands out the live dictionary rather than a copy.
	/// </summary>
	public static Dictionary<string, MapTemplate> Dic()
	{
		Serialize();
		return msData;
	}

	/// <summary>
	/// Looks up the ":"-joined arguments as one exact key and returns null when it is not found.
	/// </summary>
	public static MapTemplate Tem(params object[] keys)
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

		MapTemplate result;
		if( msData.TryGetValue(key.ToString(), out result) )
		{
			return result;
		}

		return null;
	}

	protected static Dictionary<string, MapTemplate> msData = new Dictionary<string, MapTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;
}
