// Stand-in for the Unity engine's input: the host's key presses and taps count in the next frame only.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        /// <summary>
        /// Unity's KeyCode lists every key; this stub defines only D, so Host's key command accepts
        /// no other name.
        /// </summary>
        D
    }

    public enum TouchPhase
    {
        Began
    }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        static List<Touch> touches = new List<Touch>(), nextTouches = new List<Touch>();
        static List<KeyCode> keys = new List<KeyCode>(), nextKeys = new List<KeyCode>();

        public static int touchCount => touches.Count;

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keys.Contains(key);
        }

        public static void Tap(Vector2 position)
        {
            nextTouches.Add(new Touch { position = position, phase = TouchPhase.Began });
        }

        public static void PressKey(KeyCode key)
        {
            nextKeys.Add(key);
        }

        internal static void BeginFrame()
        {
            (touches, nextTouches) = (nextTouches, touches);
            (keys, nextKeys) = (nextKeys, keys);
        }

        internal static void EndFrame()
        {
            touches.Clear();
            keys.Clear();
        }
    }
}
