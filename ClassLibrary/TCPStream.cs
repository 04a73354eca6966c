/*
 * Reads one TCPDataMessage from a NetworkStream field by field: the type byte, 11 user-data bytes,
 * 4 length bytes, then exactly that many payload bytes. Any end of stream, negative length or
 * exception yields null instead of a partial message, so null is the only failure signal.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace ClassLibrary
{
    public class TCPStream
    {
        public static TCPDataMessage readMessage(NetworkStream stream)
        {
            try
            {
                byte[] type = new byte[1];
                if (stream.Read(type, 0, 1) != 1)
                    return null;

                TCPDataMessage tcpMessage = new TCPDataMessage(type);

                byte[] userData = readBytes(stream, 11);
                if (userData == null)
                    return null;
                tcpMessage.setUserData(userData);


                byte[] dataLength = readBytes(stream, 4);
                if (dataLength == null)
                    return null;

                // The length is decoded by BitConverter in the machine's byte order, and values
                // below zero are rejected before any buffer is sized.
                int theDataLength = BitConverter.ToInt32(dataLength, 0);
                if (theDataLength < 0)
                    return null;

                byte[] theData = readBytes(stream, theDataLength);
                if (theData == null)
                    return null;

                tcpMessage.setData(theData);

                return tcpMessage;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// NetworkStream.Read may return fewer bytes than requested, so this loops until count
        /// bytes arrive, taking at most 8192 per call. A Read of 0 means the peer closed, which
        /// gives null, and a count of 0 skips the loop and returns an empty array.
        /// </summary>
        private static byte[] readBytes(NetworkStream stream, int count)
        {
            using (MemoryStream received = new MemoryStream())
            {
                byte[] chunk = new byte[Math.Min(count, 8192)];
                while (received.Length < count)
                {
                    int read = stream.Read(chunk, 0, (int)Math.Min(chunk.Length, count - received.Length));
                    if (read <= 0)
                        return null;
                    received.Write(chunk, 0, read);
                }
                return received.ToArray();
            }
        }
    }
}
