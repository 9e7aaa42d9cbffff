// Stand-in for the ANT USB radio library: the message IDs, event codes and states that the program uses.
namespace ANT_Managed_Library
{
    public static class ANT_ReferenceLibrary
    {
        /// <summary>
        /// These enums hold only the few members used here; the real library defines many more
        /// message IDs, event codes and channel types.
        /// </summary>
        public enum ANTMessageID : byte
        {
            VERSION_0x3E = 0x3E,
            RESPONSE_EVENT_0x40 = 0x40,
            OPEN_CHANNEL_0x4B = 0x4B,
            BROADCAST_DATA_0x4E = 0x4E,
            STARTUP_MESG_0x6F = 0x6F,
        }

        public enum ANTEventID : byte
        {
            RESPONSE_NO_ERROR_0x00 = 0x00,
        }

        public enum ChannelType : byte
        {
            BASE_Slave_Receive_0x00 = 0x00,
        }

        public enum ChannelStatus : byte
        {
            UnAssigned,
            Assigned,
            Searching,
            Tracking,
        }
    }

    public class ANT_Response
    {
        public byte responseID;
        public byte[] messageContents;

        internal ANT_Response(ANT_ReferenceLibrary.ANTMessageID responseID, byte[] messageContents)
        {
            this.responseID = (byte)responseID;
            this.messageContents = messageContents;
        }

        /// <summary>
        /// For a RESPONSE_EVENT: messageContents holds [channel, message ID, event code].
        /// </summary>
        public ANT_ReferenceLibrary.ANTMessageID getMessageID()
        {
            return (ANT_ReferenceLibrary.ANTMessageID)messageContents[1];
        }

        public ANT_ReferenceLibrary.ANTEventID getChannelEventCode()
        {
            return (ANT_ReferenceLibrary.ANTEventID)messageContents[2];
        }

        public override string ToString()
        {
            return "response 0x" + responseID.ToString("X2") + " [" + System.BitConverter.ToString(messageContents) + "]";
        }
    }
}
