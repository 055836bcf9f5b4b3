using UnityEngine;

/// <summary>
/// Sprites of the UI atlases, loaded from Resources/UI/Atlas/<atlas>/<name>.
/// </summary>
public static class UGUIAtlas
{
    public enum AtlasType { Game, Player, Battle }

    public static Sprite GetSprite(AtlasType atlas, string name)
    {
        return Resources.Load<Sprite>("UI/Atlas/" + atlas + "/" + name);
    }
}
