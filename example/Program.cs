/*
 * Runs a sample session through the resource and save-data managers and prints the results.
 * Resource notices are hooked first, then two ids are registered, funded and spent. A GameSaveData
 * then hands its ProgressBucket to SaveDataManager, the level is changed and saved, and a fresh
 * GameSaveData is loaded to read it back from player preferences.
 */
using System;
using System.Collections.Generic;
using DradaVia.Interface;
using DradaVia.SaveData;
using KWGameplay;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Plays the engine's part and the game's: reaches the managers through their Instance and
    /// prints what comes back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // This is subscribed before the first Instance call, so the notices raised by the
            // registrations below are printed too.
            ResourcesManager.ResourceValueChanged += (name, value) => Console.WriteLine("notice: " + name + " = " + value);
            var resources = ResourcesManager.Instance;
            resources.RegisterResource("Coins");
            resources.RegisterResource("Gems");
            resources.Add("Coins", 100);
            Console.WriteLine("purchase of 30 Coins: " + resources.Purchase("Coins", 30));
            // Gems were registered but never added to, so under the rule the tests check, this
            // purchase is refused and the Gems balance stays 0.
            Console.WriteLine("purchase of 5 Gems: " + resources.Purchase("Gems", 5));
            Console.WriteLine("balances: Coins " + resources.GetResource("Coins") + ", Gems " + resources.GetResource("Gems"));

            var game = new GameObject("Game").AddComponent<GameSaveData>();
            SaveDataManager.Instance.Load(game);
            game.Progress.Level = 3;
            // Save writes the buckets from the latest Load, which hold this same Progress object,
            // so it must run before the next Load replaces them.
            SaveDataManager.Instance.Save();
            var reloaded = new GameObject("Game").AddComponent<GameSaveData>();
            SaveDataManager.Instance.Load(reloaded);
            Console.WriteLine("loaded bucket " + reloaded.Progress.Key + ": level " + reloaded.Progress.Level);
        }
    }

    public class GameSaveData : SaveDataInterface
    {
        public readonly ProgressBucket Progress = new ProgressBucket();

        public override void CreateProjectBuckets(List<BucketBase> bucketsToAdd)
        {
            bucketsToAdd.Add(Progress);
        }
    }

    public class ProgressBucket : BucketBase
    {
        public int Level = 1;

        public override string Key
        {
            get { return "Progress"; }
        }

        public override string Serialize()
        {
            return Level.ToString();
        }

        public override void Deserialize(string data)
        {
            Level = int.Parse(data);
        }
    }
}
