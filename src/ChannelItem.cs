/*
 * Drives one radio channel from a window. The numeric fields and network list hold its settings,
 * and OpenChannel and CloseANTChannel assign and release it. Each broadcast page the channel
 * raises is passed to the window's thread, decoded through 256 config records and listed.
 * ApplyConfigFile swaps in new records, and ChannelItemProfile carries settings in and out. An
 * optional log file receives each decoded page and each mark. EAntState acts as a gate: pages that
 * arrive while it is UnAssigned are dropped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ANT_Managed_Library;

namespace Debug_Tool
{
    /// <summary>
    /// The window of one radio channel: its settings, its state and the values it receives, decoded by a config file.
    /// </summary>
    public partial class ChannelItem : Form
    {
        /// <summary>
        /// Subscribed to in the constructor and unsubscribed on closing; every radio call goes
        /// through it.
        /// </summary>
        private readonly ANT_Channel channel;
        private string deviceName;
        /// <summary>
        /// Path of the last config file that parsed completely; handed back out through
        /// ToChannelItemProfile.
        /// </summary>
        private string configFilePath;
        /// <summary>
        /// Indexed directly by a page's key byte, so it holds one record for each of the 256
        /// possible keys.
        /// </summary>
        private ConfigRecord[] configRecords = newConfigRecords();
        /// <summary>
        /// The list row of each sticky key that has been received.
        /// </summary>
        private readonly Dictionary<byte, int> stickyRows = new Dictionary<byte, int>();
        private ANT_ReferenceLibrary.ChannelStatus eAntState;
        /// <summary>
        /// Null while not logging; Logging, Mark and StopLogging all depend on that.
        /// </summary>
        private StreamWriter logWriter;

        public ChannelItem(ANT_Channel channel, List<Types.Network> networks, string deviceName, string configFilePath)
        {
            InitializeComponent();
            this.channel = channel;
            this.configFilePath = configFilePath;
            // Set before DeviceName so that the title built by NameString already carries the
            // right number.
            ChannelNumber = channel.getChannelNum();
            DeviceName = deviceName;
            foreach (Types.Network network in networks)
                comboBoxNetwork.Items.Add(network.NetworkNumber);
            // Selects network 0 if it is listed; otherwise nothing is selected, and
            // ToChannelItemProfile reads the null as 0 through Convert.ToByte.
            comboBoxNetwork.SelectedItem = (byte)0;
            EAntState = ANT_ReferenceLibrary.ChannelStatus.UnAssigned;
            channel.channelResponse += channelResponse;
        }

        public int ChannelNumber { get; private set; }

        public string NameString
        {
            // For device Radio on channel 2 this gives "Radio - Channel 2", which the DeviceName
            // setter puts in the window title.
            get { return DeviceName + " - Channel " + ChannelNumber; }
        }

        public string DeviceName
        {
            get { return deviceName; }
            set
            {
                deviceName = value;
                Text = NameString;
            }
        }

        public ANT_ReferenceLibrary.ChannelStatus EAntState
        {
            get { return eAntState; }
            set
            {
                eAntState = value;
                // Touches a control, so it must run on the window's thread; pages reach it through
                // BeginInvoke for that reason.
                labelState.Text = value.ToString();
            }
        }

        public bool Logging
        {
            get { return logWriter != null; }
        }

        #region Channel Settings
        public void ApplyChannelItemProfile(ChannelItemProfile profile)
        {
            numericUpDownDeviceNumber.Value = profile.DeviceNumber;
            numericUpDownDeviceType.Value = profile.DeviceType;
            numericUpDownTransmissionType.Value = profile.TransmissionType;
            numericUpDownRfFrequency.Value = profile.RfFrequency;
            numericUpDownChannelPeriod.Value = profile.ChannelPeriod;
            comboBoxNetwork.SelectedItem = profile.NetworkNumber;
            // The file is read only when a path is stored; a failing read throws after the
            // settings above are already shown.
            if (!string.IsNullOrEmpty(profile.ConfigFileString))
                ApplyConfigFile(profile.ConfigFileString);
        }

        public ChannelItemProfile ToChannelItemProfile()
        {
            // The casts cannot overflow, because each control's Maximum matches the range of the
            // target type.
            return new ChannelItemProfile((ushort)numericUpDownDeviceNumber.Value, (byte)numericUpDownDeviceType.Value,
                                          (byte)numericUpDownTransmissionType.Value, (byte)numericUpDownRfFrequency.Value,
                                          (ushort)numericUpDownChannelPeriod.Value, Convert.ToByte(comboBoxNetwork.SelectedItem))
            {
                ConfigFileString = configFilePath
            };
        }

        /// <summary>
        /// Reads lines "key,name,display,scale,sticky[,enum text,...]"; blank lines and lines that start with # are skipped.
        /// </summary>
        public void ApplyConfigFile(string path)
        {
            ConfigRecord[] records = newConfigRecords();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                string[] fields = line.Split(',').Select(field => field.Trim()).ToArray();
                // The first field picks the record by key: 0 to 255, and anything else makes
                // byte.Parse throw. A repeated key overwrites the fields from the earlier line.
                ConfigRecord record = records[byte.Parse(fields[0])];
                record.keyname = fields[1];
                // Example: the line "7,Mode,Enum,1,1,Off,On" gives key 7 the name Mode, display
                // AsEnum, scale 1, sticky, and the enum texts Off and On.
                record.display = (Types.Display)Enum.Parse(typeof(Types.Display), "As" + fields[2]);
                record.scale = double.Parse(fields[3], CultureInfo.InvariantCulture);
                record.bSticky = int.Parse(fields[4]) == 1;
                record.enum_table = fields.Skip(5).ToArray();
                record.bSet = true;
            }
            // The new records replace the old ones only after every line has parsed, so a bad file
            // leaves the previous decoding and path in place.
            configRecords = records;
            configFilePath = path;
        }

        private static ConfigRecord[] newConfigRecords()
        {
            return Enumerable.Range(0, 256).Select(key => new ConfigRecord()).ToArray();
        }
        #endregion

        #region Channel Control
        public void OpenChannel()
        {
            ChannelItemProfile settings = ToChannelItemProfile();
            // The channel is assigned as a receiving slave on the selected network first, then
            // given its ID, period and frequency, and opened last.
            channel.assignChannel(ANT_ReferenceLibrary.ChannelType.BASE_Slave_Receive_0x00, settings.NetworkNumber);
            channel.setChannelID(settings.DeviceNumber, settings.DeviceType, settings.TransmissionType);
            channel.setChannelPeriod(settings.ChannelPeriod);
            channel.setChannelFreq(settings.RfFrequency);
            // The radio's open response, through DeviceItem.DeviceResponse, moves the state on to Searching.
            EAntState = ANT_ReferenceLibrary.ChannelStatus.Assigned;
            channel.openChannel();
        }

        public void CloseANTChannel()
        {
            // Setting the state to UnAssigned below also makes showPage drop any pages still
            // queued.
            channel.closeChannel();
            channel.unassignChannel();
            EAntState = ANT_ReferenceLibrary.ChannelStatus.UnAssigned;
        }

        /// <summary>
        /// Raised on the radio's thread: the page is shown on the window's thread.
        /// </summary>
        private void channelResponse(ANT_Response response)
        {
            if (response.responseID == (byte)ANT_ReferenceLibrary.ANTMessageID.BROADCAST_DATA_0x4E)
                BeginInvoke(new Action<byte[]>(showPage), response.messageContents.Skip(1).Take(8).ToArray());
        }

        /// <summary>
        /// The first byte is the key and the next four a little-endian signed value.
        /// </summary>
        private void showPage(byte[] data)
        {
            // A page that was on its way when the channel closed is dropped.
            if (EAntState == ANT_ReferenceLibrary.ChannelStatus.UnAssigned)
                return;
            // Any page that arrives marks the channel as Tracking.
            EAntState = ANT_ReferenceLibrary.ChannelStatus.Tracking;
            byte key = data[0];
            ConfigRecord record = configRecords[key];
            // Dash-separated hex pairs: shown as the value when the key has no record, and always
            // written to the log.
            string bytes = BitConverter.ToString(data);
            string name = "key " + key;
            string value = bytes;
            if (record.bSet)
            {
                name = record.keyname;
                // Example: the bytes 07-01-00-00-00 give key 7 and number 1, so the Mode record
                // above shows "Mode: On". A number of 5 falls outside the two texts and is shown
                // as 5.
                int number = BitConverter.ToInt32(data, 1);
                switch (record.display)
                {
                    case Types.Display.AsHex:
                        value = "0x" + number.ToString("X");
                        break;
                    case Types.Display.AsEnum:
                        value = number >= 0 && number < record.enum_table.Length ? record.enum_table[number] : number.ToString();
                        break;
                    default:
                        // With scale 0.5, a number of 40 is shown as 20. The invariant culture
                        // keeps a dot as the decimal separator.
                        value = (number * record.scale).ToString(CultureInfo.InvariantCulture);
                        break;
                }
            }
            string row = name + ": " + value;
            int index;
            // Non-sticky rows are appended. A sticky key keeps a single row: its index, returned
            // by Items.Add, is remembered, and later pages overwrite that row.
            if (!record.bSticky)
                listBoxValues.Items.Add(row);
            else if (stickyRows.TryGetValue(key, out index))
                listBoxValues.Items[index] = row;
            else
                stickyRows[key] = listBoxValues.Items.Add(row);
            // Each log line holds the time of day, the raw bytes, the name and the value.
            if (Logging)
                logWriter.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + ", " + bytes + ", " + name + ", " + value);
        }
        #endregion

        #region Logging
        /// <summary>
        /// Opens a log in the working folder, named from the device name, the channel number and the start time.
        /// </summary>
        public void StartLogging()
        {
            // The true argument appends if a file of that name already exists. AutoFlush pushes
            // each line out as soon as it is written.
            logWriter = new StreamWriter(DeviceName + "_Ch" + ChannelNumber + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt", true);
            logWriter.AutoFlush = true;
        }

        public void Mark(string label)
        {
            // Valid only while logging, because logWriter is null otherwise.
            logWriter.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + ", MARK, " + label);
        }

        public void StopLogging()
        {
            logWriter.Close();
            // Resetting the field to null makes Logging false.
            logWriter = null;
        }
        #endregion

        /// <summary>
        /// Closes the channel and the log, so that no page reaches a closed window.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Releases the radio channel only if it was assigned.
            if (EAntState != ANT_ReferenceLibrary.ChannelStatus.UnAssigned)
                CloseANTChannel();
            channel.channelResponse -= channelResponse;
            if (Logging)
                StopLogging();
            base.OnFormClosing(e);
        }
    }
}
