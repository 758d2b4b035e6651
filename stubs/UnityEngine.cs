// Stand-in for the Unity engine, which these machines lack: only the members the game's scripts
// call, doing what their callers expect, so that the game's code runs without the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max) { }
    }

    public class Object
    {
        public string name { get; set; }

        /// <summary>The first object of type T in the loaded scene, or null.</summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject gameObject in Engine.objects)
            {
                if (gameObject is T found)
                    return found;
                foreach (Component component in gameObject.components)
                    if (component is T match)
                        return match;
            }
            return null;
        }
    }

    /// <summary>Made while a scene loads, it belongs to that scene.</summary>
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(routine);
        }
    }

    public sealed class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class Sprite : Object { }

    public sealed class AudioClip : Object { }

    /// <summary>Stands in for the sound device: it prints what it would play instead of playing.</summary>
    public sealed class AudioSource : Component
    {
        public AudioClip clip;
        public float pitch = 1f;
        public bool loop;
        public float volume = 1f;

        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; Report("plays"); }

        public void Stop() { isPlaying = false; Report("stops"); }

        public void Pause() { isPlaying = false; Report("pauses"); }

        void Report(string what)
        {
            Console.WriteLine("[sound] " + clip?.name + " " + what + " at volume " + volume.ToString(CultureInfo.InvariantCulture));
        }
    }

    public static class Resources
    {
        /// <summary>The asset under Assets/Resources/ at this path without extension, named after its file, or null.</summary>
        public static T Load<T>(string path) where T : Object, new()
        {
            string folder = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path));
            string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            return file == null ? null : new T { name = Path.GetFileNameWithoutExtension(file) };
        }

        /// <summary>Every asset in the folder under Assets/Resources/ at this path, or none.</summary>
        public static Object[] LoadAll(string path)
        {
            string folder = Path.Combine(Application.dataPath, "Resources", path);
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(file => new Object { name = Path.GetFileNameWithoutExtension(file) }).ToArray() : new Object[0];
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>Keeps each value for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public static void SetFloat(string key, float value)
        {
            floats[key] = value;
        }

        public static float GetFloat(string key)
        {
            return floats.TryGetValue(key, out float value) ? value : 0f;
        }
    }

    public static class Application
    {
        static string _dataPath;

        /// <summary>The Assets folder: the first one found going up from the program's own folder.</summary>
        public static string dataPath
        {
            get
            {
                for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); _dataPath == null && dir != null; dir = dir.Parent)
                    if (Directory.Exists(Path.Combine(dir.FullName, "Assets")))
                        _dataPath = Path.Combine(dir.FullName, "Assets");
                return _dataPath ?? Path.GetFullPath("Assets");
            }
        }

        public static void Quit()
        {
            Engine.quitRequested = true;
        }
    }
}

namespace UnityEngine.Audio { }
