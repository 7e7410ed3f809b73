/*
 * Tracks named resource counts in memory as long values and mirrors each one to PlayerPrefs under
 * "Resource_" plus the id. RegisterResource loads the stored value, or 0 if none is stored, and
 * must run for an id before any read or change. The other methods index the dictionary directly
 * and throw for unknown ids. Every change writes PlayerPrefs, then updates the dictionary, then
 * raises ResourceValueChanged with the new total.
 */
using DradaVia.Utils;
using UnityEngine;

namespace KWGameplay
{
    public class ResourcesManager : MonoSingleton<ResourcesManager>
    {
        public const string PREFS_RESOURCE = "Resource_";
        public delegate void StringLongDelegate(string name, long longInteger);
        /// <summary>
        /// Static, so a subscriber hears changes for every resource, whichever code made them.
        /// </summary>
        public static StringLongDelegate ResourceValueChanged;

        [SerializeField] private System.Collections.Generic.Dictionary<string, long> m_resourcesValues =
            new System.Collections.Generic.Dictionary<string, long>();

        public ResourcesManager()
        {
        }

        public static void SendResourceValueChanged(string resource, long newValue)
        {
            // With no subscribers the delegate is null, so invoking it without this check would
            // throw.
            if (ResourceValueChanged != null)
                ResourceValueChanged(resource, newValue);
        }

        protected override void Init()
        {
        }

        public void RegisterResource(string resourceId)
        {
            var newResourceValue = PlayerPrefsExtension.GetLong(PREFS_RESOURCE + resourceId, 0);
            // Registering the same id twice throws, because Dictionary.Add rejects duplicate keys.
            m_resourcesValues.Add(resourceId, newResourceValue);
            SendResourceValueChanged(resourceId, newResourceValue);
        }

        public long GetResource(string resourceId)
        {
            return m_resourcesValues[resourceId];
        }

        public void Add(string resourceId, long value)
        {
            var newValue = m_resourcesValues[resourceId];
            newValue += value;
            PlayerPrefsExtension.SetLong(PREFS_RESOURCE + resourceId, newValue);
            m_resourcesValues[resourceId] = newValue;
            SendResourceValueChanged(resourceId, newValue);
        }

        public void OverrideValue(string resourceId, long newValue)
        {
            PlayerPrefsExtension.SetLong(PREFS_RESOURCE + resourceId, newValue);
            m_resourcesValues[resourceId] = newValue;
            SendResourceValueChanged(resourceId, newValue);
        }

        public bool Purchase(string resourceId, long cost)
        {
            var newValue = m_resourcesValues[resourceId];
            // An equal balance is enough: a balance of 5 with cost 5 leaves 0 and returns true,
            // while cost 6 returns false and changes nothing.
            if (newValue >= cost)
            {
                newValue -= cost;
                PlayerPrefsExtension.SetLong(PREFS_RESOURCE + resourceId, newValue);
                m_resourcesValues[resourceId] = newValue;
                SendResourceValueChanged(resourceId, newValue);
                return true;
            }

            return false;
        }

        public bool CanAfford(string resourceId, long cost)
        {
            return m_resourcesValues[resourceId] >= cost;
        }
    }
}
