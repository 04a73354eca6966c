/*
 * A serializable Message subclass for one central and UC with a fixed 32-byte block. Bytes has no
 * setter, so callers fill the returned array in place, and the one-argument constructor sets UC to
 * 0.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class SektionStatus : Message
    {
        public int Central { get; set; }
        public int UC {get; set;}
        public byte[] Bytes { get { return bytes; } }
        byte[] bytes = new byte[32];

        public SektionStatus(){ }
        public SektionStatus(int Central){
            this.Central = Central;
            this.UC = 0;
        }
        public SektionStatus(int Central,int Uc)
        {
            this.Central = Central;
            this.UC = Uc;
        }
   
    }
}
