/*
 * Holds one audio clip's Inspector-editable settings. The static master volumes are shared by
 * every Sound, and the AudioSource field is kept out of the Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class Sound
{
    public static bool first_load;
    public string name;
    public AudioClip clip;
    [Range(0f, 1f)]
    public float volume;
    [Range(0.1f, 3f)]
    public float pitch;
    public bool loop;
    public bool music = false;
    [Range(0f, 1f)]
    public static float master_sound_volume;
    [Range(0f, 1f)]
    public static float master_music_volume;
    [HideInInspector]
    public AudioSource source;

}
