// A plain stand-in for the Unity engine's objects and messages: no scene, renderer or physics.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    /// <summary>
    /// Position, rotation and scale of one object; there is no hierarchy, so all are world values.
    /// </summary>
    public class Transform
    {
        public Vector3    position   { get; set; }
        public Quaternion rotation   { get; set; }
        public Vector3    localScale { get; set; } = Vector3.one;

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value.x, value.y, value.z);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform  transform => gameObject.transform;
    }

    public class MonoBehaviour : Component { }

    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();
        private bool active = true;

        public string    name;
        public Transform transform { get; } = new Transform();

        public GameObject(string name) { this.name = name; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Send(component, "Awake");
            return component;
        }

        public void SetActive(bool value)
        {
            if (active && !value)
                SendMessage("OnDisable");
            active = value;
        }

        /// <summary>
        /// Calls the named method, private or not, on each component that has it.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
                Send(component, methodName);
        }

        private static void Send(Component component, string methodName)
        {
            component.GetType()
                     .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                     ?.Invoke(component, null);
        }
    }

    public class Texture2D
    {
        private Color[] pixels;

        public int width  { get; }
        public int height { get; }

        public Texture2D(int width, int height)
        {
            this.width  = width;
            this.height = height;
            pixels      = new Color[width * height];
        }

        public void SetPixels(Color[] colors) => pixels = (Color[])colors.Clone();

        public Color GetPixel(int x, int y) => pixels[y * width + x];

        /// <summary>
        /// The engine uploads the pixels to the graphics card here; there is none to upload to.
        /// </summary>
        public void Apply() { }
    }
}
