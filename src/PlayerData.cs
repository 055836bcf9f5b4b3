using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's saved state, kept in PlayerPrefs so that the next start sees it. A new player
/// starts on the first map, level 1, with the first fighter, its first charge skill, and every
/// level at 1.
/// </summary>
public class PlayerData
{
    private static PlayerData _Instance;
    public static PlayerData Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new PlayerData();
            }
            return _Instance;
        }
    }

    private Dictionary<string, RoleInfo> roles = new Dictionary<string, RoleInfo>();
    private Dictionary<string, SkillInfo> skills = new Dictionary<string, SkillInfo>();

    public int GetGoldNumber() { return PlayerPrefs.GetInt("Gold", 0); }
    public int GetCrystalNumber() { return PlayerPrefs.GetInt("Crystal", 0); }

    public void AddGold(int num)
    {
        PlayerPrefs.SetInt("Gold", GetGoldNumber() + num);
        GameManager.Instance.UpgradeResItem();
    }

    public void AddCrystal(int num)
    {
        PlayerPrefs.SetInt("Crystal", GetCrystalNumber() + num);
        GameManager.Instance.UpgradeResItem();
    }

    /// <summary>
    /// The map index: the MapTemplate key of the current map.
    /// </summary>
    public int GetLevel() { return PlayerPrefs.GetInt("Level", int.Parse(FirstKey(MapTemplate.Dic().Keys))); }
    public void SetLevel(int level) { PlayerPrefs.SetInt("Level", level); }

    /// <summary>
    /// The level number shown to the player; it goes up by one for each level finished.
    /// </summary>
    public int GetLevelNum() { return PlayerPrefs.GetInt("LevelNum", 1); }
    public void SetLevelNum(int levelNum) { PlayerPrefs.SetInt("LevelNum", levelNum); }

    public MapTemplate GetMapTemplate() { return MapTemplate.Tem(GetLevel().ToString()); }

    public string GetFighterId() { return PlayerPrefs.GetString("FighterId", FirstKey(FighterTemplate.Dic().Keys)); }
    public void SetFighterId(string fighterId) { PlayerPrefs.SetString("FighterId", fighterId); }

    /// <summary>
    /// The charge skill equipped on the chosen fighter.
    /// </summary>
    public string GetEquipSkillId() { return GetCurrentRoleInfo().EquipmentSkill; }

    public RoleInfo GetCurrentRoleInfo() { return GetRoleInfo(GetFighterId()); }

    public RoleInfo GetRoleInfo(string fighterId)
    {
        RoleInfo info;
        if (!roles.TryGetValue(fighterId, out info))
        {
            info = new RoleInfo { RoleId = fighterId, RoleLevel = 1, CritLevel = 1, EquipmentSkill = FighterTemplate.Tem(fighterId).SkillStorage1.key };
            string[] saved = PlayerPrefs.GetString("Role_" + fighterId, "").Split('|');
            if (saved.Length == 5)
            {
                info.RoleLevel = int.Parse(saved[0]);
                info.CritLevel = int.Parse(saved[1]);
                info.EquipmentSkill = saved[2];
                info.IsOwn = saved[3] == "1";
                info.WatchAdCount = int.Parse(saved[4]);
            }
            info.IsOwn |= fighterId == FirstKey(FighterTemplate.Dic().Keys);
            roles.Add(fighterId, info);
        }
        return info;
    }

    public void SaveRoleInfo(RoleInfo info)
    {
        PlayerPrefs.SetString("Role_" + info.RoleId, info.RoleLevel + "|" + info.CritLevel + "|" + info.EquipmentSkill + "|" + (info.IsOwn ? 1 : 0) + "|" + info.WatchAdCount);
    }

    public SkillInfo GetSkillInfo(string skillId)
    {
        SkillInfo info;
        if (!skills.TryGetValue(skillId, out info))
        {
            info = new SkillInfo { SkillId = skillId, SkillLevel = 1, IsOwn = IsBaseSkill(skillId) };
            string[] saved = PlayerPrefs.GetString("Skill_" + skillId, "").Split('|');
            if (saved.Length == 3)
            {
                info.SkillLevel = int.Parse(saved[0]);
                info.IsOwn = saved[1] == "1";
                info.WatchAdCount = int.Parse(saved[2]);
            }
            skills.Add(skillId, info);
        }
        return info;
    }

    /// <summary>
    /// A fighter's normal, kill and first charge skills come with it.
    /// </summary>
    private static bool IsBaseSkill(string skillId)
    {
        foreach (FighterTemplate fighter in FighterTemplate.Dic().Values)
        {
            if (fighter.SkillNormal.key == skillId || fighter.SkillKill.key == skillId || fighter.SkillStorage1.key == skillId)
            {
                return true;
            }
        }
        return false;
    }

    public void SaveSkillInfo(SkillInfo info)
    {
        PlayerPrefs.SetString("Skill_" + info.SkillId, info.SkillLevel + "|" + (info.IsOwn ? 1 : 0) + "|" + info.WatchAdCount);
    }

    /// <summary>
    /// Slot 1 is the chosen fighter's normal (kick) skill, slot 2 its kill skill.
    /// </summary>
    public SkillInfo GetCurrentFighterSkillInfo(int slot)
    {
        FighterTemplate fighter = FighterTemplate.Tem(GetFighterId());
        SkillInfo info = GetSkillInfo(slot == 1 ? fighter.SkillNormal.key : fighter.SkillKill.key);
        info.UIIndex = slot;
        return info;
    }

    /// <summary>
    /// "" when no challenger is stored, else "fighterKey,aiKey".
    /// </summary>
    public string GetChallengeAI() { return PlayerPrefs.GetString("ChallengeAI", ""); }

    public void SetChallengeAI(string fighterKey, string aiKey)
    {
        PlayerPrefs.SetString("ChallengeAI", fighterKey == "" && aiKey == "" ? "" : fighterKey + "," + aiKey);
    }

    public void AddChallengeNumber() { PlayerPrefs.SetInt("ChallengeNumber", GetChallengeNubmer() + 1); }
    public int GetChallengeNubmer() { return PlayerPrefs.GetInt("ChallengeNumber", 0); }

    /// <summary>
    /// The level-3 store tutorial is done once its step is 3.
    /// </summary>
    public bool IsGuideLevel3() { return PlayerPrefs.GetInt("GuideLevel3", 0) >= 3; }
    public void SetGuideLevel3(int step) { PlayerPrefs.SetInt("GuideLevel3", step); }

    /// <summary>
    /// The Score of the highest rank whose reward was claimed.
    /// </summary>
    public int GetRankRewardScore() { return PlayerPrefs.GetInt("RankRewardScore", 0); }
    public void SetRankRewardScore(int score) { PlayerPrefs.SetInt("RankRewardScore", score); }

    private static string FirstKey(IEnumerable<string> keys)
    {
        foreach (string key in keys)
        {
            return key;
        }
        return "";
    }
}
