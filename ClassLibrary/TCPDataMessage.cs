/*
 * Holds one framed message in this layout: 1 type byte, 11 user-data bytes, a 4-byte big-endian
 * payload length, then the payload; getBytes flattens it. setData copies the payload and updates
 * the length field, setUserData copies into a fresh 11-byte block, and getDataLength decodes the
 * stored length. TCPStream.readMessage fills an instance in the same field order.
 */
using System;
using System.Linq;
using System.Text;

namespace ClassLibrary
{
    public class TCPDataMessage
    {
        private byte[] type;
        private byte[] userData;
        private byte[] length;
        private byte[] data;

        public TCPDataMessage(byte[] type)
        {
            this.type = type;
            userData = new byte[11];
            length = intToBytes(0);
        }

        public byte[] getType()
        {
            return type;
        }

        public void setData(byte[] theData)
        {
            data = new byte[theData.Length];
            Buffer.BlockCopy(theData, 0, data, 0, theData.Length);

            length = intToBytes(data.Length);
        }

        public byte[] getData()
        {
            return data;
        }

        public void setUserData(byte[] theUserData)
        {
            // Longer input is cut to 11 bytes and shorter input is zero-padded; for example, 4
            // bytes fill slots 0..3 and leave 4..10 zero.
            int count = theUserData.Length < 11 ? theUserData.Length : 11;
 
                userData = new byte[11];
                
                Buffer.BlockCopy(theUserData, 0, userData, 0, count);
        }
        
         /// <summary>
         /// Example: a 300-byte payload gives the length bytes 00 00 01 2C and a 316-byte message
         /// (1 + 11 + 4 + 300). With no payload the length stays 0 and the message is 16 bytes.
         /// Only the first byte of type is copied.
         /// </summary>
         public byte[] getBytes()
        {
            byte[] payload = data ?? new byte[0];
            byte[] message = new byte[1 + userData.Length + 4 + payload.Length];

            Buffer.BlockCopy(type, 0, message, 0, 1);
            Buffer.BlockCopy(userData, 0, message, 1, userData.Length);
            Buffer.BlockCopy(length, 0, message, 1 + userData.Length, 4);
            Buffer.BlockCopy(payload, 0, message, 1 + userData.Length + 4, payload.Length);

            return message;
        }
        
        /// <summary>
        /// Reversing BitConverter's output gives big-endian order on little-endian machines.
        /// </summary>
        private byte[] intToBytes(Int32 aInt)
        {
            byte[] bytes = BitConverter.GetBytes(aInt);
            Array.Reverse(bytes);
            return bytes;
        }

        public Int32 getDataLength()
        {
            // The bytes are reversed in place, converted, then reversed back, so the stored field
            // keeps wire order for later getBytes calls.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(length);
                Int32 myInt = BitConverter.ToInt32(length, 0);
                Array.Reverse(length);
                return myInt;
            }
            else
                return BitConverter.ToInt32(length, 0);
        }
    }
}
