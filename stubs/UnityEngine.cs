// Plain stand-in for the Unity engine: only the members this project uses.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Screen
    {
        public static int width, height;
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : class => this.gameObject.components.Find(c => c is T) as T;

        /// <summary>
        /// Only this component's own method is called here, unlike Unity, which calls it on every
        /// MonoBehaviour of the GameObject.
        /// </summary>
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class GameObject
    {
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            this.components.Add(component);
            component.SendMessage("Awake");
            return component;
        }
    }
}
