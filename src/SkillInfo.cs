/*
 * Serializable record of a skill's UI slot, id, level, ownership and ad-watch count.
 */
using System;

[Serializable]
public class SkillInfo
{
    public int UIIndex;
    public string SkillId;
    public int SkillLevel;

    public bool IsOwn;
    public int WatchAdCount;
}
