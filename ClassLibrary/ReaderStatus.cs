/*
 * A serializable Message subclass holding one reader address, its alarm, door and lock status
 * bytes, and a CE number.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class ReaderStatus : Message
    {
        public short Address { get; set; }
        public byte AlarmStatus { get; set; }
        public byte DoorStatus { get; set; }
        public byte LockStatus { get; set; }
        public int CE { get; set; }
    }
}
