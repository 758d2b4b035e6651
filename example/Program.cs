// The engine's part: loads the splash, steps frames in real time until it loads "Bug_Game", then
// hands each command read from standard input to the handler its button or slider would call.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

// Scenes must be registered before any load, because Engine.Load looks the builder up by name in
// its dictionary.
Scenes.Register();
SceneManager.LoadScene("Splash");
Console.WriteLine(UnityEngine.Object.FindObjectOfType<Load_Splash>()._txtCopyright.text);

Stopwatch clock = Stopwatch.StartNew();
float last = 0f;
// The loop steps in real time: each step passes the seconds since the last one, so game time
// follows the clock until a coroutine loads another scene.
while (Engine.scene == "Splash")
{
    Thread.Sleep(20);
    float now = (float)clock.Elapsed.TotalSeconds;
    Engine.Step(now - last);
    last = now;
}
Show_Screen();

string line;
// The loop ends when Home has asked to quit or when standard input ends and ReadLine returns null.
while (!Engine.quitRequested && (line = Console.ReadLine()) != null)
{
    // An empty line gives no words and falls through to the help text, as does an unknown command.
    string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
    string argument = words.Length > 1 ? words[1].Trim() : "";
    // Both are looked up for each command because each scene load replaces the engine's object
    // list.
    Bug bug = UnityEngine.Object.FindObjectOfType<Bug>();
    AudioManager audio = UnityEngine.Object.FindObjectOfType<AudioManager>();
    // Invariant parsing means "music 0.5" reads as one half on any machine locale; "music" with no
    // number or a bad one gets the help text.
    bool is_number = float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float value);

    switch (words.Length > 0 ? words[0] : "")
    {
        case "next": bug.Click_Random_Bug(); break;
        case "bug": bug.Click_Bug(); break;
        case "home": bug.Click_Home(); break;
        case "music" when is_number:
            Sound.master_music_volume = value;
            audio.Adjust_Music();
            // Printing the saved pref shows what was stored; GetFloat gives 0 for a key never set.
            Console.WriteLine("Music_Volume = " + PlayerPrefs.GetFloat("Music_Volume").ToString(CultureInfo.InvariantCulture));
            break;
        case "sound" when is_number:
            Sound.master_sound_volume = value;
            audio.Adjust_Sound();
            Console.WriteLine("Sound_Volume = " + PlayerPrefs.GetFloat("Sound_Volume").ToString(CultureInfo.InvariantCulture));
            break;
        case "play": audio.Play(argument); break;
        case "stop": audio.Stop(argument); break;
        case "pause": audio.Pause(argument); break;
        default:
            Console.WriteLine("Commands: next, bug, home, music V, sound V, play NAME, stop NAME, pause NAME");
            break;
    }
    // The screen is printed after every command, the help text included.
    Show_Screen();
}

static void Show_Screen()
{
    Bug bug = UnityEngine.Object.FindObjectOfType<Bug>();
    Console.WriteLine("Screen: " + bug._txtBug.text + " [" + bug._Bug.image.sprite.name + "]");
}
