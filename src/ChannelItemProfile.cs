/*
 * Holds six numeric settings and an optional file path, and converts them to and from XML. The
 * XElement constructor reads child elements by name and parses each one into its property.
 * ToXElement writes the same names back under a "ChannelProfile" element, so its output can be
 * read again by that constructor.
 */
using System.Xml.Linq;

namespace Debug_Tool
{
    public class ChannelItemProfile
    {
        /// <summary>
        /// Stays null unless a configurationFilePath child is read; while null, ToXElement leaves
        /// that element out.
        /// </summary>
        public string ConfigFileString;

        public ushort DeviceNumber { get; set; }

        public byte DeviceType { get; set; }

        public byte TransmissionType { get; set; }

        public byte RfFrequency { get; set; }

        public ushort ChannelPeriod { get; set; }
        
        public byte NetworkNumber { get; set; }

        public ChannelItemProfile()
        {
        }

        public ChannelItemProfile(ushort deviceNumber, byte deviceType, byte transmissionType, byte rfFrequency,
                                  ushort channelPeriod, byte networkNumber)
        {
            DeviceNumber = deviceNumber;
            DeviceType = deviceType;
            TransmissionType = transmissionType;
            RfFrequency = rfFrequency;
            ChannelPeriod = channelPeriod;
            NetworkNumber = networkNumber;
        }

        /// <summary>
        /// Unknown child names are skipped and missing ones leave their property at zero. A value
        /// that is not a number, or is out of range for its type (for example "300" for a byte),
        /// makes Parse throw.
        /// </summary>
        public ChannelItemProfile(XElement element)
        {
            foreach (var childElement in element.Elements())
            {
                // XName.ToString puts any namespace in braces before the local name, so a
                // namespaced child such as "{ns}deviceNumber" matches no case.
                switch (childElement.Name.ToString())
                {
                    case "deviceNumber":
                        // If a child name repeats, the last one read wins.
                        DeviceNumber = ushort.Parse(childElement.Value);
                        break;
                    case "deviceType":
                        DeviceType = byte.Parse(childElement.Value);
                        break;
                    case "transmissionType":
                        TransmissionType = byte.Parse(childElement.Value);
                        break;
                    case "radioFreq":
                        RfFrequency = byte.Parse(childElement.Value);
                        break;
                    case "msgPeriod":
                        ChannelPeriod = ushort.Parse(childElement.Value);
                        break;
                    case "networkNum":
                        NetworkNumber = byte.Parse(childElement.Value);
                        break;
                    case "configurationFilePath":
                        ConfigFileString = childElement.Value;
                        break;

                }
            }
        }

        public XElement ToXElement()
        {
            // The type attribute holds the runtime type name, for example System.UInt16 here; the
            // parsing constructor never reads it.
            var deviceNumber = new XElement("deviceNumber", new XAttribute("type", DeviceNumber.GetType()), DeviceNumber);
            var deviceType = new XElement("deviceType", new XAttribute("type", DeviceType.GetType()), DeviceType);
            var transmissionType = new XElement("transmissionType", new XAttribute("type", TransmissionType.GetType()), TransmissionType);
            var radioFreq = new XElement("radioFreq", new XAttribute("type", RfFrequency.GetType()), RfFrequency);
            var msgPeriod = new XElement("msgPeriod", new XAttribute("type", ChannelPeriod.GetType()), ChannelPeriod);
            var networkNum = new XElement("networkNum", new XAttribute("type", NetworkNumber.GetType()), NetworkNumber);
            // Children are written in this fixed order, but reading does not depend on order.
            var channelProfile = new XElement("ChannelProfile", deviceNumber, deviceType, transmissionType, radioFreq, msgPeriod, networkNum);
            if (ConfigFileString != null)
                channelProfile.Add(new XElement("configurationFilePath", ConfigFileString));
            return channelProfile;
        }
    }
}
