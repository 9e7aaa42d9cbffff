/*
 * Shows each detected ANT USB device as a DeviceItem in flowLayoutPanelDevices, which serves as
 * the form's only device list; every loop here casts each of its controls to DeviceItem, so only
 * DeviceItems may be added to it. Devices are gathered by acquireDevices when the form opens and
 * on refresh. Each item leaves the panel through its DeviceReleased event. Profiles are written to
 * XML from the panel's items and read back into DeviceItemProfile objects. openDevicesFromProfile
 * then matches them to devices, most constrained profile first. The "All Channels" buttons and
 * View menu walk every channel of every listed device.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Reflection;

#endregion

namespace Debug_Tool
{
    public partial class DeviceForm : Form
    {
        /// <summary>
        /// Builds the window title from the assembly name and version, then fills the panel with
        /// whatever devices can be acquired right away.
        /// </summary>
        public DeviceForm()
        {
            InitializeComponent();
            this.Text = Assembly.GetExecutingAssembly().GetName().Name + " v" + Assembly.GetExecutingAssembly().GetName().Version;
            flowLayoutPanelDevices.Controls.AddRange(acquireDevices().ToArray());
        }
        /// <summary>
        /// Besides handling the checkbox event, this is called directly by acquireDevices, so the
        /// library's debug log setting is reapplied from the checkbox whenever devices are
        /// acquired.
        /// </summary>
        private void checkBoxDeviceLogging_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBoxDeviceLogging.Checked)
            {
                ANT_Managed_Library.ANT_Common.enableDebugLogs();
            }
            else
            {
                ANT_Managed_Library.ANT_Common.disableDebugLogs();
            }
        }
        /// <summary>
        /// The handler is attached both to each DeviceItem and to its direct child controls, so a
        /// click on a child is mapped to the item through Parent. Clearing every item before
        /// selecting the sender keeps at most one item selected, which the single-device save
        /// relies on.
        /// </summary>
        void deviceItem_Click(object sender, MouseEventArgs e)
        {
            DeviceItem senderItem;
            if (sender.GetType() == typeof(DeviceItem))
                senderItem = (DeviceItem)sender;
            else
                senderItem = (DeviceItem)((Control)sender).Parent;

            foreach (DeviceItem deviceItem in flowLayoutPanelDevices.Controls)
                deviceItem.IsSelected = false;
            
            senderItem.IsSelected = true;

            if(e.Button == MouseButtons.Right)
                senderItem.rightClicked();

        }
        /// <summary>
        /// A null path means the user cancelled the dialog. The root holds a comment with the tool
        /// name, version and creation time, then one profile element per device in panel order.
        /// </summary>
        private void saveMultiDeviceProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String path = UserFileTools.getXmlSavePathFromUser("MultiDeviceProfile");
            if (path == null) //User did not select path
                return;
            XDocument doc = new XDocument();
            XElement root = new XElement("MultiDeviceProfile");
            root.Add(new XComment(Assembly.GetExecutingAssembly().GetName().Name + " v" + Assembly.GetExecutingAssembly().GetName().Version + " Multi Device Profile - Created:" + DateTime.Now.ToString()));
            foreach (DeviceItem deviceItem in flowLayoutPanelDevices.Controls)
                root.Add(deviceItem.ToDeviceItemProfile().ToXElement());
            doc.AddFirst(root);
            doc.Save(path);
        }
        private void saveSingleDeviceProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Takes the first selected item; the click handler keeps at most one selected.
            DeviceItem selectedItem = null;
            foreach (DeviceItem deviceItem in flowLayoutPanelDevices.Controls)
                if (deviceItem.IsSelected)
                {
                    selectedItem = deviceItem;
                    break;
                }

            if (selectedItem == null)
            {
                MessageBox.Show("No device selected to save",
                "Error", MessageBoxButtons.OK, MessageBoxIcon.None,
                MessageBoxDefaultButton.Button1);
                return;
            }

            selectedItem.saveDevice();
        }
        /// <summary>
        /// The root element must be named MultiDeviceProfile or SingleDeviceProfile, and each of
        /// its child elements is read as one device profile.
        /// </summary>
        private void loadDeviceProfilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String path = UserFileTools.getXmlLoadPathFromUser();
            if (path == null)
                return;

            // Captured before anything is reset, so the count check below compares against the
            // devices currently listed.
            int numDevices = flowLayoutPanelDevices.Controls.Count;

            XDocument doc = XDocument.Load(path);
            XElement node = (XElement)doc.FirstNode;
            if (node.Name.ToString() != "SingleDeviceProfile" && node.Name.ToString() != "MultiDeviceProfile")
            {
                MessageBox.Show("The file " + path + " does not specify a MultiDeviceProfile or a SingleDeviceProfile.",
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
                return;
            }

            IEnumerable<XElement> profiles = node.Elements();

            // Checked before any device is reset, so a file with too many profiles leaves the
            // current setup untouched.
            if (profiles.Count() > numDevices)
            {
                MessageBox.Show("Number of devices specified in " + path + " exceeds the number of available devices.",
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1);
                return;
            }

            // Every device is reset before profiles are applied, so settings from an earlier load
            // don't carry over.
            foreach (DeviceItem device in flowLayoutPanelDevices.Controls) //Free up any devices
                device.resetDeviceItem();
            List<Profiles.DeviceItemProfile> deviceProfiles = new List<Profiles.DeviceItemProfile>();
            foreach (XElement profile in profiles)
            {
                deviceProfiles.Add(new Profiles.DeviceItemProfile(profile));
            }
            openDevicesFromProfile(deviceProfiles);
        }
        /// <summary>
        /// Builds DeviceItems but doesn't add them to the panel; callers do that. Each item gets
        /// click handlers on itself and its direct children, plus a DeviceReleased handler that
        /// removes it from the panel.
        /// </summary>
        private List<DeviceItem> acquireDevices()
        {
            List<DeviceItem> deviceItemList = new List<DeviceItem>();
            uint numDetectedUSBDevices = ANT_Managed_Library.ANT_Common.getNumDetectedUSBDevices();

            // Debug logging follows the checkbox after acquisition.
            checkBoxDeviceLogging_CheckedChanged(this, EventArgs.Empty);
            // Needed because the do-while body runs at least once and the count is unsigned: with
            // zero detected devices, the decrement would wrap to uint.MaxValue.
            if (numDetectedUSBDevices != 0)
            {
                do
                {
                    try//to make a working device from a USB Device
                    {
                        ANT_Managed_Library.ANT_Device newDevice = new ANT_Managed_Library.ANT_Device();
                        DeviceItem newItem = new DeviceItem(newDevice);
                        deviceItemList.Add(newItem);
                        newItem.MouseClick += new MouseEventHandler(deviceItem_Click);
                        foreach (Control control in newItem.Controls)
                        {
                            control.MouseClick += new MouseEventHandler(deviceItem_Click);
                        }
                        newItem.DeviceReleased += new DeviceItem.DeviceReleasedHandler(newItem_DeviceReleased);
                        numDetectedUSBDevices--;
                    }
                    catch (ANT_Managed_Library.ANT_Exception) //If the device is in use or streaming
                    {
                        break;
                    }
                } while (numDetectedUSBDevices > 0);
            }
            return deviceItemList;
        }
        /// <summary>
        /// Removing the item here is what lets releaseAllDevices' loop shrink the panel.
        /// </summary>
        void newItem_DeviceReleased(DeviceItem releasedDeviceItem)
        {
            flowLayoutPanelDevices.Controls.Remove(releasedDeviceItem);
        }
        private void buttonRefreshDevices_Click(object sender, EventArgs e)
        {
            refreshAllDevices();
        }
        private void refreshAllDevices()
        {
            releaseAllDevices();
            flowLayoutPanelDevices.Controls.AddRange(acquireDevices().ToArray());
        }
        /// <summary>
        /// Always releases the last item, and the loop ends only if each release removes that item
        /// from the panel, as newItem_DeviceReleased does.
        /// </summary>
        private void releaseAllDevices()
        {
            while (flowLayoutPanelDevices.Controls.Count > 0)
            {
                int index = flowLayoutPanelDevices.Controls.Count - 1;
                ((DeviceItem)flowLayoutPanelDevices.Controls[index]).releaseDeviceItem();
            }
        }
        /// <summary>
        /// A device suits a profile when the profile's channel and network counts fit within the
        /// device's maxANTChannels and maxNetworks. Profiles are then served fewest-options-first.
        /// Example: profile A fits only device 1 and profile B fits devices 1 and 2. A sorts first
        /// and takes device 1, and B's list drops to device 2. Serving B first could have left A
        /// with nothing.
        /// </summary>
        private void openDevicesFromProfile(List<Profiles.DeviceItemProfile> deviceProfiles)
        {
            List<DeviceProfileDeviceListPair> lookupList = new List<DeviceProfileDeviceListPair>();
            foreach (Profiles.DeviceItemProfile profile in deviceProfiles)
            {
                DeviceProfileDeviceListPair pair;
                pair.profile = profile;
                pair.suitableDevices = new List<DeviceItem>();
                foreach (DeviceItem device in flowLayoutPanelDevices.Controls)
                {
                    if (profile.ChannelProfiles.Count <= device.Capabilities.maxANTChannels && profile.Networks.Count <= device.Capabilities.maxNetworks)
                        pair.suitableDevices.Add(device);
                }
                lookupList.Add(pair);
            }
            // List.Sort is not stable, so profiles with equal counts come out in no guaranteed
            // order.
            lookupList.Sort(CompareByNumberOfSuitableDevices);
            while (lookupList.Count > 0) //Assigns available devices based on how many available devices there are suitable for each profile, starting with the lowest
            {
                DeviceProfileDeviceListPair lookupPair = lookupList[0];
                // Refreshing releases and re-acquires every device, so profiles already applied in
                // earlier passes are dropped too.
                if (lookupPair.suitableDevices.Count == 0) //If there is a profile without any suitable device, abort, refreshing device list
                {
                    MessageBox.Show("No suitable device found for one or more of the devices specified in the devices profile.\nDevices will be reset.",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                    refreshAllDevices();
                    return;
                }
                DeviceItem assignedDevice = lookupPair.suitableDevices[0];
                assignedDevice.ApplyDeviceProfile(lookupPair.profile);
                // Each pair is a struct copy, but suitableDevices is a shared list reference, so
                // removing the device here changes the lists stored in lookupList.
                foreach (DeviceProfileDeviceListPair currentPair in lookupList)
                    currentPair.suitableDevices.Remove(assignedDevice);
                // Struct equality compares the profile and list references, so this removes the
                // pair just served.
                lookupList.Remove(lookupPair);
                if (lookupList.Count == 0)
                    break;
                lookupList.Sort(CompareByNumberOfSuitableDevices);
            }
        }
        /// <summary>
        /// Sorts ascending, putting the profile with the fewest suitable devices first.
        /// </summary>
        private int CompareByNumberOfSuitableDevices(DeviceProfileDeviceListPair x, DeviceProfileDeviceListPair y)
        {
            return x.suitableDevices.Count.CompareTo(y.suitableDevices.Count);
        }
        /// <summary>
        /// Links one profile to the devices that still could take it; the list shrinks as devices
        /// are assigned to other profiles.
        /// </summary>
        private struct DeviceProfileDeviceListPair
        {
            public Profiles.DeviceItemProfile profile;
            public List<DeviceItem> suitableDevices;
        } 
        /// <summary>
        /// Restores each channel window from minimized or maximized and raises it above other
        /// windows.
        /// </summary>
        private void showAllChannelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DeviceItem device in flowLayoutPanelDevices.Controls)
            {
                foreach (KeyValuePair<int, ChannelItem> pair in device.Channels)
                {
                    pair.Value.WindowState = FormWindowState.Normal;
                    pair.Value.BringToFront();
                }
            }
        }
        private void minimizeAllChannelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DeviceItem device in flowLayoutPanelDevices.Controls)
            {
                foreach (KeyValuePair<int, ChannelItem> pair in device.Channels)
                {
                    pair.Value.WindowState = FormWindowState.Minimized;
                }
            }
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutDialog dialog = new AboutDialog("BFE");
            dialog.ShowDialog();
        }
        /// <summary>
        /// Opens only channels whose state is UnAssigned; buttonCloseAllChannels_Click closes the
        /// rest, so the two buttons act on opposite sets of channels.
        /// </summary>
        private void buttonOpenAllChannels_Click(object sender, EventArgs e)
        {
            foreach (DeviceItem device in flowLayoutPanelDevices.Controls)
            {
                foreach (ChannelItem channel in device.Channels.Values)
                {
                    if (channel.EAntState == ANT_Managed_Library.ANT_ReferenceLibrary.ChannelStatus.UnAssigned)
                        channel.OpenChannel();
                }
            }
        }
        private void buttonCloseAllChannels_Click(object sender, EventArgs e)
        {
            foreach (DeviceItem device in flowLayoutPanelDevices.Controls)
            {
                foreach (ChannelItem channel in device.Channels.Values)
                {
                    if (channel.EAntState != ANT_Managed_Library.ANT_ReferenceLibrary.ChannelStatus.UnAssigned)
                        channel.CloseANTChannel();
                }
            }
        }
        /// <summary>
        /// Starts logging only on channels not already logging; buttonStopLogAll_Click stops only
        /// those that are.
        /// </summary>
        private void buttonLogAll_Click(object sender, EventArgs e)
        {
            foreach (DeviceItem device in flowLayoutPanelDevices.Controls)
            {
                foreach (ChannelItem channel in device.Channels.Values)
                {
                    if (!channel.Logging)
                    {
                        channel.StartLogging();
                    }
                }
            }
        }
        private void buttonStopLogAll_Click(object sender, EventArgs e)
        {
            foreach (DeviceItem device in flowLayoutPanelDevices.Controls)
            {
                foreach (ChannelItem channel in device.Channels.Values)
                {
                    if (channel.Logging)
                    {
                        channel.StopLogging();
                    }
                }
            }
        }
        /// <summary>
        /// The label text is read once and applied only to channels currently logging; the others
        /// are skipped.
        /// </summary>
        private void buttonMarkAll_Click(object sender, EventArgs e)
        {
            String label = textBoxLabelAll.Text;
            foreach (DeviceItem device in flowLayoutPanelDevices.Controls)
            {
                foreach (ChannelItem channel in device.Channels.Values)
                {
                    if (channel.Logging)
                    {
                        channel.Mark(label);
                    }
                }
            }
        }
    }
}
