/*
 * A serializable Message subclass that only holds per-central command values: bytes, checksum,
 * reply flag, try count and priority.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class CentralCommand : Message
    {
        public int Central { get; set; }
        public byte Checksum { get; set; }
        public bool WaitReply { get; set; }
        public byte[] Bytes { get; set; }
        public int TryCount { get; set; }
        public bool IsPrio { get; set; }
    }
}
