/*
 * Gives every configured Sound entry its own AudioSource on wake, then lets other scripts play,
 * stop or pause an entry by name and push the shared music or effect volume out to the sources.
 * Awake has to run first, because every other method works through the sources it attached. Each
 * method catches any exception and only logs it, so errors never reach the caller.
 */
using System;
using UnityEngine;
using UnityEngine.Audio;

public class AudioManager : MonoBehaviour
{
    [SerializeField]
    public Sound[] sounds;

    public static AudioManager instance = null;

    void Awake()
    {
        try
        {
            // Both master volumes are reset to full on every wake, before any source gets a
            // volume.
            Sound.master_music_volume = 1f;
            Sound.master_sound_volume = 1f;

            foreach (Sound s in sounds)
            {
                // One source per entry lets several sounds play at once; clip, pitch and loop are
                // copied from the entry here.
                s.source = gameObject.AddComponent<AudioSource>();
                s.source.clip = s.clip;
                s.source.pitch = s.pitch;
                s.source.loop = s.loop;

                if(s.music)
                { 
                    s.source.volume = Sound.master_music_volume; 
                }
                else
                {
                    s.source.volume = Sound.master_sound_volume;
                }
            }
        }
        catch(System.Exception ex)
        {
            Debug.Log(ex.ToString());
        }
    }

    //====================
    public void Adjust_Music()
    {
        try
        {
            // Clip, pitch and loop are copied again for every entry, but only music entries take
            // the new volume; effect sources keep theirs.
            foreach (Sound s in sounds)
            {
                s.source.clip = s.clip;
                s.source.pitch = s.pitch;
                s.source.loop = s.loop;

                if (s.music)
                {
                    s.source.volume = Sound.master_music_volume;
                }
            }

            // Saved under Music_Volume so the value outlives the session; Adjust_Sound does the
            // same under Sound_Volume.
            PlayerPrefs.SetFloat("Music_Volume", Sound.master_music_volume);
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.ToString());
        }
    }

    public void Adjust_Sound()
    {
        try
        {
            foreach (Sound s in sounds)
            {
                s.source.clip = s.clip;
                s.source.pitch = s.pitch;
                s.source.loop = s.loop;

                if (!s.music)
                {
                    s.source.volume = Sound.master_sound_volume;
                }
            }

            PlayerPrefs.SetFloat("Sound_Volume", Sound.master_sound_volume);
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.ToString());
        }
    }

    //=============
    public void Play(string name)
    {
        try
        {
                // Array.Find returns the first entry whose name is an exact, case-sensitive match,
                // so with duplicate names only the first plays; no match gives null.
                Sound s = Array.Find(sounds, sound => sound.name == name);

                if (s == null)
                {
                Debug.Log("Sound " + name + " was not found!");
                    return;
                }

                s.source.Play();
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.ToString());
        }
    }

    public void Stop(string name)
    {
        try
        {
            // Same lookup as Play, so only the first entry with this name is stopped, and Pause
            // below works the same way.
            Sound s = Array.Find(sounds, sound => sound.name == name);

            if (s == null)
            {
                Debug.Log("Sound " + name + " was not found!");
                return;
            }

            s.source.Stop();
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.ToString());
        }
    }

    public void Pause(string name)
    {
        try
        {
            Sound s = Array.Find(sounds, sound => sound.name == name);

            if (s == null)
            {
                Debug.Log("Sound " + name + " was not found!");
                return;
            }

            s.source.Pause();
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.ToString());
        }
    }
}
