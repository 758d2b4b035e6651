// Stand-in for the Unity engine's own loop, which Unity keeps out of the scripts' reach: the host
// says what each scene holds, loads one and steps the frames; the engine makes the scene's objects,
// wakes and starts them, and resumes their coroutines as game time passes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        sealed class Routine
        {
            public IEnumerator body;
            public float wakeAt;
        }

        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static List<Routine> routines = new List<Routine>();
        internal static List<GameObject> objects = new List<GameObject>();

        /// <summary>Game time in seconds, moved on by Step.</summary>
        public static float time;
        public static string scene;
        public static bool quitRequested;

        /// <summary>Sets what the scene holds: build makes its objects with their fields set.</summary>
        public static void AddScene(string name, Action build)
        {
            scenes[name] = build;
        }

        internal static void Load(string name)
        {
            objects = new List<GameObject>();
            routines = new List<Routine>();
            scene = name;
            scenes[name]();
            MonoBehaviour[] behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();
            foreach (MonoBehaviour behaviour in behaviours)
                Call(behaviour, "Awake");
            foreach (MonoBehaviour behaviour in behaviours)
                Call(behaviour, "Start");
        }

        static void Call(MonoBehaviour behaviour, string method)
        {
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(behaviour, null);
        }

        internal static void StartCoroutine(IEnumerator body)
        {
            Routine routine = new Routine { body = body };
            routines.Add(routine);
            Resume(routine);
        }

        static void Resume(Routine routine)
        {
            if (!routine.body.MoveNext())
                routines.Remove(routine);
            else
                routine.wakeAt = routine.body.Current is WaitForSeconds wait ? time + wait.seconds : time;
        }

        /// <summary>One frame: game time moves on and the coroutines that are due resume.</summary>
        public static void Step(float deltaTime)
        {
            time += deltaTime;
            foreach (Routine routine in routines.ToArray())
                if (routines.Contains(routine) && routine.wakeAt <= time)
                    Resume(routine);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The current scene's objects are gone; the named scene's are made and started.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.Load(sceneName);
        }
    }
}
