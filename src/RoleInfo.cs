using System;

/// <summary>
/// One fighter's saved state: its HP and crit levels, its equipped charge skill, whether it is
/// owned and how many ads were watched toward it.
/// </summary>
[Serializable]
public class RoleInfo
{
    public string RoleId;
    public int RoleLevel;
    public int CritLevel;
    public string EquipmentSkill;

    public bool IsOwn;
    public int WatchAdCount;
}
