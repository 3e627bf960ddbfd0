// A plain stand-in for the Unity engine, the host of this module: only what the project calls.
namespace UnityEngine
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    public class Object
    {
        public string name { get; set; }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject : Object
    {
        private readonly List<Component> _components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            _components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }

        public T GetComponent<T>() => _components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Unity also enables or disables the object and its components; this stub only records the
        /// flag.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Transform : Component
    {
        private readonly List<Transform> _children = new List<Transform>();

        public Transform Find(string name) => _children.Find(child => child.gameObject.name == name);

        /// <summary>
        /// Unlike Unity, the old parent keeps the child, and no parent link is stored.
        /// </summary>
        public void SetParent(Transform parent) => parent._children.Add(this);
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public class Texture2D : Object
    {
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            var folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            var found = Directory.Exists(folder) && Directory.GetFiles(folder, Path.GetFileName(path) + ".*").Any();
            // Gives an empty object named after the file, not the loaded asset Unity returns.
            return found ? new T { name = Path.GetFileName(path) } : null;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction _calls;

        public void AddListener(UnityAction call) => _calls += call;

        public void Invoke() => _calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Button : MonoBehaviour
    {
        public UnityEvent onClick { get; } = new UnityEvent();
    }
}
