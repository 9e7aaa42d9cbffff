// Stand-in for the ANT USB radio library: one channel of a stand-in radio. An open channel receives the
// pages of the ANT_STUB_AIR file, one each channel period, on a timer thread.
using System;
using System.Collections.Generic;
using System.Threading;

namespace ANT_Managed_Library
{
    public class ANT_Channel
    {
        private readonly ANT_Device device;
        private readonly byte channelNumber;
        private readonly object timerLock = new object();
        private ushort channelPeriod = 8192;
        private Timer timer;
        private Queue<byte[]> air;

        public event Action<ANT_Response> channelResponse;

        internal ANT_Channel(ANT_Device device, byte channelNumber)
        {
            this.device = device;
            this.channelNumber = channelNumber;
        }

        public byte getChannelNum()
        {
            return channelNumber;
        }

        /// <summary>
        /// In this stub, this call and the set and unassign calls below only write a log line,
        /// while the real library sends each one to the USB stick as a command.
        /// </summary>
        public void assignChannel(ANT_ReferenceLibrary.ChannelType channelType, byte networkNumber)
        {
            device.Log("assignChannel " + channelNumber + " " + channelType + " network " + networkNumber);
        }

        public void setChannelID(ushort deviceNumber, byte deviceType, byte transmissionType)
        {
            device.Log("setChannelID " + channelNumber + " " + deviceNumber + " " + deviceType + " " + transmissionType);
        }

        public void setChannelPeriod(ushort period)
        {
            device.Log("setChannelPeriod " + channelNumber + " " + period);
            channelPeriod = period;
        }

        public void setChannelFreq(byte rfFrequency)
        {
            device.Log("setChannelFreq " + channelNumber + " " + rfFrequency);
        }

        public void openChannel()
        {
            device.Log("openChannel " + channelNumber);
            lock (timerLock)
            {
                air = new Queue<byte[]>(ANT_Common.Air());
                int milliseconds = Math.Max(1, channelPeriod * 1000 / 32768);
                timer = new Timer(receivePage, null, milliseconds, milliseconds);
            }
            device.RaiseDeviceResponse(new ANT_Response(ANT_ReferenceLibrary.ANTMessageID.RESPONSE_EVENT_0x40,
                new byte[] { channelNumber, (byte)ANT_ReferenceLibrary.ANTMessageID.OPEN_CHANNEL_0x4B, (byte)ANT_ReferenceLibrary.ANTEventID.RESPONSE_NO_ERROR_0x00 }));
        }

        /// <summary>
        /// Once this returns, the channel raises no more pages.
        /// </summary>
        public void closeChannel()
        {
            device.Log("closeChannel " + channelNumber);
            lock (timerLock)
            {
                if (timer == null)
                    return;
                timer.Dispose();
                timer = null;
            }
        }

        public void unassignChannel()
        {
            device.Log("unassignChannel " + channelNumber);
        }

        private void receivePage(object state)
        {
            lock (timerLock)
            {
                if (timer == null || air.Count == 0)
                    return;
                byte[] messageContents = new byte[9];
                messageContents[0] = channelNumber;
                air.Dequeue().CopyTo(messageContents, 1);
                ANT_Response response = new ANT_Response(ANT_ReferenceLibrary.ANTMessageID.BROADCAST_DATA_0x4E, messageContents);
                device.Log("channelResponse " + response);
                if (channelResponse != null)
                    channelResponse(response);
            }
        }
    }
}
