using System;
using System.Linq;

namespace Debug_Tool
{
    public class Types
    {
        /// <summary>
        /// How a config record shows a received value.
        /// </summary>
        public enum Display
        {
            AsUndefined,
            AsDecimal,
            AsHex,
            AsEnum
        }

        /// <summary>
        /// A network number and the 8-byte key that the radio uses on it.
        /// </summary>
        public class Network
        {
            public static readonly byte[] PublicKey = { 0xE8, 0xE4, 0x21, 0x3B, 0x55, 0x7A, 0x67, 0xC1 };

            public byte NetworkNumber { get; set; }

            public byte[] NetworkKey { get; set; }

            public Network(byte networkNumber, byte[] networkKey)
            {
                NetworkNumber = networkNumber;
                NetworkKey = networkKey;
            }

            /// <summary>
            /// Reads a key written as 16 hex digits.
            /// </summary>
            public static byte[] ParseKey(string hex)
            {
                return Enumerable.Range(0, 8).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
            }

            public string KeyString()
            {
                return BitConverter.ToString(NetworkKey).Replace("-", "");
            }
        }
    }
}
