/*
 * Sets up the graphics module so the menu can open its windows. The constructor checks each table
 * and column it needs by running a query against it, and when that query throws it creates the
 * table or adds the column. It does this first in the module database and then in the system
 * database. Menu clicks open one of two cached GraphicsForm windows inside the main MDI window.
 * isValidPlugin decides from a security bit mask whether the plugin is offered at all.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassLibraryClient;
using ClassLibrary;
using System.Data.SqlClient;
using ClassLibrary.db;




namespace GraphicsModule
{
    #region Komponent klass

    public class GraphicsMod : BasePlugin
    {
        public static bool createMenu = true;

        public static string title = "Grafik";

        /// <summary>
        /// One slot per menu entry: slot 0 for the first menu item, slot 1 for the second. The
        /// array is static, so every GraphicsMod instance shares these windows.
        /// </summary>
        public static Form[] forms = new Form[2]; // för de olika 

        /// <summary>
        /// Each probe treats any exception as "missing". If the query failed for another reason,
        /// the CREATE or ALTER still runs, and its own exception leaves the constructor.
        /// </summary>
        public GraphicsMod()
            : base(new string[] { "Status_Grafik", "Konfigurera_Redigera Grafik" })
        {
            using (var db = new GraphicsDataContext(Settings.Instance.SqlModul))
            {
                try
                {
                    // The query's rows are discarded; only whether it throws matters.
                    db.ExecuteCommand("SELECT * FROM tblGPlan");
                }
                catch (Exception) // skapa tabeller
                {
                    db.ExecuteCommand("CREATE TABLE tblGPlan (id int NOT NULL IDENTITY(1,1),fltFastighet int NOT NULL,fltBild varbinary(MAX) NOT NULL,fltNamn nvarchar(50) NOT NULL,PRIMARY KEY (id))");
                }

                try
                {
                    db.ExecuteCommand("SELECT * FROM tblGLasare");
                }
                catch (Exception) // skapa tabeller
                {
                    db.ExecuteCommand("CREATE TABLE tblGLasare (id int NOT NULL IDENTITY(1,1),fltStatus int NOT NULL,fltLasare int NOT NULL,fltGPlan int NOT NULL,x int NOT NULL,y int NOT NULL,fltGSymbol int NOT NULL,PRIMARY KEY (id))");
                }

                try
                {
                    db.ExecuteCommand("SELECT * FROM tblGSektioner");
                }
                catch (Exception) // skapa tabeller
                {
                    db.ExecuteCommand("CREATE TABLE tblGSektioner (id int NOT NULL IDENTITY(1,1),fltStatus int NOT NULL,fltSektion int NOT NULL,fltGPlan int NOT NULL,x int NOT NULL,y int NOT NULL,fltGSymbol int NOT NULL,PRIMARY KEY (id))");
                }

                try
                {
                    db.ExecuteCommand("SELECT * FROM tblGZoner");
                }
                catch (Exception) // skapa tabeller
                {
                    db.ExecuteCommand("CREATE TABLE tblGZoner (id int NOT NULL IDENTITY(1,1),fltStatus int NOT NULL,fltZon int NOT NULL,fltGPlan int NOT NULL,PRIMARY KEY (id))");
                }

                try
                {
                    db.ExecuteCommand("SELECT * FROM tblZonePoints");
                }
                catch (Exception) // skapa tabeller
                {
                    db.ExecuteCommand("CREATE TABLE tblZonePoints (id int NOT NULL IDENTITY(1,1),fltGZon int NOT NULL,x int NOT NULL,y int NOT NULL,PRIMARY KEY (id))");
                }

                try
                {
                    // This probes a column rather than a table. The tblGSektioner CREATE above has
                    // no fltRotation, so a freshly created table also gets the column here.
                    db.ExecuteCommand("SELECT fltRotation FROM tblGSektioner");
                }
                catch (Exception)
                {
                    db.ExecuteCommand("ALTER TABLE tblGSektioner ADD fltRotation int default 0");
                    // The default only fills rows inserted later, so this UPDATE sets rows that
                    // already exist to 0.
                    db.ExecuteCommand("UPDATE tblGSektioner set fltRotation=0");
                }

            }
            // This uses the system database (SqlSys), not the module database (SqlModul) used
            // above.
            using (var LORMETRODb = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                try
                {
                    LORMETRODb.ExecuteCommand("SELECT fltEnabled FROM tblSektion");
                }
                catch (Exception)
                {
                    LORMETRODb.ExecuteCommand("ALTER TABLE tblSektion ADD fltEnabled bit default 0");
                }
            }
        }

        /// <summary>
        /// Only bit value 4 of secLevel counts, and fastighet is ignored. For example, secLevel 5
        /// (binary 101) passes, while 3 (011) fails.
        /// </summary>
        public override bool isValidPlugin(int fastighet, int secLevel)
        {
            if ((secLevel & 4) != 0)
                return true;
            return false;
        }

        /// <summary>
        /// Builds a fresh form each call, independent of the cached forms array.
        /// </summary>
        public Form getForm()
        {
            return new GraphicsForm(false);
        }

        public override void theMenu_Click(object sender, EventArgs e)
        {
            // The clicked item is matched by its displayed Text. A sender matching neither entry
            // does nothing.
            if ((sender as MenuItem).Text == theMenuItems[0].Text) // Status Graphics
            {
                // A new window is built only when the slot is empty or its window has been closed
                // and disposed. Otherwise the existing window is shown and focused again.
                if (forms[0] == null || forms[0].IsDisposed)
                {
                    forms[0] = new GraphicsForm(false);
                    forms[0].MdiParent = mainForm;
                    forms[0].WindowState = FormWindowState.Normal;
                }
                forms[0].Show();
                forms[0].Focus();
            }
            else if ((sender as MenuItem).Text == theMenuItems[1].Text)
            {
                if (forms[1] == null || forms[1].IsDisposed)
                {
                    forms[1] = new GraphicsForm(true);
                    forms[1].MdiParent = mainForm;
                    forms[1].WindowState = FormWindowState.Normal;
                }
                forms[1].Show();
                forms[1].Focus();
            }
        }
    #endregion
    }

    /// <summary>
    /// Holds one of two record shapes, chosen by the constructor. The private log flag remembers
    /// which shape was built.
    /// </summary>
    public class lista 
    {
        public string namn;
        public string kortnr;
        public DateTime datum;
        public bool fltLasup;
        public bool fltLarmTillKoppling;
        public bool fltLarmFranKoppling;
        public string beh;
        bool log;

        public lista(string namn, string kortnr, DateTime datum)
        {
            this.namn = namn;
            this.kortnr = kortnr;
            this.datum = datum;
            log = true;
        }

        public lista(string namn, string kortnr, string beh)
        {
            this.namn = namn;
            this.kortnr = kortnr;
            this.beh = beh;
            log = false;

        }

        /// <summary>
        /// Returns true for the DateTime constructor and false for the beh constructor. Fields
        /// belonging to the other shape keep their defaults, for example datum stays
        /// DateTime.MinValue.
        /// </summary>
        public bool getType()
        {
            return log;
        }
    }
}
