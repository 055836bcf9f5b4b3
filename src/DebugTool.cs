/*
 * Writes the game's log lines and errors through Unity's Debug.Log and Debug.LogError, using one
 * shared instance that is created the first time it is asked for.
 */
using UnityEngine;

/// <summary>
/// The game's log, written through Unity's Debug.
/// </summary>
public class DebugTool
{
    private static DebugTool _Instance;
    public static DebugTool Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new DebugTool();
            }
            return _Instance;
        }
    }

    public void Log(string s)
    {
        Debug.Log(s);
    }

    public void LogError(string s)
    {
        Debug.LogError(s);
    }
}
