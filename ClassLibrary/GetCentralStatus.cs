/*
 * A serializable Message subclass naming a central and a numeric type, set either through its
 * properties or through the two-argument constructor.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class GetCentralStatus : Message
    {
        public int Central { get; set; } 
        public int Type { get; set; }

        public GetCentralStatus()
        {
        }
        public GetCentralStatus(int central, int type)
        {
            Central = central;
            Type = type;
        }
    }
}
