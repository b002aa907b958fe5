// Stand-in for the Unity engine: objects, components and their copies.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        // Takes effect at the end of the frame, as in Unity.
        public static void Destroy(Object obj)
        {
            Engine.destroyed.Add(obj);
        }

        // A copy of a prefab with its tag and components (fields copied), added to the scene.
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject;
            GameObject copy = new GameObject(source.name) { tag = source.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component component in source.components)
            {
                Component clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                clone.started = false;
                copy.components.Add(clone);
            }
            Engine.scene.Add(copy);
            return copy as T;
        }
    }

    // A GameObject that is not in Engine.scene is a prefab: not updated, hit, found or shown.
    public class GameObject : Object
    {
        public string name;
        public string tag = "Untagged";
        public Transform transform = new Transform();
        public bool activeSelf = true;
        public readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Engine.Active().Where(go => go.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool started;

        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;

        public void Translate(Vector3 translation)
        {
            position = position + translation;
        }
    }
}
