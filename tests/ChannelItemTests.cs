/*
 * Drives a channel window through the stub radio: a radio set to "8/8" gets channel 0, the
 * ANT_STUB_AIR file feeds it the eight pages in Air, and the tests check the rows the window
 * shows, the channel states, the log file and a profile round trip. AddChannel prepares every test
 * but the first. Its period of 328 makes the stub's timer fire every 328 × 1000 / 32768 = 10 ms in
 * integer arithmetic, so one pass over the eight pages takes about 80 ms. The pages arrive on a
 * timer thread, so the tests wait on a condition with WaitFor rather than for a fixed time.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Debug_Tool.Profiles;
using Xunit;
using ChannelStatus = ANT_Managed_Library.ANT_ReferenceLibrary.ChannelStatus;

namespace Debug_Tool.Tests
{
    public class ChannelItemTests : Ui
    {
        /// <summary>
        /// Byte 0 of each page selects the record, and the value bytes are read little-endian: E8
        /// 03 is 1000, and 18 FC FF FF is -1000 as a signed 32-bit value, so the two speed rows
        /// come to 1 and -1 after the 0.001 scale.
        /// </summary>
        private static readonly string[] Air =
        {
            "01 48 00 00 00 00 00 00", // Heart rate 72: sticky
            "02 E8 03 00 00 00 00 00", // Speed 1000 times 0.001
            "01 4B 00 00 00 00 00 00", // Heart rate 75 takes the sticky row
            "02 18 FC FF FF 00 00 00", // Speed -1000 times 0.001: a row of its own
            "03 FF 00 00 00 00 00 00", // Status flags in hex
            "04 03 00 00 00 00 00 00", // Battery: the enum's text 3
            "04 09 00 00 00 00 00 00", // Battery: past the enum's texts
            "09 01 02 03 04 05 06 07", // no record
        };

        /// <summary>
        /// Eight pages give seven rows. The third page rewrites the first row instead of adding
        /// one, while the second speed page adds a row of its own. The unmatched page shows its key
        /// and all eight bytes in dashed hex.
        /// </summary>
        private static readonly string[] Shown =
        {
            "Heart rate: 75", "Speed (m/s): 1", "Speed (m/s): -1", "Status flags: 0xFF", "Battery: Low", "Battery: 9", "key 9: 09-01-02-03-04-05-06-07"
        };

        /// <summary>
        /// Adds channel 0 to a radio that receives the air pages, one each 10 ms.
        /// </summary>
        private ChannelItem AddChannel()
        {
            // The stub reads this file each time a channel opens, so the variable must be set
            // before any open button is pressed.
            System.Environment.SetEnvironmentVariable("ANT_STUB_AIR", WriteFile("air.txt", Air));
            Start("8/8");
            Find<Button>(Devices[0], "buttonAddChannel").PerformClick();
            ChannelItem channel = Devices[0].Channels[0];
            Find<NumericUpDown>(channel, "numericUpDownChannelPeriod").Value = 328;
            return channel;
        }

        private static ListBox Values(ChannelItem channel)
        {
            return Find<ListBox>(channel, "listBoxValues");
        }

        [Fact]
        public void AddChannelOpensAWindowWithTheConfigAndListsIt()
        {
            Start("8/8");
            Find<Button>(Devices[0], "buttonAddChannel").PerformClick();
            ChannelItem channel = Devices[0].Channels[0];
            Assert.True(channel.Visible);
            Assert.Equal("Dev0 - Channel 0", channel.Text);
            Assert.Same(channel, Find<ListBox>(Devices[0], "listBoxChannels").Items.Cast<object>().Single());
            ChannelItemProfile settings = channel.ToChannelItemProfile();
            // The settings of a new channel; 8192 is also the starting period of the stub channel.
            Assert.Equal(new[] { 0, 0, 0, 66, 8192, 0 }, new int[] { settings.DeviceNumber, settings.DeviceType, settings.TransmissionType, settings.RfFrequency, settings.ChannelPeriod, settings.NetworkNumber });
            Assert.Equal("config.txt", settings.ConfigFileString);
        }

        [Fact]
        public void OpenSearchesThenTracksAndShowsThePagesByTheConfig()
        {
            ChannelItem channel = AddChannel();
            Find<Button>(form, "buttonOpenAllChannels").PerformClick();
            // Searching must hold straight after the click, and Tracking only once pages have
            // arrived.
            Assert.Equal(ChannelStatus.Searching, channel.EAntState);
            WaitFor(() => Values(channel).Items.Count == Shown.Length);
            Assert.Equal(ChannelStatus.Tracking, channel.EAntState);
            Assert.Equal(Shown, Values(channel).Items.Cast<string>());
        }

        [Fact]
        public void CloseReturnsTheChannelToUnAssignedAndStopsThePages()
        {
            ChannelItem channel = AddChannel();
            Find<Button>(form, "buttonOpenAllChannels").PerformClick();
            WaitFor(() => channel.EAntState == ChannelStatus.Tracking);
            Find<Button>(form, "buttonCloseAllChannels").PerformClick();
            Assert.Equal(ChannelStatus.UnAssigned, channel.EAntState);
            int shown = Values(channel).Items.Count;
            // After the close, another 100 ms (ten page periods) passes and DoEvents runs any
            // queued window messages. Neither the state nor the row count may change, so a page
            // delivered after the close would show up here.
            Thread.Sleep(100);
            Application.DoEvents();
            Assert.Equal(ChannelStatus.UnAssigned, channel.EAntState);
            Assert.Equal(shown, Values(channel).Items.Count);
        }

        [Fact]
        public void LoggingWritesThePagesAndTheMark()
        {
            ChannelItem channel = AddChannel();
            // Logging starts before the open, so the log holds the first heart-rate page (72),
            // which the window row no longer shows once 75 has replaced it.
            Find<Button>(form, "buttonLogAll").PerformClick();
            Find<Button>(form, "buttonOpenAllChannels").PerformClick();
            WaitFor(() => Values(channel).Items.Count == Shown.Length);
            Find<TextBox>(form, "textBoxLabelAll").Text = "lap 1";
            Find<Button>(form, "buttonMarkAll").PerformClick();
            Find<Button>(form, "buttonStopLogAll").PerformClick();
            Assert.False(channel.Logging);
            // Single requires exactly one log file for device 0, channel 0; the rest of its name
            // is matched by the wildcard.
            string log = File.ReadAllText(Directory.GetFiles(".", "Dev0_Ch0_*.txt").Single());
            Assert.Contains(", 01-48-00-00-00-00-00-00, Heart rate, 72", log);
            Assert.Contains(", 09-01-02-03-04-05-06-07, key 9, 09-01-02-03-04-05-06-07", log);
            Assert.Contains(", MARK, lap 1", log);
        }

        [Fact]
        public void ProfileSavedFromADeviceLoadsBackWithTheChannelSettingsAndConfigFile()
        {
            ChannelItem channel = AddChannel();
            Find<NumericUpDown>(channel, "numericUpDownDeviceNumber").Value = 1234;
            Find<NumericUpDown>(channel, "numericUpDownDeviceType").Value = 120;
            Find<NumericUpDown>(channel, "numericUpDownTransmissionType").Value = 5;
            Find<NumericUpDown>(channel, "numericUpDownRfFrequency").Value = 57;
            channel.ApplyConfigFile(WriteFile("custom.txt", "9,Cadence,Decimal,2,1"));
            DeviceItem device = Devices[0];
            // The profile is written to an XElement and read back, so the XML form is tested and
            // not just the object in memory. After the reset, the settings checked below can only
            // come from the reload.
            DeviceItemProfile saved = new DeviceItemProfile(device.ToDeviceItemProfile().ToXElement());
            device.resetDeviceItem();
            device.ApplyDeviceProfile(saved);

            channel = device.Channels[0];
            ChannelItemProfile settings = channel.ToChannelItemProfile();
            // 328 is the period AddChannel set, carried through the profile.
            Assert.Equal(new[] { 1234, 120, 5, 57, 328, 0 }, new int[] { settings.DeviceNumber, settings.DeviceType, settings.TransmissionType, settings.RfFrequency, settings.ChannelPeriod, settings.NetworkNumber });
            Assert.Equal("custom.txt", settings.ConfigFileString);
            channel.OpenChannel();
            // 134611970 is twice 0x04030201, the bytes 01 02 03 04 of the key-9 page read
            // little-endian.
            WaitFor(() => Values(channel).Items.Contains("Cadence: 134611970"));
        }
    }
}
