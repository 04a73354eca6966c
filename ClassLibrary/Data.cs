/*
 * Submits LINQ to SQL changes for two data contexts, each under its own static lock, so
 * submissions of the same context type through these methods run one at a time across threads.
 * After a first failure it resolves the recorded conflicts, keeping local values, and submits once
 * more. The LORMETRO version lets a second failure propagate, while the Log version swallows it,
 * so log submits return without throwing.
 */
using ClassLibrary.db;
using System.Data.SqlClient;
using System.Data.Linq;

namespace ClassLibrary
{
    public class Data
    {
        private static object _lockLORMETRO = new object();
        private static object _lockLog = new object();


        public static void Submit(LORMETRODataContext dc)
        {
            lock (_lockLORMETRO)
            {
                try
                {
                    // ContinueOnConflict attempts every change and collects all conflicts in
                    // ChangeConflicts, which the catch block then resolves in one call.
                    dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch
                {
                    dc.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                    dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
            }
        }
        public static void Submit(LogDataContext dc)
        {
            lock (_lockLog) 
            {
                try
                {
                    dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch
                {
                    try
                    {
                        dc.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                        dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                    catch { }
                }
            }
        }
    }
}
