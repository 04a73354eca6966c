/*
 * Serializes database submits. Each data context type has its own static lock, so concurrent
 * submits through the same kind of context run one at a time. A submit carries on past conflicts;
 * if it throws, pending conflicts are resolved in favour of local changes and the submit is
 * retried once, and a second failure reaches the caller.
 */
using ClassLibrary.db;
using System.Data.Linq;

namespace Central3000ConfigModule
{
    public class Data
    {
        static object _lockLORMETRO = new object();
        static object _lockLog = new object();
        static object _lockVisitor = new object();
        static object _lockCamera = new object();

        public static void Submit(LORMETRODataContext dc)
        {

            lock (_lockLORMETRO)
            {
                try
                {
                    dc.SubmitChanges(ConflictMode.ContinueOnConflict);

                    // This should normally never happen, but databases can be corrupt for several reasons
                }
                catch
                {
                    // KeepChanges keeps this context's edited values and refreshes the other
                    // members from the database before the retry.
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

                    // This should normally never happen, but databases can be corrupt for several reasons
                }
                catch
                {
                    dc.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                    dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
            }
        }



    }
}
