/*
 * Reads each template table's text from Unity Resources and passes it to that table's
 * SetSerializeCsv, choosing the string table by system language. Tables call Initialize from their
 * own Serialize, and a flag makes it load only once until Reset clears the flag and loads every
 * table's text again.
 */
using UnityEngine;

public class ConfigManager
{
	private ConfigManager() { }
	public static System.Func<string, string> onLanguageConvert = null;

	private static string GetConfigText(string name)
	{
		// The asset is unloaded once its text is copied; a missing resource makes Load return
		// null, so reading .text throws.
		TextAsset csv = Resources.Load<TextAsset>(name);
		string text = csv.text;
		Resources.UnloadAsset(csv);
		return text;
	}

	private static bool sInitialized = false;
	public static void Reset() { sInitialized = false; Initialize(); }
	public static void Initialize()
	{
		if (sInitialized) return;
		sInitialized = true;

		string lan = Application.systemLanguage.ToString().ToLower();
		// Any Chinese variant collapses to one value, e.g. ChineseSimplified gives
		// "chinesesimplified" and then "chinese"; onLanguageConvert may then remap it, and only
		// "chinese" selects the Chinese string table.
		lan = lan.Contains("chinese") ? "chinese" : lan;
		if (onLanguageConvert != null) lan = onLanguageConvert(lan);

				AITemplate.SetSerializeCsv(GetConfigText("AITemplate"));
				ChallengeRewardTemplte.SetSerializeCsv(GetConfigText("ChallengeRewardTemplte"));
				CommonTemplate.SetSerializeCsv(GetConfigText("CommonTemplate"));
				CritLevelTemplate.SetSerializeCsv(GetConfigText("CritLevelTemplate"));
				FighterTemplate.SetSerializeCsv(GetConfigText("FighterTemplate"));
				HPLevelTemplate.SetSerializeCsv(GetConfigText("HPLevelTemplate"));
				MapTemplate.SetSerializeCsv(GetConfigText("MapTemplate"));
				MessageTemplate.SetSerializeCsv(GetConfigText("MessageTemplate"));
				NamePosTemplate.SetSerializeCsv(GetConfigText("NamePosTemplate"));
				RankingTemplate.SetSerializeCsv(GetConfigText("RankingTemplate"));
				SkillLevelTemplate.SetSerializeCsv(GetConfigText("SkillLevelTemplate"));
				SkillTemplate.SetSerializeCsv(GetConfigText("SkillTemplate"));
				SoundTemplate.SetSerializeCsv(GetConfigText("SoundTemplate"));
		
		switch (lan)
		{
			case "chinese":
				StringTemplate.SetSerializeCsv(GetConfigText("StringTemplate_Chinese"));
				break;
			default:
				StringTemplate.SetSerializeCsv(GetConfigText("StringTemplate"));
				break;
		}
	}
}
