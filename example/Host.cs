/*
 * Drives the engine one 0.02 s frame at a time from typed commands and prints what is active as
 * text. The constructor registers the scene builders before Engine.Start loads scene 0, then runs
 * one frame so new components get their Start before the first screen. Main prints the screen and
 * then reads one command per line until input ends or Do returns false. The tap, key and click
 * commands queue or fire input and then run two frames, so the effect or a newly loaded scene
 * shows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The host's part of the engine: runs frames, takes typed commands and prints the screen as text.
/// </summary>
public class Host
{
    public const float FrameLength = 0.02f;
    // Input is taken in the next frame, and the frame after shows what it did or the scene it loaded.
    const float InputFrames = 2 * FrameLength;

    public Host()
    {
        // Must come before Engine.Start, whose scene-0 load looks its builder up in
        // SceneManager.builders.
        Scenes.Register();
        Engine.Start();
        Run(FrameLength);
    }

    public static void Main()
    {
        Host host = new Host();
        Console.Write(host.Screen());
        string line;
        while ((line = Console.ReadLine()) != null && host.Do(line))
        {
            Console.Write(host.Screen());
        }
    }

    // Runs one command; false once the program ends.
    public bool Do(string line)
    {
        // Runs of spaces are dropped, so "wait   7" is two words; an empty line gives the command
        // "" and is reported as unknown.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.Length > 0 ? words[0] : "";
        if (command == "quit")
        {
            return false;
        }
        if (command == "wait" && words.Length == 2 && Number(words[1], out float seconds))
        {
            Run(seconds);
        }
        else if (command == "tap" && words.Length == 3 && Number(words[1], out float x) && Number(words[2], out float y))
        {
            Input.Tap(new Vector2(x, y));
            Run(InputFrames);
        }
        else if (command == "key" && words.Length == 2 && Enum.TryParse(words[1], out KeyCode key))
        {
            Input.PressKey(key);
            Run(InputFrames);
        }
        else if (command == "click" && words.Length == 2)
        {
            // Shown lists only components on active objects, so a button hidden by
            // SetActive(false) cannot be clicked; if two buttons share a name, the first in scene
            // order wins.
            Button button = Shown<Button>().FirstOrDefault(b => b.gameObject.name == words[1]);
            if (button == null)
            {
                Console.WriteLine("no shown button called " + words[1]);
            }
            else
            {
                button.onClick();
                Run(InputFrames);
            }
        }
        else
        {
            Console.WriteLine("unknown command: " + line);
        }
        // Returns Engine.running, so an Application.Quit during these frames ends Main's loop.
        return Engine.running;
    }

    static bool Number(string word, out float number)
    {
        return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
    }

    static void Run(float seconds)
    {
        // Seconds are rounded to whole frames, so "wait 2.5" runs 125 steps; a stop of the engine
        // ends the run early.
        for (int frames = (int)Math.Round(seconds / FrameLength); frames > 0 && Engine.running; frames--)
        {
            Engine.Step(FrameLength);
        }
    }

    public static IEnumerable<T> Shown<T>()
    {
        return Engine.Components().OfType<T>();
    }

    // Texts, buttons, tagged objects at their screen pixels, and sound sources.
    public string Screen()
    {
        StringBuilder screen = new StringBuilder();
        screen.AppendLine(FormattableString.Invariant($"-- scene {SceneManager.GetActiveScene().buildIndex}, time scale {Time.timeScale}"));
        foreach (Text text in Shown<Text>())
        {
            screen.AppendLine(text.gameObject.name + ": " + text.text);
        }
        screen.AppendLine("buttons: " + string.Join(" ", Shown<Button>().Select(b => b.gameObject.name)));
        foreach (GameObject go in Engine.Active().Where(go => go.tag != "Untagged"))
        {
            Vector3 pixel = Camera.main.WorldToScreenPoint(go.transform.position);
            screen.AppendLine(FormattableString.Invariant($"{go.tag} at {pixel.x:0} {pixel.y:0}"));
        }
        foreach (AudioSource source in Shown<AudioSource>())
        {
            screen.AppendLine(FormattableString.Invariant($"sound {source.gameObject.name}: {(source.isPlaying ? "playing" : "stopped")}, volume {source.volume}"));
        }
        return screen.ToString();
    }
}
