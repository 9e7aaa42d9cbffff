// Stand-in for the ANT USB radio library: one stand-in radio, opened by USB number.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ANT_Managed_Library
{
    public class ANT_Device
    {
        private static readonly HashSet<int> openedUSBNumbers = new HashSet<int>();
        private readonly int usbNumber;
        private readonly ANT_DeviceCapabilities capabilities;
        private readonly ANT_Channel[] channels;
        private readonly object logLock = new object();

        public event Action<ANT_Response> deviceResponse;

        /// <summary>
        /// Opens the lowest-numbered stand-in radio that answers and is not open yet.
        /// </summary>
        public ANT_Device()
        {
            List<ANT_DeviceCapabilities> radios = ANT_Common.Radios();
            lock (openedUSBNumbers)
            {
                usbNumber = Enumerable.Range(0, radios.Count)
                    .Where(number => !openedUSBNumbers.Contains(number) && !ANT_Common.IsUnplugged(number))
                    .DefaultIfEmpty(-1).First();
                if (usbNumber < 0)
                    throw new ANT_Exception("No free ANT USB device found");
                openedUSBNumbers.Add(usbNumber);
            }
            capabilities = radios[usbNumber];
            channels = Enumerable.Range(0, capabilities.maxANTChannels).Select(number => new ANT_Channel(this, (byte)number)).ToArray();
            Log("opened");
        }

        public int getOpenedUSBDeviceNum()
        {
            Log("getOpenedUSBDeviceNum");
            return usbNumber;
        }

        public int getNumChannels()
        {
            Log("getNumChannels");
            return channels.Length;
        }

        public ANT_DeviceCapabilities getDeviceCapabilities()
        {
            Log("getDeviceCapabilities");
            return capabilities;
        }

        public uint getSerialNumber()
        {
            Log("getSerialNumber");
            // This stub builds a fixed number from the USB number, while the real library reads
            // the serial number stored in the stick.
            return (uint)(0x4E000000 + usbNumber);
        }

        public ANT_DeviceInfo getDeviceUSBInfo()
        {
            Log("getDeviceUSBInfo");
            if (ANT_Common.IsUnplugged(usbNumber))
                throw new ANT_Exception("USB device " + usbNumber + " does not answer");
            return new ANT_DeviceInfo("ANT USB stand-in " + usbNumber);
        }

        public void setNetworkKey(byte networkNumber, byte[] networkKey)
        {
            // This stub only logs the key and never sends it to a radio, unlike the real library.
            Log("setNetworkKey " + networkNumber + " " + BitConverter.ToString(networkKey));
        }

        public ANT_Channel getChannel(int number)
        {
            Log("getChannel " + number);
            if (number < 0 || number >= channels.Length)
                throw new ANT_Exception("Channel " + number + " is out of range");
            return channels[number];
        }

        /// <summary>
        /// Closes the radio's channels, frees the radio for the next ANT_Device and sets the reference to null.
        /// </summary>
        public static void shutdownDeviceInstance(ref ANT_Device device)
        {
            device.Log("shutdownDeviceInstance");
            foreach (ANT_Channel channel in device.channels)
                channel.closeChannel();
            lock (openedUSBNumbers)
                openedUSBNumbers.Remove(device.usbNumber);
            device = null;
        }

        internal void RaiseDeviceResponse(ANT_Response response)
        {
            Log("deviceResponse " + response);
            if (deviceResponse != null)
                deviceResponse(response);
        }

        /// <summary>
        /// While debug logs are on, appends a line to the radio's own log in the working folder.
        /// </summary>
        internal void Log(string text)
        {
            if (!ANT_Common.DebugLogs)
                return;
            lock (logLock)
                File.AppendAllText("ANT_Device" + usbNumber + "_log.txt", DateTime.Now.ToString("HH:mm:ss.fff") + " " + text + Environment.NewLine);
        }
    }
}
