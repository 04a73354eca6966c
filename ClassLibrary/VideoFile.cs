/*
 * A serializable holder for a file name, a byte block and an offset.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class VideoFile
    {
        public string filename { get; set; }
        public byte[] data { get; set; }
        public int offset { get; set; }
    }
}
