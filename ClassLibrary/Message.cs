using System;

namespace ClassLibrary
{
    /// <summary>
    /// Base of every object that is sent between the client and the server (see ByteConverter).
    /// </summary>
    [Serializable]
    public class Message
    {
        /// <summary>
        /// Event numbers (tblHandelseLog.fltHandelseNr) that the clients treat specially.
        /// </summary>
        public enum Types
        {
            Motsatt_samtidig_2 = 2,
            Sektion_tillagd_5 = 5,
            Lyckad_utloggning_6 = 6
        }
    }
}
