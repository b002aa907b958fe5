// Stand-in for the Unity engine's player loop, which the host drives one frame at a time.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> destroyed = new List<Object>();
        public static bool running;

        // A fresh start of the program: prefs read from their file, scene 0 loaded.
        public static void Start()
        {
            running = true;
            Time.timeScale = 1f;
            PlayerPrefs.Load();
            SceneManager.LoadScene(0);
            SceneManager.LoadPending();
        }

        public static IEnumerable<GameObject> Active()
        {
            return scene.Where(go => go.activeSelf);
        }

        internal static void Clear()
        {
            scene.Clear();
            destroyed.Clear();
            Physics2D.touching.Clear();
        }

        // Start for new components, physics, Update, end-of-frame destroys, then a pending scene load.
        public static void Step(float frameLength)
        {
            Time.deltaTime = frameLength * Time.timeScale;
            Input.BeginFrame();
            foreach (Component component in Components().Where(c => !c.started).ToList())
            {
                component.started = true;
                Send(component, "Start");
            }
            Physics2D.Step();
            foreach (Component component in Components().ToList())
            {
                Send(component, "Update");
            }
            foreach (Object obj in destroyed)
            {
                scene.Remove(obj as GameObject);
            }
            destroyed.Clear();
            Input.EndFrame();
            SceneManager.LoadPending();
        }

        public static IEnumerable<Component> Components()
        {
            return Active().SelectMany(go => go.components);
        }

        // Scripts keep their messages private, so they are found by name.
        internal static void Send(Component component, string message, params object[] args)
        {
            MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, args);
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime { get; internal set; }
    }

    // No browser here: OpenURL prints the address.
    public static class Application
    {
        public static void Quit()
        {
            Engine.running = false;
        }

        public static void OpenURL(string url)
        {
            System.Console.WriteLine("open URL: " + url);
        }
    }
}
