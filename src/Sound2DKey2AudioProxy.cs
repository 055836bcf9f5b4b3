using UnityEngine;

/// <summary>
/// Turns a sound id into its clip, volume, delay and loop through SoundTemplate.
/// </summary>
public static class Sound2DKey2AudioProxy
{
    public static AudioClip OnKey2Audio(string key, out float volume, out float delay, out bool loop)
    {
        SoundTemplate template = SoundTemplate.Tem(key);
        volume = template.Volume;
        delay = template.Delay;
        loop = template.IsLoop;
        return Resources.Load<AudioClip>(template.ClipPath);
    }

    public static AudioClip OnKey2AudioNoParam(string key)
    {
        return Resources.Load<AudioClip>(SoundTemplate.Tem(key).ClipPath);
    }
}
