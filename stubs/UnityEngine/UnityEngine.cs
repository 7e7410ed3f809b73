// A plain stand-in for the Unity engine, which can't run here: only what the project's files
// call. PlayerPrefs are held in memory; Networking and SceneManagement hold a placeholder each.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public sealed class SerializeField : Attribute
    {
    }

    public class GameObject
    {
        public GameObject(string name)
        {
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            return Activator.CreateInstance<T>();
        }
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

        public static bool HasKey(string key)
        {
            return m_values.ContainsKey(key);
        }

        public static string GetString(string key, string defaultValue = "")
        {
            string value;
            return m_values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            m_values[key] = value;
        }
    }
}

namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
