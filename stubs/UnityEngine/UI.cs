// Stand-in for the Unity engine's UI: a text and a button whose click calls its handler.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Button : Component
    {
        public System.Action onClick;
    }
}
