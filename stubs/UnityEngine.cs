// A stand-in for the Unity engine: only what this package and its start call, so that the code
// runs without Unity.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Object, this stub defines no == override, so a created object never compares
    /// equal to null.
    /// </summary>
    public class Object
    {
        protected static readonly List<Object> _live = new List<Object>();

        public static T FindObjectOfType<T>() where T : Object
        {
            return _live.OfType<T>().FirstOrDefault();
        }
    }

    public class MonoBehaviour : Object
    {
    }

    public class ScriptableObject : Object
    {
    }

    public class GameObject : Object
    {
        /// <summary>
        /// This stub ignores the name, unlike Unity, which gives the object that name.
        /// </summary>
        public GameObject(string name)
        {
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            _live.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            return component;
        }
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".asset");
            if (!File.Exists(file))
            {
                return null;
            }

            var asset = new T();
            foreach (var line in File.ReadAllLines(file))
            {
                var parts = line.Split(':', 2);
                var field = typeof(T).GetField(parts[0].Trim());
                if (parts.Length == 2 && field != null)
                {
                    field.SetValue(asset, Convert.ChangeType(parts[1].Trim(), field.FieldType, CultureInfo.InvariantCulture));
                }
            }
            return asset;
        }
    }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName;
        public string menuName;
        public int order;
    }
}
