using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The stand-in for the engine keeps its scene, time and prefs in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Bug_Game_Tests
{
    static Bug Load_Bug_Game()
    {
        Scenes.Register();
        SceneManager.LoadScene("Bug_Game");
        return UnityEngine.Object.FindObjectOfType<Bug>();
    }

    static Sound[] Sounds() => UnityEngine.Object.FindObjectOfType<AudioManager>().sounds;

    static Sound Sound_Of(string name) => Sounds().Single(s => s.name == name);

    static string[] Playing() => Sounds().Where(s => s.source.isPlaying).Select(s => s.name).ToArray();

    static void Stop_All()
    {
        foreach (Sound s in Sounds())
            s.source.Stop();
    }

    static void Assert_Shows(Bug bug, string name)
    {
        Assert.Equal(name, bug._Bug.image.sprite.name);
        // The label is the sprite name with spaces for underscores: "Carpenter_Ant" shows as
        // "Carpenter Ant".
        Assert.Equal(name.Replace("_", " "), bug._txtBug.text);
    }

    [Fact]
    public void Splash_shows_the_year_plays_the_intro_and_loads_the_game_after_four_seconds()
    {
        Scenes.Register();
        SceneManager.LoadScene("Splash");

        Assert.EndsWith("©Copyright " + DateTime.Now.Year, UnityEngine.Object.FindObjectOfType<Load_Splash>()._txtCopyright.text);
        Assert.Equal(new[] { "WBG_Intro" }, Playing());
        // The switch is expected between 3.9 and 4.1 seconds. A coroutine's wake time counts from
        // the game time when it yields, so time left over from earlier tests does not matter.
        Engine.Step(3.9f);
        Assert.Equal("Splash", Engine.scene);
        Engine.Step(0.2f);
        Assert.Equal("Bug_Game", Engine.scene);
        Assert.NotNull(UnityEngine.Object.FindObjectOfType<Bug>());
        // The splash object is gone because loading a scene replaces the whole object list.
        Assert.Null(UnityEngine.Object.FindObjectOfType<Load_Splash>());
    }

    [Fact]
    public void Bug_Game_opens_on_a_bug_of_the_list_with_its_name_and_sound()
    {
        // The volumes are set away from 1 so that the test can see the load put them back to 1.
        Sound.master_music_volume = 0.3f;
        Sound.master_sound_volume = 0.3f;
        Bug bug = Load_Bug_Game();
        // The private bug list is read by reflection to check that the shown bug comes from it.
        var bugs = (List<string>)typeof(Bug).GetField("lstBugs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bug);

        Assert.Equal(1f, Sound.master_music_volume);
        Assert.Equal(1f, Sound.master_sound_volume);
        string shown = bug._Bug.image.sprite.name;
        Assert.Contains(shown, bugs);
        // The scene builder gives the button the Carpenter_Ant sprite, so a different name shows
        // that the startup code replaced it.
        Assert.NotEqual("Carpenter_Ant", shown);
        Assert_Shows(bug, shown);
        Assert.Equal(new[] { shown }, Playing());
    }

    [Fact]
    public void Next_bug_is_never_the_one_before_and_picture_label_and_sound_agree()
    {
        Bug bug = Load_Bug_Game();
        // Many rounds make a repeat likely to show up if the pick could give the same bug twice.
        // Stopping every source first leaves only the new sound playing.
        for (int i = 0; i < 300; i++)
        {
            string before = bug._Bug.image.sprite.name;
            Stop_All();
            bug.Click_Random_Bug();
            string shown = bug._Bug.image.sprite.name;
            Assert.NotEqual(before, shown);
            Assert_Shows(bug, shown);
            Assert.Equal(new[] { shown }, Playing());
        }
    }

    [Fact]
    public void Same_bug_again_shows_it_and_plays_its_sound_again()
    {
        Bug bug = Load_Bug_Game();
        string shown = bug._Bug.image.sprite.name;
        Stop_All();

        bug.Click_Bug();

        Assert_Shows(bug, shown);
        Assert.Equal(new[] { shown }, Playing());
    }

    [Fact]
    public void Home_asks_the_application_to_quit()
    {
        Bug bug = Load_Bug_Game();
        // The flag is static and may already be set by an earlier run.
        Engine.quitRequested = false;

        bug.Click_Home();

        Assert.True(Engine.quitRequested);
    }

    [Fact]
    public void Sounds_play_stop_and_pause_by_name_and_an_unknown_name_is_logged()
    {
        Load_Bug_Game();
        AudioManager audio = UnityEngine.Object.FindObjectOfType<AudioManager>();
        Stop_All();

        audio.Play("Monarch");
        audio.Play("Tarantula");
        // Playing lists sounds in array order, which Make_Audio_Manager sorts by name. So Monarch
        // comes before Tarantula whatever order they were played in.
        Assert.Equal(new[] { "Monarch", "Tarantula" }, Playing());
        audio.Pause("Monarch");
        Assert.Equal(new[] { "Tarantula" }, Playing());
        audio.Play("Monarch");
        audio.Stop("Tarantula");
        Assert.Equal(new[] { "Monarch" }, Playing());

        // Console output is captured to read the log, and it is restored in finally so that a
        // failure does not leave it redirected.
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            audio.Play("Nope");
            // The lowercase name is expected to be reported as not found, so lookups must match
            // the case exactly.
            audio.Stop("monarch");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal("Sound Nope was not found!" + Environment.NewLine + "Sound monarch was not found!" + Environment.NewLine, log.ToString());
        Assert.Equal(new[] { "Monarch" }, Playing());
    }

    [Fact]
    public void Volumes_reach_only_their_own_sources_and_are_saved()
    {
        Load_Bug_Game();
        AudioManager audio = UnityEngine.Object.FindObjectOfType<AudioManager>();

        Sound.master_music_volume = 0.25f;
        audio.Adjust_Music();
        Assert.Equal(0.25f, Sound_Of("WBG_Intro").source.volume);
        // Adjusting the music volume must leave the effect sources at the 1 they had after
        // loading.
        Assert.All(Sounds().Where(s => !s.music), s => Assert.Equal(1f, s.source.volume));
        Assert.Equal(0.25f, PlayerPrefs.GetFloat("Music_Volume"));

        Sound.master_sound_volume = 0.5f;
        audio.Adjust_Sound();
        Assert.All(Sounds().Where(s => !s.music), s => Assert.Equal(0.5f, s.source.volume));
        Assert.Equal(0.25f, Sound_Of("WBG_Intro").source.volume);
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("Sound_Volume"));
    }
}
