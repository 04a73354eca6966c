/*
 * A serializable Message subclass for one central with a fixed 64-byte block that callers fill in
 * place through Bytes.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class ZoneStatus : Message
    {
        public int Central { get; set; }
        public byte[] Bytes { get { return bytes; } }
        byte[] bytes = new byte[64];
    }
}
