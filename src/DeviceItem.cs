/*
 * A WinForms control that stands for one opened ANT USB device. The constructor reads the device's
 * USB number, channel count, capabilities, serial number and USB info into the labels, and
 * programs network 0 with the public key. Channel windows are kept in two places, the Channels
 * dictionary (keyed by channel number) and listBoxChannels: addChannelItem adds to both, and each
 * window's FormClosing removes it from both. Device profiles go out to XML through
 * ToDeviceItemProfile and saveDevice, and come back through the load handler, resetDeviceItem and
 * ApplyDeviceProfile. A timer polls the device, and if it fails the device is released: its
 * channels are closed, the device is shut down and DeviceReleased is raised.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Debug_Tool.Profiles;
using System.Xml.Linq;
using ANT_Managed_Library;

namespace Debug_Tool
{
    public partial class DeviceItem : UserControl
    {
        /// <summary>
        /// This must stay a field, because releaseUnderlyingDevice passes it by ref to
        /// shutdownDeviceInstance, which a property would not allow.
        /// </summary>
        public ANT_Device UnderlyingDevice;
        /// <summary>
        /// Maps ANT channel number to its open ChannelItem window. It is kept in step with
        /// listBoxChannels by addChannelItem and newChannelItem_FormClosing.
        /// </summary>
        public Dictionary<int, ChannelItem> Channels;
        public int UsbNumber { get; set; }
        /// <summary>
        /// Read once from getNumChannels in the constructor. It bounds the free-slot search in
        /// buttonAddChannel_Click, while ApplyDeviceProfile checks Capabilities.maxANTChannels
        /// instead.
        /// </summary>
        private int maxNumChannels;

        /// <summary>
        /// True if user has clicked on this device.
        /// </summary>
        private bool isSelected;

        /// <summary>
        /// Gets or sets the Device Name.
        /// </summary>
        /// <value>
        /// The display name of this device.
        /// </value>
        private string deviceName;

        /// <summary>
        /// Setting the name relabels the header and pushes the name to every open channel window.
        /// Channels must therefore exist first, or the loop throws on null.
        /// </summary>
        public string DeviceName 
        {
            get { return deviceName; }
            set
            {
                deviceName = value;
                labelDeviceName.Text = DeviceName;
                foreach (KeyValuePair<int, ChannelItem> channelEntry in Channels)
                {
                    channelEntry.Value.DeviceName = deviceName;
                }
            }
        }
        public ANT_DeviceCapabilities Capabilities { get; set; }
        public uint SerialNumber { get; set; }
        public ANT_DeviceInfo DeviceInfo { get; set; }
        public string ProductDescription { get; set; }
        public List<Types.Network> DeviceNetworks { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Debug_Tool.DeviceItem"/> is selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if device is selected by user (has been clicked on); otherwise, <c>false</c>.
        /// </value>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                // Selection is shown only through the background: ControlDark when selected,
                // ControlLight (the designer's default) otherwise.
                BackColor = isSelected ? SystemColors.ControlDark : SystemColors.ControlLight;
            }
        }

        #region Constructors
        /// <summary>
        /// This constructor leaves Channels, UnderlyingDevice and DeviceNetworks null, so the
        /// DeviceName setter and most methods would throw on such an instance.
        /// </summary>
        public DeviceItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Instantiate a DeviceItem with no ANT Channels; configure the underlying device (network keys).
        /// </summary>
        /// <param name="underlyingDevice">The open instance of the ANT_Device or shared instance.</param>
        public DeviceItem(ANT_Device underlyingDevice)
        {
            InitializeComponent();

            // The designer sets no Interval, so the WinForms default of 100 ms applies to the USB
            // health check.
            USBTestTimer.Enabled = true;
            // Created before DeviceName is assigned on the next lines, because the setter
            // enumerates Channels.
            Channels = new Dictionary<int, ChannelItem>();
            UnderlyingDevice = underlyingDevice;
            UsbNumber = UnderlyingDevice.getOpenedUSBDeviceNum();
            // For example, opened USB device number 1 gives the name "Dev1".
            DeviceName = "Dev" + UsbNumber;
            maxNumChannels = UnderlyingDevice.getNumChannels();
            // Every response the device reports is passed to DeviceResponse below.
            UnderlyingDevice.deviceResponse += DeviceResponse;

            //Initialize the network key list and set them up on the chip.
            DeviceNetworks = new List<Types.Network>();
            // The list starts with network 0 holding the public key, and the loop writes each
            // entry's key to the chip.
            DeviceNetworks.Add(new Types.Network(0, Types.Network.PublicKey));
            foreach (Types.Network newNetwork in DeviceNetworks)
            {
                UnderlyingDevice.setNetworkKey(newNetwork.NetworkNumber, newNetwork.NetworkKey);
            }

            //Initialize info about device and grab capabilities
            Capabilities = UnderlyingDevice.getDeviceCapabilities();
            SerialNumber = UnderlyingDevice.getSerialNumber();
            labelSerialNumber.Text = SerialNumber.ToString();
            DeviceInfo = UnderlyingDevice.getDeviceUSBInfo();
            ProductDescription = DeviceInfo.printProductDescription();
            labelMaxChannels.Text = Capabilities.maxANTChannels.ToString();
            labelMaxNetworks.Text = Capabilities.maxNetworks.ToString();
            labelProductDescription.Text = ProductDescription;

            // The list box shows each ChannelItem's NameString property instead of its ToString
            // text.
            listBoxChannels.DisplayMember = "NameString";
        }
        #endregion

        #region Device Deallocation

        public delegate void DeviceReleasedHandler(DeviceItem releasedDeviceItem);
        /// <summary>
        /// Raised at the end of releaseDeviceItem without a null check, so an owner must subscribe
        /// before any release happens.
        /// </summary>
        public event DeviceReleasedHandler DeviceReleased;

        /// <summary>
        /// Release ANT_Device and DeviceItem.
        /// </summary>
        public void releaseDeviceItem()
        {
            // Order matters: channel windows close while the device is still open, then the device
            // is shut down, then the owner is told.
            removeAllChannels();
            releaseUnderlyingDevice();
            DeviceReleased(this);
        }

        /// <summary>
        /// Remove all ANT_Channels from this DeviceItem and "reset" related fields.
        /// </summary>
        public void resetDeviceItem()
        {
            // Unlike release, this keeps the device open and the timer running. It rebuilds the
            // network list exactly as the constructor does.
            removeAllChannels();
            DeviceNetworks = new List<Types.Network>();
            DeviceNetworks.Add(new Types.Network(0, Types.Network.PublicKey));
            foreach (Types.Network newNetwork in DeviceNetworks)
            {
                UnderlyingDevice.setNetworkKey(newNetwork.NetworkNumber, newNetwork.NetworkKey);
            }
        }
        #endregion

        #region Device Profile Code

        /// <summary>
        /// Each open channel is turned into its own profile, in dictionary enumeration order. The
        /// current DeviceNetworks list is handed over as it is.
        /// </summary>
        internal DeviceItemProfile ToDeviceItemProfile()
        {
            List<ChannelItemProfile> channelProfiles = new List<ChannelItemProfile>();
            foreach (KeyValuePair<int, ChannelItem> currentEntry in Channels)
            {
                channelProfiles.Add(currentEntry.Value.ToChannelItemProfile());
            }

            return new DeviceItemProfile(this.DeviceName, channelProfiles, this.DeviceNetworks);
        }
        /// <summary>
        /// Both capacity checks run before anything changes, so a rejected profile leaves the name,
        /// networks and channels as they were. Accepted channel profiles take channels 0 to n-1 in
        /// list order; for example, three profiles go to channels 0, 1 and 2. Because
        /// addChannelItem uses Channels.Add, those numbers must be free beforehand.
        /// </summary>
        internal void ApplyDeviceProfile(DeviceItemProfile deviceProfile)
        {
            //If there aren't enough channels on the device, throw a MessageBox.Show error
            if (Capabilities.maxANTChannels < deviceProfile.ChannelProfiles.Count)
            {
                MessageBox.Show("Number of channels specified exceeds the number of available channels on this device.", "Error", 
                                  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            if (Capabilities.maxNetworks < deviceProfile.Networks.Count)
            {
                MessageBox.Show("Number of networks specified exceeds the number of available networks on this device.", "Error", 
                                  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            updateNetworks(deviceProfile.Networks);
            DeviceName = deviceProfile.Name;

            int i = 0;
            ANT_Channel currentANTChannel;
            ChannelItem currentChannelItem;
            foreach (ChannelItemProfile currentChannelProfile in deviceProfile.ChannelProfiles)
            {
                currentANTChannel = UnderlyingDevice.getChannel(i);
                // Each window starts from the config.txt defaults, and the channel profile is then
                // laid over them.
                currentChannelItem = new ChannelItem(currentANTChannel, DeviceNetworks, DeviceName, "config.txt");
                currentChannelItem.ApplyConfigFile("config.txt");
                currentChannelItem.ApplyChannelItemProfile(currentChannelProfile);
                addChannelItem(currentChannelItem, i);
                i++;
            }
        }
        internal void saveDevice()
        {
            // For a device named "Dev1" the suggested file name is "SingleDeviceProfile_Dev1". A
            // null path from the dialog ends the save with nothing written.
            string nameToSave = "SingleDeviceProfile_" + this.DeviceName;
            string xmlNameForSave = UserFileTools.getXmlSavePathFromUser(nameToSave);
            if (xmlNameForSave == null)
            {
                return; 
            }

            DeviceItemProfile currentProfile = this.ToDeviceItemProfile();
            //Write config data in XML format
            XElement optionElement = new XElement("SingleDeviceProfile");
            // The XML comment records the assembly name, its version and the creation time.
            optionElement.Add(new XComment(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name +
                                            " v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version +
                                            " Single Device Profile - Created:" + System.DateTime.Now));
            optionElement.Add(currentProfile.ToXElement());
            // The SingleDeviceProfile root wraps the profile element, which is the shape
            // loadToolStripMenuItem_Click checks for when reading.
            XDocument doc = new XDocument(optionElement);
            doc.Save(xmlNameForSave);
        }
        #endregion

        #region Button Click Handlers
        /// <summary>
        /// Shows the context menu at the cursor's screen position. Edit Networks is enabled only
        /// when the device has no channels.
        /// </summary>
        public void rightClicked()
        {
            if (Channels.Count != 0)
            {
                // Network editing is only allowed while the device has no channels.
                editNetworksToolStripMenuItem.Enabled = false;
            }
            else
            {
                editNetworksToolStripMenuItem.Enabled = true;
            }
            contextMenuStripDeviceItem.Show(MousePosition);
        }
        private void listBoxChannels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the selection clears, for instance after the selected
            // window is removed from the list.
            if (listBoxChannels.SelectedItem != null)
            {
                ((ChannelItem)listBoxChannels.SelectedItem).BringToFront();
            }
        }
        private void buttonEditNetworks_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Replaces the list reference and writes the key of every network in it to the chip.
        /// Networks not in the new list are not touched on the chip.
        /// </summary>
        private void updateNetworks(List<Types.Network> newNetworkList)
        {
            DeviceNetworks = newNetworkList;
            foreach (Types.Network newNetwork in DeviceNetworks)
            {
                UnderlyingDevice.setNetworkKey(newNetwork.NetworkNumber, newNetwork.NetworkKey);
            }
        }
        /// <summary>
        /// Finds the lowest free channel number. With channels 0 and 2 open and maxNumChannels 4,
        /// the loop stops at i = 1. If every slot is taken, it returns without a message.
        /// </summary>
        private void buttonAddChannel_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < maxNumChannels; i++)
            {
                if (!Channels.ContainsKey(i))
                {
                    break;
                }
            }
            if (i >= maxNumChannels)
            {
                return;
            }
            //Create item and show it.
            try
            {
                ANT_Channel antChannel = UnderlyingDevice.getChannel(i);
                ChannelItem newChannelItem = new ChannelItem(antChannel, this.DeviceNetworks, this.DeviceName, "config.txt");
                newChannelItem.ApplyConfigFile("config.txt");
                addChannelItem(newChannelItem, i);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not add a channel to " + DeviceName + ": " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Channels.Add throws if the number is already used. The FormClosing subscription is what
        /// later removes the window from both collections.
        /// </summary>
        private void addChannelItem(ChannelItem newChannelItem, int channelNumber)
        {
            newChannelItem.FormClosing += newChannelItem_FormClosing;
            Channels.Add(channelNumber, newChannelItem);
            Channels[channelNumber].Show();
            listBoxChannels.Items.Add(newChannelItem);
        }
        /// <summary>
        /// Only a successful response to OPEN_CHANNEL is acted on: the first content byte is the
        /// channel number, and that channel is marked Searching. The indexer throws if that channel
        /// has no window. Version and startup messages are accepted but ignored.
        /// </summary>
        private void DeviceResponse(ANT_Response response)
        {
            switch (response.responseID)
            {
                case (byte)ANT_ReferenceLibrary.ANTMessageID.RESPONSE_EVENT_0x40:
                    if (response.getChannelEventCode() == ANT_ReferenceLibrary.ANTEventID.RESPONSE_NO_ERROR_0x00)
                    {
                        if (response.getMessageID() == ANT_ReferenceLibrary.ANTMessageID.OPEN_CHANNEL_0x4B)
                        {
                            byte channel = response.messageContents[0];
                            Channels[channel].EAntState = ANT_ReferenceLibrary.ChannelStatus.Searching;
                        }
                    }
                    break;
                case (byte)ANT_ReferenceLibrary.ANTMessageID.VERSION_0x3E:
                    break;
                case (byte)ANT_ReferenceLibrary.ANTMessageID.STARTUP_MESG_0x6F:
                    break;
            }
        }
        /// <summary>
        /// Undoes addChannelItem, relying on ChannelNumber matching the key the window was stored
        /// under.
        /// </summary>
        private void newChannelItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            ChannelItem channelToClose = (ChannelItem)sender;
            listBoxChannels.Items.Remove(channelToClose);
            Channels.Remove(channelToClose.ChannelNumber);
        }
        /// <summary>
        /// Any exception from getDeviceUSBInfo counts as losing the device.
        /// </summary>
        private void USBTestTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                UnderlyingDevice.getDeviceUSBInfo();
            }
            catch
            {
                // Stopped before the modal MessageBox, whose message loop would otherwise keep
                // delivering ticks and stack up repeat failures.
                USBTestTimer.Enabled = false;
                MessageBox.Show(DeviceName + " has become unresponsive. Releasing device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                releaseDeviceItem();
            }
        }

        #endregion

        #region Device Functions
        private void buttonReleaseDevice_Click(object sender, EventArgs e)
        {
            releaseDeviceItem();
        }
        private void removeAllChannels()
        {
            if (Channels.Count == 0)
            {
                return;
            }
            // A copy is needed because each Close fires FormClosing, which removes the entry from
            // Channels. Enumerating the live dictionary would then throw. Windows are closed from
            // last to first.
            KeyValuePair<int, ChannelItem>[] channelSnapshot = Channels.ToArray();
            for (int i = channelSnapshot.Count() - 1; i >= 0; i--)
            {
                channelSnapshot[i].Value.Close();
            }
        }
        private void releaseUnderlyingDevice()
        {
            // The timer stops first so that no tick polls a device that is being shut down.
            USBTestTimer.Enabled = false;
            ANT_Device.shutdownDeviceInstance(ref UnderlyingDevice);
        }
        #endregion
        private void buttonEditName_Click(object sender, EventArgs e)
        {
            // The dialog's result is not checked, so DeviceName always becomes whatever NewName
            // holds when the editor closes.
            NameEditor newEditor = new NameEditor(DeviceName);
            newEditor.ShowDialog();
            DeviceName = newEditor.NewName;
            newEditor.Dispose();
        }
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string selectedFilePath = UserFileTools.getXmlLoadPathFromUser();
            if (selectedFilePath == null)
            {
                return;
            }
            XDocument xDocument = XDocument.Load(selectedFilePath);
            // The root element is taken as the document's first node and must be named
            // SingleDeviceProfile.
            String rootElementName = ((XElement)xDocument.FirstNode).Name.ToString();
            if (rootElementName != "SingleDeviceProfile")
            {
                MessageBox.Show("The file " + selectedFilePath + " does not specify a MultiDeviceProfile or a SingleDeviceProfile.", "Error", 
                                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            //It's a SingleDeviceProfile
            XElement xDeviceProfile = ((XElement)xDocument.FirstNode).Element("DeviceProfile");

            // Existing channels and networks are cleared only when the profile fits the device;
            // ApplyDeviceProfile rejects one that does not, and the device keeps its setup.
            DeviceItemProfile deviceProfile = new DeviceItemProfile(xDeviceProfile);
            // These are the same limits ApplyDeviceProfile enforces, so channels and networks are
            // cleared only when the apply that follows will go ahead.
            if (deviceProfile.ChannelProfiles.Count <= Capabilities.maxANTChannels && deviceProfile.Networks.Count <= Capabilities.maxNetworks)
                resetDeviceItem();
            ApplyDeviceProfile(deviceProfile);
            
        }
        private void editNetworksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The network limit is read fresh from the device, and the current list is given to
            // the editor. Whatever NetworkList holds after the dialog closes is then written to
            // the chip.
            EditNetworks newEditor = new EditNetworks(UnderlyingDevice.getDeviceCapabilities().maxNetworks, DeviceNetworks, DeviceName);
            newEditor.ShowDialog();
            List<Types.Network> newNetworkList = newEditor.NetworkList;
            newEditor.Dispose();
            updateNetworks(newNetworkList);
        }
        private void saveDeviceProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.saveDevice();
        }
    }
}
