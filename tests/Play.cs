using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is global, as in Unity, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as a player would, with its prefs in a file of the tests' own.
/// </summary>
static class Play
{
    static readonly string prefs = Path.Combine(AppContext.BaseDirectory, "tests.prefs");

    // savedPrefs is what the prefs file holds at the start; null keeps what the last run saved.
    public static Host Start(string savedPrefs = "")
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
        if (savedPrefs != null)
        {
            File.WriteAllText(prefs, savedPrefs);
        }
        return new Host();
    }

    // A fresh start, then a click on a menu button.
    public static Host Click(string button)
    {
        Host host = Start();
        host.Do("click " + button);
        return host;
    }

    public static int Scene => SceneManager.GetActiveScene().buildIndex;

    public static GameObject[] Tagged(string tag) => GameObject.FindGameObjectsWithTag(tag);

    public static AudioSource Sound(string name) => Engine.scene.First(go => go.name == name).GetComponent<AudioSource>();

    // Taps the object's screen pixel, as the screen shows it.
    public static void Tap(Host host, GameObject target)
    {
        Vector3 pixel = Camera.main.WorldToScreenPoint(target.transform.position);
        host.Do(FormattableString.Invariant($"tap {pixel.x} {pixel.y}"));
    }
}
