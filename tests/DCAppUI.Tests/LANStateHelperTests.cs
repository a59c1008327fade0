/*
 * Checks LANStateHelper.IsLanActive against interface folders built by the test. WMI_NET_DIR
 * points the WMI queries at "net" under the temp folder, and Adapter makes one interface there
 * with the operstate file and the device and wireless folders that the queries read.
 */
using System;
using System.IO;
using Xunit;

namespace DCAppUI.Tests
{
    public class LANStateHelperTests : InTempFolder
    {
        public LANStateHelperTests()
        {
            Environment.SetEnvironmentVariable("WMI_NET_DIR", Path.Combine(Environment.CurrentDirectory, "net"));
        }

        public override void Dispose()
        {
            // Cleared before the base class restores the folder, so later tests query
            // /sys/class/net again.
            Environment.SetEnvironmentVariable("WMI_NET_DIR", null);
            base.Dispose();
        }

        static void Adapter(string name, string operstate, bool physical, bool wireless)
        {
            string dir = Directory.CreateDirectory(Path.Combine("net", name)).FullName;
            File.WriteAllText(Path.Combine(dir, "operstate"), operstate + "\n");
            if (physical)
                Directory.CreateDirectory(Path.Combine(dir, "device"));
            if (wireless)
                Directory.CreateDirectory(Path.Combine(dir, "wireless"));
        }

        /// <summary>
        /// The wireless adapter is always up and physical; only the wired one being up with a
        /// device folder makes the result true.
        /// </summary>
        [Theory]
        [InlineData("up", true, true)]
        [InlineData("down", true, false)]
        [InlineData("up", false, false)]
        public void OnlyAConnectedPhysicalWiredAdapterCounts(string wiredState, bool wiredPhysical, bool active)
        {
            Adapter("wlan0", "up", true, true);
            Adapter("eth0", wiredState, wiredPhysical, false);
            Assert.Equal(active, new LANStateHelper().IsLanActive());
        }

        [Fact]
        public void AnUnreadableFolderIsShownAndGivesFalse()
        {
            // No net folder exists, so listing it throws and the error is shown in a message box;
            // starting at true shows that false was actually returned.
            bool active = true;
            string shown = MessageOf(() => active = new LANStateHelper().IsLanActive());
            Assert.StartsWith("An error occurred while querying for WMI data: ", shown);
            Assert.False(active);
        }
    }
}
