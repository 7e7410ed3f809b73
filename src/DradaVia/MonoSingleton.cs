using UnityEngine;

namespace DradaVia.Utils
{
    /// <summary>
    /// On first use makes its component as the engine does and calls Init on it once.
    /// </summary>
    public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
    {
        private static T m_instance;

        public static T Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new GameObject(typeof(T).Name).AddComponent<T>();
                    m_instance.Init();
                }
                return m_instance;
            }
        }

        protected virtual void Init()
        {
        }
    }
}
