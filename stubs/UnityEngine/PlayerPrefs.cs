// Stand-in for the Unity engine's PlayerPrefs and AudioSource. Prefs are kept as key=value lines in
// the file that PLAYERPREFS_FILE names, else PlayerPrefs.txt in the working directory. There is no
// sound device: a source keeps whether it plays and its volume.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt";

        internal static void Load()
        {
            values.Clear();
            if (File.Exists(FilePath))
            {
                foreach (string[] pair in File.ReadAllLines(FilePath).Select(line => line.Split('=')))
                {
                    values[pair[0]] = int.Parse(pair[1]);
                }
            }
        }

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void Save()
        {
            File.WriteAllLines(FilePath, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        public static void DeleteAll()
        {
            values.Clear();
            Save();
        }
    }

    public class AudioSource : Component
    {
        public float volume = 1f;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }
}
