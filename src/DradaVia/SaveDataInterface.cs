/*
 * Declares an abstract MonoBehaviour that also implements SaveDataManager.IDelegate.
 */
using System.Collections.Generic;
using UnityEngine;
using DradaVia.SaveData;
namespace DradaVia
{
    namespace Interface
    {
        public abstract class SaveDataInterface : MonoBehaviour, SaveDataManager.IDelegate
        {
            /// <summary>
            /// Every concrete subclass must implement this.
            /// </summary>
            public abstract void CreateProjectBuckets(List<BucketBase> bucketsToAdd);
        }
    }
}
