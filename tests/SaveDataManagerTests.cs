/*
 * Saves a changed ProgressBucket through SaveDataManager, then loads it into a separately built
 * manager that can only get level 42 from player preferences.
 */
using DradaVia.SaveData;
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class SaveDataManagerTests
    {
        [Fact]
        public void BucketsAreLoadedAndSavedUnderTheirKeys()
        {
            var game = new GameObject("Game").AddComponent<GameSaveData>();
            SaveDataManager.Instance.Load(game);
            // No Progress key has been saved yet, so the default level 1 stays.
            Assert.Equal(1, game.Progress.Level);
            game.Progress.Level = 42;
            SaveDataManager.Instance.Save();

            var next = new GameObject("Game").AddComponent<GameSaveData>();
            new GameObject("SaveDataManager").AddComponent<SaveDataManager>().Load(next);
            Assert.Equal(42, next.Progress.Level);
        }
    }
}
