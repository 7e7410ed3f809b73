/*
 * Checks ResourcesManager through its shared Instance: balances persist in player preferences as
 * longs, purchases spend only what the balance covers, each change is saved before its notice
 * fires, and unknown or repeated ids throw. Instance outlives each test and re-registering throws,
 * so every test uses its own ids.
 */
using System;
using System.Collections.Generic;
using DradaVia.Utils;
using KWGameplay;
using UnityEngine;
using Xunit;

// The managers, their notices and PlayerPrefs are static, as in the engine: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ResourcesManagerTests
    {
        [Fact]
        public void BalanceIsSavedAndANewManagerGetsItBackWhole()
        {
            var manager = ResourcesManager.Instance;
            manager.RegisterResource("Balance");
            Assert.Equal(0, manager.GetResource("Balance"));
            // 5000000000 is past the int range, so reading back 5000000002 shows the whole value
            // is kept as a long.
            manager.Add("Balance", 5000000000);
            manager.Add("Balance", 2);
            // Overridden was never registered on this manager, yet the test expects OverrideValue
            // to set it.
            manager.OverrideValue("Overridden", 7);
            Assert.Equal(7, manager.GetResource("Overridden"));

            // A second manager is built with AddComponent rather than Instance, so the values it
            // reports must come from player preferences through RegisterResource.
            var next = new GameObject("ResourcesManager").AddComponent<ResourcesManager>();
            next.RegisterResource("Balance");
            next.RegisterResource("Overridden");
            Assert.Equal(5000000002, next.GetResource("Balance"));
            Assert.Equal(7, next.GetResource("Overridden"));
        }

        [Fact]
        public void PurchaseSpendsOnlyWhatTheBalanceCovers()
        {
            var manager = ResourcesManager.Instance;
            manager.RegisterResource("Spent");
            manager.Add("Spent", 10);
            Assert.False(manager.CanAfford("Spent", 11));
            Assert.False(manager.Purchase("Spent", 11));
            Assert.Equal(10, manager.GetResource("Spent"));
            Assert.True(manager.CanAfford("Spent", 10));
            Assert.True(manager.Purchase("Spent", 10));
            Assert.Equal(0, manager.GetResource("Spent"));
        }

        [Fact]
        public void EachChangeIsSavedThenAnnounced()
        {
            var notices = new List<string>();
            // The listener reads the preference when the notice fires, with -1 as the default,
            // which shows whether the value had already been saved at that moment.
            ResourcesManager.StringLongDelegate listener = (name, value) =>
                notices.Add(name + "=" + value + " saved " + PlayerPrefsExtension.GetLong(ResourcesManager.PREFS_RESOURCE + name, -1));
            ResourcesManager.ResourceValueChanged += listener;
            try
            {
                var manager = ResourcesManager.Instance;
                manager.RegisterResource("Noticed");
                manager.Add("Noticed", 5);
                manager.OverrideValue("Noticed", 8);
                manager.Purchase("Noticed", 3);
                manager.Purchase("Noticed", 9);
            }
            finally
            {
                ResourcesManager.ResourceValueChanged -= listener;
            }
            // Registering announces 0 before anything is saved, hence -1. Add, OverrideValue and
            // the covered purchase of 3 (8 to 5) each announce after saving. The purchase of 9
            // exceeds 5 and raises no notice.
            Assert.Equal(new[] { "Noticed=0 saved -1", "Noticed=5 saved 5", "Noticed=8 saved 8", "Noticed=5 saved 5" }, notices);
        }

        [Fact]
        public void UnregisteredOrTwiceRegisteredIdsThrow()
        {
            var manager = ResourcesManager.Instance;
            Assert.Throws<KeyNotFoundException>(() => manager.GetResource("Unknown"));
            Assert.Throws<KeyNotFoundException>(() => manager.Add("Unknown", 1));
            Assert.Throws<KeyNotFoundException>(() => manager.Purchase("Unknown", 1));
            Assert.Throws<KeyNotFoundException>(() => manager.CanAfford("Unknown", 1));
            manager.RegisterResource("Twice");
            Assert.Throws<ArgumentException>(() => manager.RegisterResource("Twice"));
        }
    }
}
