/*
 * Plugin module that adds three menu entries for configuring central units, central unit status
 * and zone status, and that makes sure the system database has the columns these features need
 * when it is constructed. The constructor first runs validDBFormat, which only reads the schema.
 * It calls updateDBFormat only when a column is missing, so the ALTER statements run only on
 * databases that lack them. Menu clicks arrive in theMenu_Click, which maps the clicked item to a
 * slot in the forms array and keeps at most one live window per slot as an MDI child of mainForm.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using ClassLibraryClient;
using System.Data.SqlClient;
using ClassLibrary;

namespace Central3000ConfigModule
{
    public class _Central3000ConfigModule : BasePlugin
    {
        public static bool createMenu = true;
        /// <summary>
        /// Three entry names passed to the base constructor through base(menyObjekt). The field is
        /// static because only static members can be used in that constructor initializer.
        /// </summary>
        private static string[] menyObjekt = {"Konfigurera_Centralapparater", "Status_Centralapparater", "Status_Zoner"};

        public bool isConnected;
        private string versionString = 
            "CentralConfigModule Version 1.1";

        public _Central3000ConfigModule()
            : base(menyObjekt)
        {
            // Four slots, of which theMenu_Click fills slots 0 to 2, one per window type. A null
            // or disposed slot means that window must be created again.
            forms = new Form[4];

            // The read-only check runs first, so a database that already has every column is never
            // altered. A failed update is shown to the user, but construction still finishes.
            if (!validDBFormat()) // Databasen behöver uppdateras
            {
                if (!updateDBFormat()) // Ett fel uppstod vid uppdatering av databasen.
                {
                    MessageBox.Show("Ett fel uppstod vid utökning av databasen!");
                }
            }

            // Three codes, the same count as the menu entries, handed to the base through
            // setOPCode after the schema step.
            string[] opCode = { "2", "2", "2" };
                                                               
            this.setOPCode(opCode);            
        }


        /// <summary>
        /// Both arguments are ignored, so the plugin is accepted for every property and security
        /// level.
        /// </summary>
        public override bool isValidPlugin(int fastighet, int secLevel)
        {
            return true;
        }

        /// <summary>
        /// Each branch compares the sender with one menu item and opens or reuses the window that
        /// belongs to that item's slot.
        /// </summary>
        public override void theMenu_Click(object sender, EventArgs e)
        {
            
            if (sender.Equals(theMenuItems[0])) // Konfigurera
            {
                // A closed modeless MDI child is disposed, so IsDisposed catches windows the user
                // has shut. A new form is then built, attached to mainForm and shown.
                if (forms[0] == null || forms[0].IsDisposed)
                {
                    forms[0] = new CentralForm();

                    forms[0].MdiParent = mainForm;
                    forms[0].WindowState = System.Windows.Forms.FormWindowState.Normal;
                    forms[0].Show();
                    forms[0].Activate();
                }
                // This runs for both new and existing windows, so a second click on the same entry
                // brings the open window forward instead of creating another.
                forms[0].Focus();
            }
            if (sender.Equals(theMenuItems[1])) // Status
            {
                if (forms[1] == null || forms[1].IsDisposed)
                {
                    forms[1] = new CE_UC_StatusForm();
                    forms[1].MdiParent = mainForm;
                    forms[1].WindowState = System.Windows.Forms.FormWindowState.Normal;
                    forms[1].Show();
                    forms[1].Activate();
                }
                forms[1].Focus();
            }
            if (sender.Equals(theMenuItems[2])) // Status
            {
                if (forms[2] == null || forms[2].IsDisposed)
                {
                    forms[2] = new ZonStatusForm();
                    forms[2].MdiParent = mainForm;
                    forms[2].WindowState = System.Windows.Forms.FormWindowState.Normal;
                    forms[2].Show();
                    forms[2].Activate();
                }
                forms[2].Focus();
            }
            
        }

        /// <summary>
        /// Tittar på databasen om alla nödvändiga uppdateringar är gjorda.
        /// </summary>
        /// <returns> true om alla nödvändiga ändringar är gjorda, annars false. </returns>
        private bool validDBFormat()
        {
            // The flag starts true and is only ever cleared, so one missing column among the eight
            // checked makes the result false. For example, if every column is present except
            // tblZon.fltPassivitetstid, the method returns false.
            bool fullGod = true;

            SqlConnection conn = null;

            try
            {
                conn = new SqlConnection(ClassLibrary.Settings.Instance.SqlSys);
                conn.Open();

                // COL_LENGTH returns NULL when the table or column does not exist, so the CASE
                // yields the int 1 or 0, which is why ExecuteScalar is cast to int.
                string queryAT1 = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblAutoTillk', 'fltIntervall') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandAT1 = new SqlCommand(queryAT1, conn);

                // A zero clears the flag, but the remaining checks still run on the same open
                // connection.
                if ((int)commandAT1.ExecuteScalar() == 0)
                {
                    fullGod = false;
                }

                string queryAT2 = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblAutoTillk', 'fltOnTid') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandAT2 = new SqlCommand(queryAT2, conn);

                if ((int)commandAT2.ExecuteScalar() == 0)
                {
                    fullGod = false;
                }

                string queryAT3 = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblAutoTillk', 'fltOffTid') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandAT3 = new SqlCommand(queryAT3, conn);

                if ((int)commandAT3.ExecuteScalar() == 0)
                {
                    fullGod = false;
                }

                string queryKL4 = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblCE', 'fltKlass4') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandKL4 = new SqlCommand(queryKL4, conn);

                if ((int)commandKL4.ExecuteScalar() == 0)
                {
                    fullGod = false;
                }

                string querySkarm = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblCE', 'fltSkarm') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandSkarm = new SqlCommand(querySkarm, conn);

                if ((int)commandSkarm.ExecuteScalar() == 0)
                {
                    fullGod = false;
                }

                string queryLCD = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblKort', 'fltLcdBeh') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandLCD = new SqlCommand(queryLCD, conn);

                if ((int)commandLCD.ExecuteScalar() == 0)
                {
                    fullGod = false;
                }

                string queryPT = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblZon', 'fltPassivitetstid') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandPT = new SqlCommand(queryPT, conn);

                if ((int)commandPT.ExecuteScalar() == 0)
                {
                    fullGod = false;
                }

                string queryRT = "SELECT CASE " +
                    " WHEN COL_LENGTH('tblSektionsInstallningar', 'fltRealtidsstatus') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandRt = new SqlCommand(queryRT, conn);

                if ((int)commandRt.ExecuteScalar() == 0)
                {
                    fullGod = false;
                }

            }
            catch (Exception ex)
            {
                // The error is only logged and not rethrown, so the constructor keeps running.
                ClassLibrary.DebugWrite.WriteLine("Central3000ConfigModule:validDBFormat() " + ex.Message);
            }
            finally
            {
                // conn stays null if creating the SqlConnection throws, which is why it is checked
                // before Close.
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return fullGod;
        }

        /// <summary>
        /// Försöker med SQL:queries att utöka databasen med de nödvändiga kolumnerna.
        /// </summary>
        /// <returns> true om utökningen lyckas, annars false. </returns>
        private bool updateDBFormat()
        {
            // Only the catch block clears this flag. Columns that are already present are skipped,
            // so true means every missing column was added without error.
            bool fullGod = true;
            SqlConnection conn = null;

            try
            {
                conn = new SqlConnection(ClassLibrary.Settings.Instance.SqlSys);
                conn.Open();


                // Each column is checked again right before its ALTER, so the method can run on a
                // partly updated database and adds only the columns that are missing.
                string queryAT1 = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblAutoTillk', 'fltIntervall') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandAT1 = new SqlCommand(queryAT1, conn);

                if ((int)commandAT1.ExecuteScalar() == 0)
                {
                    // The column is added as NULL, so existing rows need no default value.
                    SqlCommand addCommandAT1 = new SqlCommand("ALTER TABLE tblAutoTillk ADD fltIntervall smallint NULL", conn);
                    addCommandAT1.ExecuteNonQuery();
                }

                string queryAT2 = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblAutoTillk', 'fltOnTid') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandAT2 = new SqlCommand(queryAT2, conn);

                if ((int)commandAT2.ExecuteScalar() == 0)
                {
                    SqlCommand addCommandAT2 = new SqlCommand("ALTER TABLE tblAutoTillk ADD fltOnTid datetime NULL", conn);
                    addCommandAT2.ExecuteNonQuery();
                }

                string queryAT3 = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblAutoTillk', 'fltOffTid') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandAT3 = new SqlCommand(queryAT3, conn);

                if ((int)commandAT3.ExecuteScalar() == 0)
                {
                    SqlCommand addCommandAT3 = new SqlCommand("ALTER TABLE tblAutoTillk ADD fltOffTid DateTime NULL", conn);
                    addCommandAT3.ExecuteNonQuery();
                }

                string queryKL4 = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblCE', 'fltKlass4') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandKL4 = new SqlCommand(queryKL4, conn);

                if ((int)commandKL4.ExecuteScalar() == 0)
                {
                    SqlCommand addCommandKL4 = new SqlCommand("ALTER TABLE tblCE ADD fltKlass4 tinyint NULL", conn);
                    addCommandKL4.ExecuteNonQuery();
                }

                string querySkarm = "SELECT CASE " +
                                   " WHEN COL_LENGTH('tblCE', 'fltSkarm') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandSkarm = new SqlCommand(querySkarm, conn);

                if ((int)commandSkarm.ExecuteScalar() == 0)
                {
                    SqlCommand addCommandSkarm = new SqlCommand("ALTER TABLE tblCE ADD fltSkarm tinyint NULL", conn);
                    addCommandSkarm.ExecuteNonQuery();
                }

                string queryLCD = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblKort', 'fltLcdBeh') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandLCD = new SqlCommand(queryLCD, conn);

                if ((int)commandLCD.ExecuteScalar() == 0)
                {
                    SqlCommand addCommandLCD = new SqlCommand("ALTER TABLE tblKort ADD fltLcdBeh smallint NULL", conn);
                    addCommandLCD.ExecuteNonQuery();
                }

                string queryPT = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblZon', 'fltPassivitetstid') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandPT = new SqlCommand(queryPT, conn);

                if ((int)commandPT.ExecuteScalar() == 0)
                {
                    SqlCommand addCommandPT = new SqlCommand("ALTER TABLE tblZon ADD fltPassivitetsTid smallint NULL", conn);
                    addCommandPT.ExecuteNonQuery();
                }

                string queryRT = "SELECT CASE " +
                                    " WHEN COL_LENGTH('tblSektionsInstallningar', 'fltRealtidsstatus') IS NOT NULL THEN 1 ELSE 0 END AS isExists";

                SqlCommand commandRt = new SqlCommand(queryRT, conn);

                if ((int)commandRt.ExecuteScalar() == 0)
                {
                    SqlCommand addCommandRt = new SqlCommand("ALTER TABLE tblSektionsInstallningar ADD fltRealtidsstatus bit NULL", conn);
                    addCommandRt.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                ClassLibrary.DebugWrite.WriteLine("Central3000ConfigModule:updateDBFormat() " + ex.Message);
                // The first failing statement ends the sequence. Columns added before it stay in
                // place because no transaction wraps the ALTER statements, and a later start
                // retries only the rest.
                fullGod = false;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return fullGod;
        }
    }
}
