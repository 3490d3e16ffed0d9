// Stand-in for the part of Unity's engine that the scripts call; Unity itself is not rebuilt.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Removes a GameObject from the list at once and ignores any other object, unlike Unity,
        /// which defers destruction to the end of the frame and can also destroy components.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject.scene.Remove(obj as GameObject);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour { }
    public class Transform : Component { }
    public class Collider : Component { }
    public class AudioSource : Behaviour { }
    public class AudioClip : Object { }

    public class GameObject : Object
    {
        internal static List<GameObject> scene = new List<GameObject>();
        List<Component> components = new List<Component>();
        public string tag;
        public bool activeSelf { get; private set; } = true;

        public GameObject()
        {
            scene.Add(this);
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

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(component => component is T);
        }

        /// <summary>
        /// Unlike Unity, this also returns inactive objects and never throws for an undefined tag.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return scene.Find(obj => obj.tag == tag);
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                    method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return values.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}
