/*
 * A serializable record of a section command for a central, with an id, an on flag and a failure
 * flag, and no base class.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class SectionCommandSent
    {
        public int id { get; set; }
        public bool On { get; set; }
        public bool Failed { get; set; }
        public int Central { get; set; }
        public int Section { get; set; }
    }
}
