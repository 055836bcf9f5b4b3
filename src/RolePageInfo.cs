using System.Collections.Generic;

/// <summary>
/// One page of the store's role grid: its index and the fighters on it, by slot.
/// </summary>
public class RolePageInfo
{
    public int PageIndex;
    public Dictionary<int, FighterTemplate> RolePageDic = new Dictionary<int, FighterTemplate>();
}
