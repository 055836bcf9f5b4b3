// The start: does the engine's part and no more. It creates the GameApplication object and runs
// the engine stand-in's frame loop for the seconds given on the command line (10 by default);
// scene loads happen as the game asks for them, and the log goes to the console.
using System.Globalization;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 10f;
        new GameObject("GameApplication").AddComponent<GameApplication>();
        Engine.RunSeconds(seconds);
        // Leaving the game: it loses focus, and PlayerPrefs are written, as Unity does on quitting.
        Engine.Broadcast("OnApplicationFocus", false);
        PlayerPrefs.Save();
        Debug.Log("Host: ran " + seconds + " s, " + Time.frameCount + " frames; scene " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name
            + "; player data in " + System.IO.Path.GetFullPath(PlayerPrefs.FilePath));
    }
}
