using UnityEngine;

/// <summary>
/// Plays the game's 2D sounds: effects and one background track. The hooks turn a sound id into
/// its clip and settings; a muted channel plays nothing.
/// </summary>
public static class SampleSound2D
{
    public delegate AudioClip Key2Audio(string key, out float volume, out float delay, out bool loop);
    public delegate AudioClip Key2AudioNoParam(string key);

    public static Key2Audio OnKey2Audio;
    public static Key2AudioNoParam OnKey2AudioNoParam;
    public static bool IsSoundEffectMute;
    private static bool isBackgroundMute;
    private static AudioSource background;

    public static bool IsBackgroundMute
    {
        get { return isBackgroundMute; }
        set
        {
            isBackgroundMute = value;
            if (background != null)
            {
                background.mute = value;
            }
        }
    }

    public static void PlayEffect(string key)
    {
        if (IsSoundEffectMute)
        {
            return;
        }
        float volume, delay;
        bool loop;
        AudioSource source = NewSource("Sound2D_" + key);
        source.clip = OnKey2Audio(key, out volume, out delay, out loop);
        source.volume = volume;
        source.loop = loop;
        source.PlayDelayed(delay);
        if (!loop)
        {
            source.gameObject.AddComponent<AutoDestory>().Init(delay + 3f);
        }
    }

    /// <summary>
    /// Replaces the background track; the volume and pitch scale the table's values.
    /// </summary>
    public static void PlayBackground(string key, float volume, float pitch)
    {
        if (background == null)
        {
            background = NewSource("Sound2DBackground");
            Object.DontDestroyOnLoad(background.gameObject);
        }
        float tableVolume, delay;
        bool loop;
        background.clip = OnKey2Audio(key, out tableVolume, out delay, out loop);
        background.volume = tableVolume * volume;
        background.pitch = pitch;
        background.loop = true;
        background.mute = IsBackgroundMute;
        background.PlayDelayed(delay);
    }

    private static AudioSource NewSource(string name)
    {
        return new GameObject(name).AddComponent<AudioSource>();
    }
}
