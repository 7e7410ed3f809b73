/*
 * Checks that MonoSingleton.Instance builds one component per type and calls Init once, and that
 * the shared enums and the embedded version hold fixed values.
 */
using System;
using DradaVia.Utils;
using GameAnalyticsSDK;
using KWGameplay;
using Xunit;

namespace Tests
{
    public class StartAndIdentifierTests
    {
        private class Counted : MonoSingleton<Counted>
        {
            public int Inits;

            protected override void Init()
            {
                Inits++;
            }
        }

        [Fact]
        public void InstanceMakesTheComponentOnceAndInitsItOnce()
        {
            Assert.Same(ResourcesManager.Instance, ResourcesManager.Instance);
            Assert.Same(Counted.Instance, Counted.Instance);
            // Counted.Instance has been read three times by now, yet Init ran once, because only
            // the first read finds no instance.
            Assert.Equal(1, Counted.Instance.Inits);
        }

        [Fact]
        public void SharedIdentifiersHaveTheirDocumentedValues()
        {
            Assert.Equal(12, (int)ScreenID.NUM);
            // This passes when the members run 0, 1, 2 and so on with MAX_SYSTEMS last, so that
            // its value counts the other members.
            Assert.Equal((int)SharedSystems.Systems.MAX_SYSTEMS, Enum.GetValues(typeof(SharedSystems.Systems)).Length - 1);
            Assert.Equal(0, (int)GAErrorSeverity.Undefined);
            Assert.Equal(0, (int)GAProgressionStatus.Undefined);
            Assert.Equal(0, (int)GAResourceFlowType.Undefined);
            Assert.Equal(0, (int)GAGender.Undefined);
            Assert.Equal("0.0.1.0", EmbededVersion.Version);
        }
    }
}
