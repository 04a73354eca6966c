/*
 * A serializable Message subclass holding a time and two integer day values for one central.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class CentralTimeStatus : Message
    {
        public int Central { get; set; }
        public DateTime Time { get; set; }
        public int dayType { get; set; }
        public int dayFunc { get; set; }
    }
}
