/*
 * Exercises the main window against stub radios that Start describes in the ANT_STUB_DEVICES form,
 * such as "8/8,4/1" for two radios with 8 channels and 8 networks, and 4 channels and 1 network.
 * The tests cover how each radio is listed, the XML round trip of a device profile, how a profile
 * for several devices is spread over the radios by channel count, release and refresh, renaming
 * and network keys, a radio that stops answering, and device logging. Dialogs are handled by the
 * lambdas passed to Answer, and private handlers are reached by name through Call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Debug_Tool.Profiles;
using Xunit;

namespace Debug_Tool.Tests
{
    public class DeviceFormTests : Ui
    {
        [Fact]
        public void MainWindowListsEachStandInRadio()
        {
            Start("8/8,4/1");
            Assert.Equal(new[] { "Dev0", "Dev1" }, Devices.Select(device => Find<Label>(device, "labelDeviceName").Text));
            Assert.Equal("4", Find<Label>(Devices[1], "labelMaxChannels").Text);
            Assert.Equal("1", Find<Label>(Devices[1], "labelMaxNetworks").Text);
            // The stub's serial is 0x4E000000 plus the USB number, so radios 0 and 1 differ by
            // one.
            Assert.NotEqual(Find<Label>(Devices[0], "labelSerialNumber").Text, Find<Label>(Devices[1], "labelSerialNumber").Text);
        }

        [Fact]
        public void DeviceProfileSurvivesXml()
        {
            // Network has no Equals of its own, so keys are compared through KeyString and numbers
            // one by one instead of comparing the objects.
            List<Types.Network> networks = new List<Types.Network> { new Types.Network(0, Types.Network.PublicKey), new Types.Network(3, new byte[] { 1, 2, 3, 4, 5, 6, 7, 0xAB }) };
            // The second channel profile comes from the parameterless constructor; only the count
            // of two is checked for it.
            List<ChannelItemProfile> channels = new List<ChannelItemProfile> { new ChannelItemProfile(1234, 120, 5, 57, 4096, 3), new ChannelItemProfile() };
            DeviceItemProfile copy = new DeviceItemProfile(new DeviceItemProfile("Bench", channels, networks).ToXElement());
            Assert.Equal("Bench", copy.Name);
            Assert.Equal(networks.Select(network => network.KeyString()), copy.Networks.Select(network => network.KeyString()));
            Assert.Equal(new byte[] { 0, 3 }, copy.Networks.Select(network => network.NetworkNumber));
            Assert.Equal(2, copy.ChannelProfiles.Count);
            ChannelItemProfile first = copy.ChannelProfiles[0];
            Assert.Equal(new[] { 1234, 120, 5, 57, 4096, 3 }, new int[] { first.DeviceNumber, first.DeviceType, first.TransmissionType, first.RfFrequency, first.ChannelPeriod, first.NetworkNumber });
        }

        [Fact]
        public void MultiDeviceProfileIsSpreadByCapacityAndRefusedWhenNoRadioFits()
        {
            Start("4/1,8/8");
            Call(form, "openDevicesFromProfile", new List<DeviceItemProfile> { Profile("Wide", 6), Profile("Narrow", 2) });
            // Radio 0 has 4 channels and radio 1 has 8. Narrow (2) fits radio 0 and Wide (6) fits
            // only radio 1, so the devices list Narrow then Wide, though the profile lists Wide
            // first.
            Assert.Equal(new[] { "Narrow", "Wide" }, Devices.Select(device => device.DeviceName));
            Assert.Equal(new[] { 2, 6 }, Devices.Select(device => device.Channels.Count));

            string caption = null;
            // Huge needs 9 channels, more than either radio has. The error box must appear, and
            // afterwards both devices carry their default names and no channels, so the Narrow and
            // Wide setup does not remain.
            Answer(box => { caption = box.Text; box.Close(); });
            Call(form, "openDevicesFromProfile", new List<DeviceItemProfile> { Profile("Huge", 9) });
            Assert.Equal("Error", caption);
            Assert.Equal(new[] { "Dev0", "Dev1" }, Devices.Select(device => device.DeviceName));
            Assert.All(Devices, device => Assert.Empty(device.Channels));
        }

        private static DeviceItemProfile Profile(string name, int channels)
        {
            return new DeviceItemProfile(name, Enumerable.Range(0, channels).Select(i => new ChannelItemProfile()).ToList(),
                                         new List<Types.Network> { new Types.Network(0, Types.Network.PublicKey) });
        }

        [Fact]
        public void ReleaseDeviceTakesTheRadioOffAndRefreshListsItAgain()
        {
            Start("8/8,4/1");
            Find<Button>(Devices[0], "buttonReleaseDevice").PerformClick();
            Assert.Equal(new[] { "Dev1" }, Devices.Select(device => device.DeviceName));
            // For refresh to list Dev0 again, its USB number must be free in the stub, and only
            // shutdownDeviceInstance frees it.
            Find<Button>(form, "buttonRefreshDevices").PerformClick();
            Assert.Equal(new[] { "Dev0", "Dev1" }, Devices.Select(device => device.DeviceName));
        }

        [Fact]
        public void RenamingAndEditingNetworksReachTheRadioAndItsChannels()
        {
            Start("8/8");
            DeviceItem device = Devices[0];
            // With device logging on, the stub appends each call to ANT_Device0_log.txt, which the
            // assertion below reads.
            Find<CheckBox>(form, "checkBoxDeviceLogging").Checked = true;
            // Network 1 gets the key 01 to 08, which the log shows in BitConverter's dashed form.
            // Network 0 stays, giving the numbers 0 and 1.
            Answer(editor => { Find<TextBox>(editor, "textBoxNetwork1").Text = "0102030405060708"; Find<Button>(editor, "buttonOK").PerformClick(); });
            Call(device, "editNetworksToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(new byte[] { 0, 1 }, device.DeviceNetworks.Select(network => network.NetworkNumber));
            Assert.Contains("setNetworkKey 1 01-02-03-04-05-06-07-08", File.ReadAllText("ANT_Device0_log.txt"));

            Find<Button>(device, "buttonAddChannel").PerformClick();
            // The rename must also reach the channel window that is already open, whose title
            // changes from Dev0 to Bench.
            Answer(editor => { Find<TextBox>(editor, "textBoxName").Text = "Bench"; Find<Button>(editor, "buttonOK").PerformClick(); });
            Find<Button>(device, "buttonEditName").PerformClick();
            Assert.Equal("Bench", Find<Label>(device, "labelDeviceName").Text);
            Assert.Equal("Bench - Channel 0", device.Channels[0].Text);
        }

        [Fact]
        public void EditNetworksRefusesAKeyThatIsNotSixteenHexDigits()
        {
            Start("8/8");
            DeviceItem device = Devices[0];
            string caption = null;
            // Three dialogs are handled in turn: the editor given only 8 of the 16 hex digits, the
            // error box, and the editor again, which is cancelled. The network list keeps only
            // network 0.
            Answer(editor => { Find<TextBox>(editor, "textBoxNetwork1").Text = "01020304"; Find<Button>(editor, "buttonOK").PerformClick(); },
                   box => { caption = box.Text; box.Close(); },
                   editor => Find<Button>(editor, "buttonCancel").PerformClick());
            Call(device, "editNetworksToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("Error", caption);
            Assert.Equal(new byte[] { 0 }, device.DeviceNetworks.Select(network => network.NetworkNumber));
        }

        [Fact]
        public void UnansweringRadioIsReleasedAfterAChannelWindowClosed()
        {
            Start("8/8");
            Find<Button>(Devices[0], "buttonAddChannel").PerformClick();
            Devices[0].Channels[0].Close();
            Environment.SetEnvironmentVariable("ANT_STUB_UNPLUG", WriteFile("unplug.txt", "0"));
            Answer(box => box.Close());
            WaitFor(() => Devices.Count == 0);
        }

        [Fact]
        public void DeviceLoggingFollowsTheBoxAfterRefresh()
        {
            Start("8/8");
            Find<CheckBox>(form, "checkBoxDeviceLogging").Checked = true;
            Find<Button>(form, "buttonRefreshDevices").PerformClick();
            // Refresh makes new devices. Because the old log is deleted first, the getChannel line
            // found below was written after the refresh, so logging still holds for the new radio.
            File.Delete("ANT_Device0_log.txt");
            Find<Button>(Devices[0], "buttonAddChannel").PerformClick();
            Assert.Contains("getChannel 0", File.ReadAllText("ANT_Device0_log.txt"));
        }
    }
}
