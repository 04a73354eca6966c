/*
 * A serializable Message subclass holding one event record: time, event type and name, card, name,
 * text, zone, reader and unit numbers.
 */
using System;

namespace ClassLibrary
{
    [Serializable]
    public class Log : Message 
    {
        public int id { get; set; }
        public DateTime Time { get; set; }
        public int EventType { get; set; }
        public string EventName { get; set; }
        public string CardNr { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public int Zon { get; set; }
        public int Reader { get; set; }
        public int Fastighet { get; set; }
        public string FastighetNamn { get; set; }
        public byte CeNr { get; set; }
        public int CeIndex { get; set; }
        public byte UcNr { get; set; }
        public int UcIndex { get; set; }
        public int fltNiva { get; set; }
        public string fltLopNr { get; set; }

        /// <summary>
        /// Starts with the current time, empty strings and fltLopNr "0", so the string fields of a
        /// fresh record are not null when it is serialized or shown.
        /// </summary>
        public Log()
        {
            Time = DateTime.Now;
            CardNr = "";
            Name = "";
            Text = "";
            FastighetNamn = "";
            fltLopNr = "0";
        }  
    }
}
