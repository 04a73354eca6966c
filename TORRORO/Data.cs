/*
 * Fills a sortable binding list of filtered log rows by running caller-supplied SQL against the
 * log database, adding only rows not already present. Each new row goes ahead of the first row not
 * later than it, keeping a descending fltTid order. The query text is kept so it can be rerun
 * without arguments. Data serializes change submission with one lock per data context type and
 * retries once after conflicts.
 */
using ClassLibrary.db;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace TORRORO
{
    #region DataHolder

    public class DataHolder : ClassLibrary.MySortableBindingList<FilterLogForm.FilteredLog> 
    {
        private System.Threading.Timer theTimer;
        
        /// <summary>
        /// Raw result of the last query, replaced on each getData call. Rows already in the list
        /// are skipped, not removed.
        /// </summary>
        public List<FilterLogForm.FilteredLog> log;
        string sqlquery;//Forsta sql querie fran filter dialog

        #region inititeration

        public DataHolder()
            : base()
        {
            log = new List<FilterLogForm.FilteredLog>();

            for (int i = 0; i < log.Count; i++)
            {
                if (!Items.Contains(log[i]))
                {
                    Add(log[i]);
                }
            }
        }

        public DataHolder(IList<FilterLogForm.FilteredLog> list)
            : base(list)
        {
        }

        /// <summary>
        /// Matches on eleven fields rather than object identity, so a row fetched again by a later
        /// query counts as present. Each call scans the whole list.
        /// </summary>
        public bool Contains(FilterLogForm.FilteredLog item)
        {
            if (Count == 0)
                return false;
            else
            {
                for (int c = 0; c < Items.Count; c++)
                    if (this.Items[c].fltBeskrivning == item.fltBeskrivning)
                        if (this.Items[c].fltCE == item.fltCE)
                            if (this.Items[c].fltFastighetNamn == item.fltFastighetNamn)
                                if (this.Items[c].handelseNr == item.handelseNr)
                                    if (this.Items[c].fltKortNr == item.fltKortNr)
                                        if (this.Items[c].fltLasare == item.fltLasare)
                                            if(this.Items[c].fltNamn == item.fltNamn)
                                                if(this.Items[c].fltNiva == item.fltNiva)
                                                    if(this.Items[c].fltText == item.fltText)
                                                        if(this.Items[c].fltTid == item.fltTid)
                                                            if(this.Items[c].fltZon == item.fltZon)
                                                                return true;
                return false;
            }
        }

        #endregion

        #region dataLink

        public int getData(string filter)
        {
            sqlquery = filter;
            int nr = 0;

            using (LogDataContext dclog = new LogDataContext(ClassLibrary.Settings.Instance.SqlLog))
            {
                // ExecuteQuery runs the filter text as raw SQL. The rows are sorted oldest first
                // before merging, and the return value counts only rows actually added.
                log = new List<FilterLogForm.FilteredLog>( dclog.ExecuteQuery<FilterLogForm.FilteredLog>(filter).OrderBy(l => l.fltTid).ToArray());

                //Add all the query data to the list
                for (int i = 0; i < log.Count; i++)
                {
                    if (!Contains(log[i]))
                    {
                        int x = 0;
                        // Moves past every row later than the new one. Example: for times 10:05,
                        // 10:03, 10:01 and a new 10:02, x passes two rows and the new row is
                        // inserted at index 2.
                        while (x < Items.Count && Items[x].fltTid.CompareTo(log[i].fltTid) > 0)
                        {
                            x++;                            
                        }
                        Insert(x, log[i]);
                        nr++;
                    }
                }
            }
            return nr;
        }

        /// <summary>
        /// Reruns the query stored by the last getData(string) call, so that call must come first.
        /// </summary>
        public void getData()
        {
            getData(sqlquery);
        }

        #endregion

        #region Update Timer
        /// <summary>
        /// Starts the update timer for this list. ms is in milliseconds
        /// </summary> 
        public void startUpdateTimer(long ms)
        {
            // Disposing the earlier timer stops its callbacks, so only one timer drives this list.
            if (theTimer != null)
                theTimer.Dispose();

            theTimer = new System.Threading.Timer(new System.Threading.TimerCallback(timer_update_list));
            // The first callback fires after ms and then every ms, on a thread-pool thread.
            theTimer.Change(ms, ms);
        }

        private void timer_update_list(object state)
        {
        }
        #endregion 
    }


    #endregion
    public class Data
    {
        /// <summary>
        /// Submits to the same database are serialized, while submits to different ones may run at
        /// once.
        /// </summary>
        private static object _lockLORMETRO = new object();
        private static object _lockLog = new object();

        private static object _lockVisitor = new object();
        private static object _lockCamera = new object();

        public static void Submit(LORMETRODataContext dc)
        {
            lock (_lockLORMETRO)
            {
                try
                {
                    dc.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                }
                catch
                {
                    // KeepChanges keeps this context's values over the database's for conflicting
                    // members before the retry. A second failure propagates to the caller.
                    dc.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
                    dc.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                }
            }
        }

        public static void Submit(LogDataContext dc)
        {
            lock (_lockLog)
            {
                try
                {
                    dc.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                }
                catch 
                {
                    dc.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
                    dc.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                }
            }
        }
    }
}
