using System.Collections.Generic;
using UnityEngine;
using System.Globalization;

public class SoundTemplate
{
	public string key;
	public string ClipPath;
	public float Delay;
	public float Volume;
	public bool IsLoop;

	protected static Dictionary<string, SoundTemplate> msData = new Dictionary<string, SoundTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;

	public static void SetSerializeCsv( string csv )
	{
		sCSV = csv;
		sInitialized = false;
	}
	
	protected static void Serialize()
    {
        // Parsing runs once per CSV. SetSerializeCsv clears the flag so that the next lookup
        // parses again.
        if ( sInitialized )
        {
            return;
        }

        ConfigManager.Initialize();

        msData.Clear();

        // Rows are split on "%-%\n" and cells on "%^%". Empty rows, such as a trailing one, are
        // skipped; every other row must have five cells or indexing throws, and a repeated key
        // makes Add throw.
        string[] strs = sCSV.Split(new string[] { "%-%\n" }, System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < strs.Length; i++)
        {
            System.String[] cells = strs[i].Split(new string[] { "%^%" }, System.StringSplitOptions.None);

            SoundTemplate item = new SoundTemplate();
			item.key = cells[0];
			item.ClipPath = cells[1];
			// If a cell does not parse, TryParse leaves 0 or false.
			float.TryParse(cells[2], NumberStyles.Float, CultureInfo.InvariantCulture, out item.Delay);
			float.TryParse(cells[3], NumberStyles.Float, CultureInfo.InvariantCulture, out item.Volume);
			bool.TryParse(cells[4], out item.IsLoop);
            msData.Add(item.key, item);
        }
        // Set only once every row is in, so a parse that throws is tried again at the next lookup.
        sInitialized = true;
    }

	/// <summary>
	/// Each key gets a trailing ":" so only whole segments match. Lis("a") matches "a" and "a:1"
	/// but not "ab".
	/// </summary>
	public static List<SoundTemplate> Lis( params object[] keys )
	{
		Serialize();

		string key = "";
		foreach( object obj in keys )
		{
			key += obj.ToString() + ":";
		}
		
		List<SoundTemplate> li = new List<SoundTemplate>();
		foreach( KeyValuePair<string, SoundTemplate> kv in msData )
		{
			if( ( kv.Key.ToString() + ":" ).StartsWith( key ) )
			{
				li.Add( kv.Value );
			}
		}
		return li;
	}

    public static Dictionary<string, SoundTemplate> Dic()
    {
        Serialize();
        // This is the live dictionary, so edits change later lookups.
        return msData;
    }

	/// <summary>
	/// keys must hold at least one value. Tem("a", 2) looks up "a:2" and returns null if it is
	/// absent.
	/// </summary>
	public static SoundTemplate Tem( params object[] keys )
    {
        Serialize();
		
		string key = keys[ 0 ].ToString();
		if( keys.Length > 1 )
		{
			for( int i = 1; i < keys.Length; i++ )
			{
				key = key + ":" + keys[ i ].ToString();
			}
		}

		SoundTemplate item;
		if( msData.TryGetValue( key.ToString(), out item ) )
			return item;
        return null;
    }
}
