using System.Collections.Generic;
using DradaVia.Utils;
using UnityEngine;

namespace DradaVia.SaveData
{
    /// <summary>
    /// Asks the game for its buckets and keeps each in player preferences under its key.
    /// </summary>
    public class SaveDataManager : MonoSingleton<SaveDataManager>
    {
        public interface IDelegate
        {
            void CreateProjectBuckets(List<BucketBase> bucketsToAdd);
        }

        private readonly List<BucketBase> m_buckets = new List<BucketBase>();

        public void Load(IDelegate projectDelegate)
        {
            m_buckets.Clear();
            projectDelegate.CreateProjectBuckets(m_buckets);
            foreach (var bucket in m_buckets)
            {
                // A bucket never saved keeps its defaults.
                if (PlayerPrefs.HasKey(bucket.Key))
                    bucket.Deserialize(PlayerPrefs.GetString(bucket.Key));
            }
        }

        public void Save()
        {
            foreach (var bucket in m_buckets)
                PlayerPrefs.SetString(bucket.Key, bucket.Serialize());
        }
    }
}
