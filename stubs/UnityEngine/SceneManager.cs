// Stand-in for the Unity engine's scene loading: the host registers a builder for each build index.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static readonly Dictionary<int, Action> builders = new Dictionary<int, Action>();
        static int active;
        static int? pending;

        // Takes effect at the end of the frame.
        public static void LoadScene(int sceneBuildIndex)
        {
            pending = sceneBuildIndex;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = active };
        }

        internal static void LoadPending()
        {
            if (pending.HasValue)
            {
                active = pending.Value;
                pending = null;
                Engine.Clear();
                builders[active]();
            }
        }
    }
}
