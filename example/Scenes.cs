// The engine's part that Unity's scene files would hold: the objects of each scene, made from the
// game's own classes with the fields the scenes set.
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Scenes
{
    public static void Register()
    {
        Engine.AddScene("Splash", () =>
        {
            Make_Audio_Manager();
            Load_Splash splash = new GameObject("Splash").AddComponent<Load_Splash>();
            splash._txtCopyright = new GameObject("Copyright").AddComponent<Text>();
        });

        Engine.AddScene("Bug_Game", () =>
        {
            Make_Audio_Manager();
            new GameObject("EventSystem").AddComponent<EventSystem>();
            new GameObject("Load_Game").AddComponent<Load_Game>();

            GameObject button = new GameObject("Bug");
            Image image = button.AddComponent<Image>();
            image.sprite = Image_Data._Carpenter_Ant;
            Bug bug = button.AddComponent<Bug>();
            bug._Bug = button.AddComponent<Button>();
            bug._Bug.image = image;
            bug._txtBug = new GameObject("Bug_Name").AddComponent<Text>();
        });
    }

    /// <summary>One Sound for each clip in Assets/Resources/Sounds, named as its clip; "WBG_Intro" is the music.</summary>
    static void Make_Audio_Manager()
    {
        string folder = Path.Combine(Application.dataPath, "Resources", "Sounds");
        new GameObject("AudioManager").AddComponent<AudioManager>().sounds = Directory.GetFiles(folder, "*.wav")
            .Select(Path.GetFileNameWithoutExtension)
            .OrderBy(name => name)
            .Select(name => new Sound { name = name, clip = Resources.Load<AudioClip>("Sounds/" + name), pitch = 1f, music = name == "WBG_Intro" })
            .ToArray();
    }
}
