/*
 * A serializable request holding a date and a lasarId number, with no base class.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class VideoRequestMessage
    {
        public DateTime date { get; set; }
        public int lasarId { get; set; }

        public VideoRequestMessage()
        {
        }
    }
}
