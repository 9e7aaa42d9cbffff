/*
 * Stores one radio's name, networks and channel profiles, and converts them to and from XML.
 * ToXElement writes a DeviceProfile element with a name child, one network child per network, and
 * then the channel elements in list order. The XElement constructor reads the direct children back
 * in whatever order they come. Network keys pass through Network.KeyString when written and
 * Network.ParseKey when read.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Debug_Tool.Profiles
{
    /// <summary>
    /// Holds one radio's name, networks and channel settings and maps them to and from a DeviceProfile XML element.
    /// </summary>
    public class DeviceItemProfile
    {
        public string Name { get; set; }

        public List<ChannelItemProfile> ChannelProfiles { get; set; }

        public List<Types.Network> Networks { get; set; }

        public DeviceItemProfile(string name, List<ChannelItemProfile> channelProfiles, List<Types.Network> networks)
        {
            Name = name;
            ChannelProfiles = channelProfiles;
            Networks = networks;
        }

        /// <summary>
        /// Unknown child elements are skipped, as in ChannelItemProfile.
        /// </summary>
        public DeviceItemProfile(XElement element)
        {
            // The lists start empty, so an element with no network or channel children still
            // loads; Name stays null if there is no name child.
            ChannelProfiles = new List<ChannelItemProfile>();
            Networks = new List<Types.Network>();
            foreach (var childElement in element.Elements())
            {
                switch (childElement.Name.ToString())
                {
                    case "name":
                        Name = childElement.Value;
                        break;
                    case "network":
                        // Element returns null for a missing networkNum or networkKey child, so a
                        // network element without either one throws here.
                        Networks.Add(new Types.Network(byte.Parse(childElement.Element("networkNum").Value),
                                                       Types.Network.ParseKey(childElement.Element("networkKey").Value)));
                        break;
                    case "ChannelProfile":
                        ChannelProfiles.Add(new ChannelItemProfile(childElement));
                        break;
                }
            }
        }

        public XElement ToXElement()
        {
            var deviceProfile = new XElement("DeviceProfile", new XElement("name", Name));
            foreach (Types.Network network in Networks)
                deviceProfile.Add(new XElement("network", new XElement("networkNum", network.NetworkNumber),
                                                          new XElement("networkKey", network.KeyString())));
            foreach (ChannelItemProfile channelProfile in ChannelProfiles)
                deviceProfile.Add(channelProfile.ToXElement());
            return deviceProfile;
        }
    }
}
