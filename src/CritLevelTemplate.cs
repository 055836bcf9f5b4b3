/*
 * Holds one row of level numbers, a cost string, probabilities, multipliers and a combat value per
 * key, parsed on first use from record text that ConfigManager supplies into a static dictionary
 * keyed by the first column. SetSerializeCsv stores the text and marks it stale. Lis, Dic and Tem
 * each call Serialize first, then match keys joined with ":" either exactly (Tem) or by whole
 * segments (Lis).
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class CritLevelTemplate
{
	/// <summary>
	/// 类型：Lv+强化等级(Lv_008)
	/// 名称：强化等级
	/// </summary>
	public string key;

	/// <summary>
	/// 类型：int
	/// 名称：强化等级
	/// </summary>
	public int Level;

	/// <summary>
	/// 类型：int
	/// 名称：突破等级
	/// </summary>
	public int BreakLevel;

	/// <summary>
	/// 类型：
	/// 名称：强化需要
	/// </summary>
	public string UpgradeCost;

	/// <summary>
	/// 类型：int
	/// 名称：普攻概率
	/// </summary>
	public int AtkProbability;

	/// <summary>
	/// 类型：int
	/// 名称：分段1概率
	/// </summary>
	public int SkillStage1Probability;

	/// <summary>
	/// 类型：int
	/// 名称：分段2概率
	/// </summary>
	public int SkillStage2Probability;

	/// <summary>
	/// 类型：int
	/// 名称：分段3概率
	/// </summary>
	public int SkillStage3Probability;

	/// <summary>
	/// 类型：int
	/// 名称：终结概率
	/// </summary>
	public int KillSkillProbability;

	/// <summary>
	/// 类型：int
	/// 名称：暴击倍率
	/// </summary>
	public int AtkMultipleValue;

	/// <summary>
	/// 类型：int
	/// 名称：暴击倍率
	/// </summary>
	public int SkillStage1MultipleValue;

	/// <summary>
	/// 类型：int
	/// 名称：暴击倍率
	/// </summary>
	public int SkillStage2MultipleValue;

	/// <summary>
	/// 类型：int
	/// 名称：暴击倍率
	/// </summary>
	public int SkillStage3MultipleValue;

	/// <summary>
	/// 类型：int
	/// 名称：暴击倍率
	/// </summary>
	public int KillSkillMultipleValue;

	/// <summary>
	/// 类型：int
	/// 名称：战力
	/// </summary>
	public int Combat;

	protected static Dictionary<string, CritLevelTemplate> msData = new Dictionary<string, CritLevelTemplate>();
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
		sInitialized = true;
		ConfigManager.Initialize();

		msData.Clear();
		foreach (string s in sCSV.Split(new string[]{"%-%\n"}, StringSplitOptions.RemoveEmptyEntries))
		{
			// StringSplitOptions.None keeps empty fields so each value stays at its column index;
			// a record with fewer than 15 fields throws IndexOutOfRangeException.
			string[] temp = s.Split(new string[] { "%^%" }, StringSplitOptions.None);

			CritLevelTemplate item = new CritLevelTemplate();
			item.key = temp[0];
			// A field that is empty or not a whole number, such as "" or "1.5", leaves the value
			// at 0 without raising an error.
			int.TryParse(temp[1], out item.Level);
			int.TryParse(temp[2], out item.BreakLevel);
			item.UpgradeCost = temp[3];
			int.TryParse(temp[4], out item.AtkProbability);
			int.TryParse(temp[5], out item.SkillStage1Probability);
			int.TryParse(temp[6], out item.SkillStage2Probability);
			int.TryParse(temp[7], out item.SkillStage3Probability);
			int.TryParse(temp[8], out item.KillSkillProbability);
			int.TryParse(temp[9], out item.AtkMultipleValue);
			int.TryParse(temp[10], out item.SkillStage1MultipleValue);
			int.TryParse(temp[11], out item.SkillStage2MultipleValue);
			int.TryParse(temp[12], out item.SkillStage3MultipleValue);
			int.TryParse(temp[13], out item.KillSkillMultipleValue);
			int.TryParse(temp[14], out item.Combat);

			// A repeated key throws ArgumentException and leaves msData partly filled; because
			// sInitialized is already true, no later call reparses until SetSerializeCsv runs
			// again.
			msData.Add(item.key, item);
		}
	}
	public static List<CritLevelTemplate> Lis(params object[] keys)
	{
		Serialize();

		// Lis("Lv_008") builds "Lv_008:", which matches key "Lv_008" once its ":" is appended;
		// Lis("Lv") builds "Lv:" and does not match that key.
		string key = "";
		foreach(object o in keys)
			key += o.ToString() + ":";

		List<CritLevelTemplate> list = new List<CritLevelTemplate>();
		foreach (KeyValuePair<string, CritLevelTemplate> kv in msData)
		{
			if ((kv.Key.ToString() + ":").StartsWith(key))
				list.Add(kv.Value);
		}
		return list;
	}

	public static Dictionary<string,CritLevelTemplate> Dic()
	{
		Serialize();
		// Returns the cached dictionary itself, so any change a caller makes persists for Lis and
		// Tem.
		return msData;
	}

	public static CritLevelTemplate Tem(params object[] keys)
	{
		Serialize();

		// An empty keys array throws here; Tem("Lv", 8) looks up "Lv:8" and returns null if it is
		// absent.
		string key = keys[0].ToString();
		if (keys.Length > 1)
		{
			for (int i = 1; i < keys.Length; i++)
				key += ":" + keys[i].ToString();
		}

		CritLevelTemplate item;
		if(msData.TryGetValue(key.ToString(), out item))
			return item;

		return null;
	}
}
