/*
 * A serializable Message subclass holding a connection and error state for one id. It can be
 * filled through its properties or through the three-argument constructor.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class CentralConnectionStatus : Message
    {
        public int id { get; set; }
        public bool isConnected { get; set; }
        public bool isError { get; set; }

        public CentralConnectionStatus()
        {
        }
        public CentralConnectionStatus(int id, bool isConnected, bool isError)
        {
            this.id = id;
            this.isConnected = isConnected;
            this.isError = isError;
        }
    }
}
