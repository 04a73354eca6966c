/*
 * Writes event-log rows through a LINQ to SQL context. Every overload funnels into the
 * six-argument InsertLog. The InsertOpLog variants use the current operator's Akronym as the name.
 */
using System;

namespace ClassLibraryClient
{
    public class LogHandler
    {
        /// <summary>
        /// A call with only a type binds here, not to the overload with optional zone and reader.
        /// </summary>
        public static void InsertOpLog(Int16 type)
        {
            InsertLog(type, "", ClientSettings.Instance.CurrentUser.CurrentOperator.Akronym, "", 0, 0);
        }

        public static void InsertOpLog(Int16 type, Int16 zone = 0, Int16 reader = 0)
        {
            InsertLog(type, "", ClientSettings.Instance.CurrentUser.CurrentOperator.Akronym, "", zone, reader);
        }

        public static void InsertOpLog(Int16 type, string text)
        {
            InsertLog(type, "", ClientSettings.Instance.CurrentUser.CurrentOperator.Akronym, text, 0, 0);
        }

        /// <summary>
        /// The byte zone widens to int.
        /// </summary>
        public static void InsertOpLog(Int16 type, string text, string card, byte zone, Int16 reader)
        {
            InsertLog(type, card, ClientSettings.Instance.CurrentUser.CurrentOperator.Akronym, text, zone, reader);
        }
        
        public static void InsertLog(ClassLibrary.Log log)
        {
            InsertLog(log.EventType, log.CardNr, log.Name, log.Text, log.Zon, log.Reader);
        }

        public static void InsertLog(int type, string name, string text)
        {
            InsertLog(type, "", name, text, 0, 0);
        }

        /// <summary>
        /// Each call opens and disposes its own context and submits one row. CurrentUser and its
        /// CurrentEstate must be set, because the estate fields are read from them.
        /// </summary>
        public static void InsertLog(int type, string card, string name, string text, int zon, int reader)
        {
            using (ClassLibrary.db.LogDataContext log = new ClassLibrary.db.LogDataContext(ClassLibrary.Settings.Instance.SqlLog))
            {
                ClassLibrary.db.tblHandelseLog inlagg = new ClassLibrary.db.tblHandelseLog();
                // Local time, not UTC.
                inlagg.fltTid = DateTime.Now;
                inlagg.fltHandelseNr = type;
                inlagg.fltKortNr = card;
                inlagg.fltNamn = name;
                inlagg.fltText = text;
                inlagg.fltZon = zon;
                inlagg.fltLasare = reader;
                // Always written as "0".
                inlagg.fltLopNr = "0";
                inlagg.fltFastighet = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                inlagg.fltFastighetNamn = ClientSettings.Instance.CurrentUser.CurrentEstate.Name;
                log.tblHandelseLogs.InsertOnSubmit(inlagg);
                ClassLibrary.Data.Submit(log);
            }
        }
    }
}
