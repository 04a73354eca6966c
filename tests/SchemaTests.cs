/*
 * Checks three things: that the schema update builds the whole database from a bare state and can
 * run again, that the seeded operator matches the settings, and that a logged operator event joins
 * to its event type.
 */
using System;
using System.Linq;
using ClassLibrary;
using ClassLibrary.db;
using Xunit;

namespace TORRORO.Tests
{
    public class SchemaTests
    {
        [Fact]
        public void UpdateDatabaseCompletesTheScriptsSchemaAndRunsAgain()
        {
            // Reset(false) leaves tblMap missing, which the read below proves by throwing.
            StandIns.Reset(false);
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                Assert.ThrowsAny<Exception>(() => db.GetTable<tblMap>().FirstOrDefault());

            UpdateDatabase.updateDatabase();
            // The second run must find every table and column already present and pass without
            // throwing.
            UpdateDatabase.updateDatabase();

            // Each mapped table is read with all its mapped columns, so a table or column that a step failed to add fails.
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                foreach (var table in db.Mapping.GetTables())
                    db.GetTable(table.RowType.Type).Cast<object>().FirstOrDefault();
            using (var log = new LogDataContext(Settings.Instance.SqlLog))
                log.tblHandelseLogs.FirstOrDefault();
        }

        [Fact]
        public void SeededOperatorHasEveryRightAndTheReadmePassword()
        {
            StandIns.Ensure();
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblOperator op = db.tblOperators.Single(o => o.fltAkronym == StandIns.OperatorName);
                // The password is encrypted with the row's time_stamp as key, so it decrypts with
                // the same value.
                Assert.Equal(StandIns.OperatorPassword, Cryptography.decrypt(op.fltLosenord, op.time_stamp.ToString()));
                // 511 is 0x1FF, all nine low bits set.
                Assert.Equal(511, op.fltSecLev);
                Assert.Single(db.tblOperatorBehFastighets.Where(b => b.fltOperator == op.id));
            }
        }

        [Fact]
        public void LoggedOperatorEventFindsItsTypeAsRapportFormJoinsIt()
        {
            StandIns.Login();
            // Event 6 is stored with the text "ny", which the join then finds by matching
            // fltHandelseNr against the type ids.
            ClassLibraryClient.LogHandler.InsertOpLog(6, "ny", "", 0, 0);
            using (var log = new LogDataContext(Settings.Instance.SqlLog))
                Assert.Equal("Lyckad utloggning", log.tblHandelseLogs.Where(l => l.fltText == "ny")
                    .Join(log.tblHandelseTyps, l => l.fltHandelseNr, typ => typ.id, (l, typ) => typ.fltBeskrivning).Single());
        }
    }
}
