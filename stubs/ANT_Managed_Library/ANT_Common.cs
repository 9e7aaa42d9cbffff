// Stand-in for the ANT USB radio library: no registry serves it, and the radio is a device.
// The stand-in radios are set by environment variables:
//   ANT_STUB_DEVICES  the radios as a comma list of channels/networks, such as "8/8,4/1" (unset: "8/8")
//   ANT_STUB_AIR      a text file whose lines hold 8 hex bytes each, received in order by every open channel
//   ANT_STUB_UNPLUG   a file whose lines are USB numbers: while it exists, those radios do not answer
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ANT_Managed_Library
{
    public static class ANT_Common
    {
        internal static bool DebugLogs;

        /// <summary>
        /// The stand-in radios that answer, open or not.
        /// </summary>
        public static uint getNumDetectedUSBDevices()
        {
            return (uint)Enumerable.Range(0, Radios().Count).Count(usbNumber => !IsUnplugged(usbNumber));
        }

        public static void enableDebugLogs()
        {
            DebugLogs = true;
        }

        public static void disableDebugLogs()
        {
            DebugLogs = false;
        }

        internal static List<ANT_DeviceCapabilities> Radios()
        {
            string setting = Environment.GetEnvironmentVariable("ANT_STUB_DEVICES");
            return (string.IsNullOrEmpty(setting) ? "8/8" : setting).Split(',')
                .Select(radio => radio.Split('/'))
                .Select(numbers => new ANT_DeviceCapabilities(byte.Parse(numbers[0]), byte.Parse(numbers[1])))
                .ToList();
        }

        internal static bool IsUnplugged(int usbNumber)
        {
            string path = Environment.GetEnvironmentVariable("ANT_STUB_UNPLUG");
            return !string.IsNullOrEmpty(path) && File.Exists(path)
                && File.ReadAllLines(path).Any(line => line.Trim() == usbNumber.ToString());
        }

        internal static List<byte[]> Air()
        {
            string path = Environment.GetEnvironmentVariable("ANT_STUB_AIR");
            if (string.IsNullOrEmpty(path))
                return new List<byte[]>();
            return File.ReadAllLines(path)
                .Select(line => line.Split(new[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(bytes => bytes.Length == 8)
                .Select(bytes => bytes.Select(hex => Convert.ToByte(hex, 16)).ToArray())
                .ToList();
        }
    }

    public class ANT_Exception : Exception
    {
        public ANT_Exception(string message) : base(message)
        {
        }
    }

    public class ANT_DeviceCapabilities
    {
        public byte maxANTChannels;
        public byte maxNetworks;

        internal ANT_DeviceCapabilities(byte maxANTChannels, byte maxNetworks)
        {
            this.maxANTChannels = maxANTChannels;
            this.maxNetworks = maxNetworks;
        }
    }

    public class ANT_DeviceInfo
    {
        private readonly string productDescription;

        internal ANT_DeviceInfo(string productDescription)
        {
            this.productDescription = productDescription;
        }

        public string printProductDescription()
        {
            return productDescription;
        }
    }
}
