/*
 * Holds a static table of text entries keyed by string, parsed lazily from the delimited text
 * handed to SetSerializeCsv. Serialize parses it on the first lookup after each SetSerializeCsv
 * call and caches the result. Tem joins its keys with ':' for an exact lookup, and Lis returns
 * every entry whose key begins with the given segments.
 */
using System.Collections.Generic;
using UnityEngine;

public class StringTemplate
{
	public string key;
	public string text;

	protected static Dictionary<string, StringTemplate> msData = new Dictionary<string, StringTemplate>();
	protected static string sCSV = "";
	protected static bool sInitialized = false;

	public static void SetSerializeCsv( string csv )
	{
		sCSV = csv;
		// The old entries stay in place until the next lookup reparses.
		sInitialized = false;
	}
	
	protected static void Serialize()
    {
        if ( sInitialized )
        {
            return;
        }

        ConfigManager.Initialize();

        msData.Clear();

        // Rows end in "%-%\n" and cells are separated by "%^%". A non-empty row needs at least two
        // cells, or indexing throws, and a repeated key makes Add throw.
        string[] strs = sCSV.Split(new string[] { "%-%\n" }, System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < strs.Length; i++)
        {
            System.String[] cells = strs[i].Split(new string[] { "%^%" }, System.StringSplitOptions.None);

            StringTemplate item = new StringTemplate();
			item.key = cells[0];
			item.text = cells[1];
            msData.Add(item.key, item);
        }
        // Set only once every row is in, so a parse that throws is tried again at the next lookup.
        sInitialized = true;
    }

	public static List<StringTemplate> Lis( params object[] keys )
	{
		Serialize();

		// With a ':' after every segment and after every stored key, matches fall on whole
		// segments: Lis("ui") matches "ui" and "ui:title" but not "uix:a".
		string key = "";
		foreach( object obj in keys )
		{
			key += obj.ToString() + ":";
		}
		
		List<StringTemplate> li = new List<StringTemplate>();
		foreach( KeyValuePair<string, StringTemplate> kv in msData )
		{
			if( ( kv.Key.ToString() + ":" ).StartsWith( key ) )
			{
				li.Add( kv.Value );
			}
		}
		return li;
	}

    public static Dictionary<string, StringTemplate> Dic()
    {
        Serialize();
        // The cached dictionary itself is returned, so a caller's changes affect later lookups.
        return msData;
    }

	public static StringTemplate Tem( params object[] keys )
    {
        Serialize();
		
		// Tem("ui", 3) looks up "ui:3". A missing key returns null, and an empty key list throws
		// on keys[0].
		string key = keys[ 0 ].ToString();
		if( keys.Length > 1 )
		{
			for( int i = 1; i < keys.Length; i++ )
			{
				key = key + ":" + keys[ i ].ToString();
			}
		}

		StringTemplate item;
		if( msData.TryGetValue( key.ToString(), out item ) )
			return item;
        return null;
    }
}
