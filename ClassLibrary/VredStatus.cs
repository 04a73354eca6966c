/*
 * A serializable Message subclass holding one byte value and a failure flag for a central.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class VredStatus : Message
    {
        public int Central { get; set; }
        public bool Failed { get; set; }
        public byte Vred { get; set; }
    }
}
