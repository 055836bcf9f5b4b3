/// <summary>
/// Shared game state: the time the battle countdown shows.
/// </summary>
public class DataManager
{
    public static DataManager Instance = new DataManager();
    public float CurCountTime;
}
