/*
 * Brings two SQL Server databases up to the schema the rest of the program expects by adding
 * missing columns and creating missing tables. Each step first runs a probing SELECT on the column
 * or table. If that SELECT throws, the catch treats the column or table as absent and issues the
 * ALTER TABLE or CREATE TABLE, usually logging the change through DebugWrite. Steps run in a fixed
 * order over one data context for the system database, then a second context for the log database,
 * so a table is created only after the tables its foreign keys reference. A column that already
 * exists makes its probe succeed, so that step changes nothing on a later run.
 */
using System;
using System.Linq;

namespace ClassLibrary
{
    public class UpdateDatabase
    {
        /// <summary>
        /// Takes no input and returns nothing, so callers learn of a failure only through the
        /// rethrown exception. The catch blocks accept any exception, not only a missing-column
        /// error, so a probe that fails for another reason also leads to the ALTER. If that ALTER
        /// throws, the run stops there with all earlier steps already applied, since each
        /// ExecuteCommand runs on its own with no transaction around them.
        /// </summary>
        public static void updateDatabase()
        {
            // Any exception that escapes a step lands in the outer catch, ends the whole run and
            // skips the log database, and is then rethrown to the caller.
            try
            {
                // Every step inside this block runs against the database named by
                // Settings.Instance.SqlSys. Disposing the context at the end of the block closes
                // it before the log database is touched.
                using (var db = new db.LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    try
                    {
                        //Lägger till i tblSektion
                        db.ExecuteCommand("SELECT fltEnabled FROM tblSektion");
                    }
                    catch (Exception)
                    {
                        // The column is added nullable with no default, so existing rows get NULL
                        // in fltEnabled.
                        db.ExecuteCommand("ALTER TABLE tblSektion ADD fltEnabled bit");
                        DebugWrite.WriteLine("Lägger till fltEnabled i tblSektion");
                    }
                    try
                    {
                        //Lägger till i tblSektion
                        db.ExecuteCommand("SELECT fltLarmNetID FROM tblSektion");
                    }
                    catch (Exception)
                    {
                        // A char(4) column pads shorter values with spaces to four characters.
                        db.ExecuteCommand("ALTER TABLE tblSektion ADD fltLarmNetID char(4)");
                        DebugWrite.WriteLine("Lägger till fltLarmNetID i tblSektion");
                    }
                    try
                    {
                        //Lägger till i tblSektion
                        db.ExecuteCommand("SELECT fltAktiv FROM tblSektion");
                    }
                    catch (Exception)
                    {
                        // These three statements must run in this order. Adding the column leaves
                        // every existing row NULL, the UPDATE fills them with 0, and only then can
                        // the column be made NOT NULL, which would fail while any NULL remained.
                        db.ExecuteCommand("ALTER TABLE tblSektion ADD fltAktiv bit");
                        DebugWrite.WriteLine("Lägger till fltAktiv i tblSektion");
                        db.ExecuteCommand("UPDATE tblSektion set fltAktiv = 0");

                        db.ExecuteCommand("ALTER TABLE tblSektion ALTER COLUMN fltAktiv bit not null");
                    }

                    try
                    {
                        //Lägger till i tblLasare
                        db.ExecuteCommand("SELECT fltHarMifare FROM tblLasare");
                    }
                    catch (Exception)
                    {
                        // Follows the same add, backfill and tighten sequence as fltAktiv, but the
                        // backfill value comes from tblFastighet rather than a constant.
                        db.ExecuteCommand("ALTER TABLE tblLasare ADD fltHarMifare bit");
                        DebugWrite.WriteLine("Lägger till fltHarMifare i tblLasare");
                        // Takes whatever row FirstOrDefault returns, with no ordering. If
                        // tblFastighet has no rows, fastighet is null and the value falls to 0.
                        var fastighet = db.tblFastighets.FirstOrDefault();
                        int harMifare = fastighet != null && fastighet.fltHarMifare ? 1 : 0;
                        // For example, if the first row has fltHarMifare true, harMifare is 1 and
                        // the command is "UPDATE tblLasare set fltHarMifare =1", which sets every
                        // reader row to the same value.
                        db.ExecuteCommand("UPDATE tblLasare set fltHarMifare =" + harMifare);
                        db.ExecuteCommand("ALTER TABLE tblLasare ALTER COLUMN fltHarMifare bit not null");
                    }
                    try
                    {
                        //Lägger till i tblLasare
                        db.ExecuteCommand("SELECT fltDorrmiljoAktiv FROM tblLasare");
                    }
                    catch (Exception)
                    {
                        // Adding the column as NOT NULL with DEFAULT 0 in one statement makes SQL
                        // Server fill existing rows with 0, so no separate UPDATE is needed here,
                        // unlike for fltAktiv.
                        db.ExecuteCommand("ALTER TABLE tblLasare ADD fltDorrmiljoAktiv bit NOT NULL DEFAULT 0");
                        DebugWrite.WriteLine("Lägger till fltDorrmiljoAktiv i tblLasare");
                    }
                    try
                    {
                        //Lägger till i tblZon
                        db.ExecuteCommand("SELECT fltStatus FROM tblZon");
                    }
                    catch (Exception)
                    {
                        // Uses the same three-step sequence, leaving every existing zone at status
                        // 0 before the column becomes NOT NULL.
                        db.ExecuteCommand("ALTER TABLE tblZon ADD fltStatus tinyint");
                        DebugWrite.WriteLine("Lägger till fltStatus i tblZon");
                        db.ExecuteCommand("UPDATE tblZon set fltStatus = 0");

                        db.ExecuteCommand("ALTER TABLE tblZon ALTER COLUMN fltStatus tinyint not null");
                    }
                    try
                    {
                        //Lägger till i tblLasare
                        db.ExecuteCommand("SELECT fltSlavLasare FROM tblLasare");
                    }
                    catch (Exception)
                    {
                        db.ExecuteCommand("ALTER TABLE tblLasare ADD fltSlavLasare tinyint NOT NULL DEFAULT 0");
                        DebugWrite.WriteLine("Lägger till fltSlavLasare i tblLasare");
                    }
                    try
                    {
                        //Lägger till i tblSektionsInstallningar
                        db.ExecuteCommand("SELECT fltRealtidsstatus FROM tblSektionsInstallningar");
                    }
                    catch (Exception)
                    {
                        // Uses the same three-step sequence, so existing rows end with
                        // fltRealtidsstatus 0 and the column becomes NOT NULL.
                        db.ExecuteCommand("ALTER TABLE tblSektionsInstallningar ADD fltRealtidsstatus bit");
                        DebugWrite.WriteLine("Lägger till fltRealtidsstatus i tblSektionsInstallningar");
                        db.ExecuteCommand("UPDATE tblSektionsInstallningar set fltRealtidsstatus = 0");

                        db.ExecuteCommand("ALTER TABLE tblSektionsInstallningar ALTER COLUMN fltRealtidsstatus bit not null");
                    }

                    try
                    {
                        // SELECT * serves only as an existence test for the table; the rows it
                        // returns are not read.
                        db.ExecuteCommand("SELECT * FROM tblMap");
                    }
                    catch (Exception)
                    {
                        // tblMap references tblUC, and tblMapBeh below references tblMap, so this
                        // table must be created first.
                        db.ExecuteCommand("CREATE TABLE tblMap (id int NOT NULL IDENTITY(1,1),fltUC int REFERENCES tblUC(id),fltZonMask VARBINARY(16) NOT NULL,fltCanId tinyint NOT NULL,PRIMARY KEY (id))");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT * FROM tblMapBeh");
                    }
                    catch (Exception)
                    {
                        // Each row links a tblKort row to a tblMap row with a one-byte fltBeh. The
                        // key is the identity id, so the same card and map pair can appear more
                        // than once.
                        db.ExecuteCommand("CREATE TABLE tblMapBeh (id int NOT NULL IDENTITY(1,1),fltKort int REFERENCES tblKort(id),fltMap int REFERENCES tblMap(id),fltBeh tinyint NOT NULL,PRIMARY KEY (id))");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT * FROM tblUtDataFel");
                    }
                    catch (Exception)
                    {
                        // ON DELETE CASCADE removes the matching tblUtdataFel rows when their
                        // tblCE row is deleted.
                        db.ExecuteCommand(
                            "CREATE TABLE tblUtdataFel (id int NOT NULL IDENTITY(1,1),fltSkapad datetime NOT NULL,fltData varbinary(MAX) NOT NULL,fltCE int NOT NULL,fltChecksumma tinyint NOT NULL,fltText varchar(MAX) NULL,fltAntalForsok smallint NOT NULL,fltVantasSvar bit NOT NULL,fltKolliID varchar(50),PRIMARY KEY (id),FOREIGN KEY (fltCE) REFERENCES tblCE(id) ON DELETE CASCADE)");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltBatStatus FROM tblCE");
                    }
                    catch (Exception)
                    {
                        db.ExecuteCommand("ALTER TABLE tblCE ADD fltBatStatus tinyint");
                        DebugWrite.WriteLine("Lägger till fltBatStatus i tblCE");
                    }
                    try
                    {
                        // A bare catch behaves here like catch (Exception).
                        db.ExecuteCommand("SELECT fltVersion FROM tblUC");
                    }
                    catch 
                    {
                        // The column is nullable and the statement has no WITH VALUES, so SQL
                        // Server leaves existing rows NULL. Only rows inserted later without a
                        // value get '0.0.0'.
                        db.ExecuteCommand("ALTER TABLE tblUC ADD fltVersion char(15)  DEFAULT '0.0.0' ");
                        DebugWrite.WriteLine("Lägger till fltVersion i tblUC");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltSenasteVersionSvar FROM tblUC");
                    }
                    catch
                    {
                        db.ExecuteCommand("ALTER TABLE tblUC ADD fltSenasteVersionSvar datetime");
                        DebugWrite.WriteLine("Lägger till fltSenasteVersionSvar i tblUC");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltVersion FROM tblCE");
                    }
                    catch
                    {
                        // Same as fltVersion on tblUC: existing CE rows stay NULL and later
                        // inserts get '0.0.0'.
                        db.ExecuteCommand("ALTER TABLE tblCE ADD fltVersion char(15) DEFAULT '0.0.0' ");
                        DebugWrite.WriteLine("Lägger till fltVersion i tblCE");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltUseRandomChecksum FROM tblCE");
                    }
                    catch
                    {
                        // Likewise, existing rows stay NULL and only later inserts default to 0.
                        db.ExecuteCommand("ALTER TABLE tblCE ADD fltUseRandomChecksum bit DEFAULT 0");
                        DebugWrite.WriteLine("Lägger till fltUseRandomChecksum i tblCE");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltSakStatus FROM tblCE");
                    }
                    catch (Exception)
                    {
                        db.ExecuteCommand("ALTER TABLE tblCE ADD fltSakStatus tinyint");
                        DebugWrite.WriteLine("Lägger till fltSakStatus i tblCE");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltSystemStatus FROM tblCE");
                    }
                    catch (Exception)
                    {
                        db.ExecuteCommand("ALTER TABLE tblCE ADD fltSystemStatus tinyint");
                        DebugWrite.WriteLine("Lägger till fltSystemStatus i tblCE");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltBatProcent FROM tblCE");
                    }
                    catch (Exception)
                    {
                        db.ExecuteCommand("ALTER TABLE tblCE ADD fltBatProcent tinyint");
                        DebugWrite.WriteLine("Lägger till fltBatProcent i tblCE");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltDelayOff FROM tblSektionsInstallningar");
                    }
                    catch (Exception)
                    {
                        db.ExecuteCommand("ALTER TABLE tblSektionsInstallningar ADD fltDelayOff int");
                        DebugWrite.WriteLine("Lägger till fltDelayOff i tblSektionsInstallningar");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltTimeForReset FROM tblSektionsInstallningar");
                    }
                    catch (Exception)
                    {
                        db.ExecuteCommand("ALTER TABLE tblSektionsInstallningar ADD fltTimeForReset DateTime");
                        DebugWrite.WriteLine("Lägger till fltTimeForReset i tblSektionsInstallningar");
                    }
                    try
                    {
                        // The outer try has an empty catch that swallows a failure of the ALTER,
                        // so unlike the other steps this one cannot stop the run.
                        try
                        {
                            db.ExecuteCommand("SELECT fltSendDateLock FROM tblKort");
                        }
                        catch (Exception)
                        {
                            db.ExecuteCommand("ALTER TABLE tblKort ADD fltSentDateLock bit");
                            DebugWrite.WriteLine("Lägger till fltSentDateLock i tblKort");
                        }
                    }
                    catch (Exception) { }

                    try
                    {
                        // Uses the same guarded pattern: a failure of this ALTER is ignored and
                        // the run continues.
                        try
                        {
                            db.ExecuteCommand("SELECT fltSentDateUnlock FROM tblKort");
                        }
                        catch (Exception)
                        {
                            db.ExecuteCommand("ALTER TABLE tblKort ADD fltSentDateUnlock bit");
                            DebugWrite.WriteLine("Lägger till fltSentDateUnock i tblKort");
                        }
                    }
                    catch (Exception) { }


                    try
                    {
                        db.ExecuteCommand("SELECT * FROM tblUppringare");
                    }
                    catch (Exception)
                    {
                        // References tblCE, so tblCE must already exist. Because fltCE is
                        // nullable, a row can exist without a CE.
                        db.ExecuteCommand(
                            "CREATE TABLE tblUppringare (id int NOT NULL IDENTITY(1,1),fltAktiv bit NOT NULL,fltTyp int NOT NULL,fltAnlaggningsId nvarchar(50) NOT NULL,fltMode int NOT NULL,fltAntalForsok int NOT NULL,fltCE int REFERENCES tblCE(id),PRIMARY KEY (id))");
                    }

                    try
                    {
                        db.ExecuteCommand("SELECT * FROM tblUppringarKod");
                    }
                    catch
                    {
                        // fltUppringare is a plain int with no foreign key, so the database does
                        // not tie these rows to tblUppringare.
                        db.ExecuteCommand("CREATE TABLE tblUppringarKod (id int NOT NULL IDENTITY(1,1),fltKod nchar(10) NOT NULL,fltAktiv bit NOT NULL,fltBeskrivning nvarchar(50) NOT NULL,fltFunktion tinyint NOT NULL, fltUppringare int NOT NULL,fltNr int NOT NULL,PRIMARY KEY (id))");
                    }

                    try
                    {
                        // Only a tblUppringarKod that exists without fltAktiv reaches the ALTER; a
                        // table just made by the CREATE above already has that column.
                        db.ExecuteCommand("SELECT fltAktiv FROM tblUppringarKod");
                    }
                    catch
                    {
                        // NOT NULL DEFAULT 0 fills existing rows with 0 in the same statement.
                        db.ExecuteCommand("ALTER TABLE tblUppringarKod ADD fltAktiv bit NOT NULL DEFAULT 0");
                        DebugWrite.WriteLine("Lägger till fltAktiv i tblUppringarKod");
                    }

                    try
                    {
                        db.ExecuteCommand("SELECT * FROM tblUppringarNr");
                    }
                    catch
                    {
                        db.ExecuteCommand("CREATE TABLE tblUppringarNr (id int NOT NULL IDENTITY(1,1),fltNummer nvarchar(50) NOT NULL,fltUppringare int NOT NULL,PRIMARY KEY (id))");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT * FROM tblKortPosLasare");
                    }
                    catch (Exception)
                    {
                        // Deleting a card cascades to its rows here. A tblLasare row that still
                        // has rows here cannot be deleted, because that foreign key has no
                        // cascade.
                        db.ExecuteCommand(
                            "CREATE TABLE tblKortPosLasare (id int NOT NULL IDENTITY(1,1),fltKort int  NOT NULL,fltLasare int NOT NULL,fltKortPosition smallint NOT NULL,PRIMARY KEY (id),FOREIGN KEY (fltKort) REFERENCES tblKort(Id) ON DELETE CASCADE,FOREIGN KEY (fltLasare) REFERENCES tblLasare(id))");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltPersonnr FROM tblPerson");
                    }
                    catch (Exception)
                    {
                        db.ExecuteCommand("ALTER TABLE tblPerson ADD fltPersonnr char(13)");
                        DebugWrite.WriteLine("Lägger till fltPersonnr i tblPerson");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltMasterZonMask FROM tblZon");
                    }
                    catch (Exception)
                    {
                        // The column stays nullable. The UPDATE right after it sets existing zones
                        // to 16 zero bytes, which matches the VARBINARY(16) width.
                        db.ExecuteCommand("ALTER TABLE tblZon ADD fltMasterZonMask VARBINARY(16)");
                        db.ExecuteCommand("UPDATE tblZon set fltMasterZonMask = 0x00000000000000000000000000000000");
                        DebugWrite.WriteLine("Lägger till fltMasterZonMask i tblZon");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT fltMasterZonActive FROM tblZon");
                    }
                    catch (Exception)
                    {
                        db.ExecuteCommand("ALTER TABLE tblZon ADD fltMasterZonActive bit");
                        // Existing zones start with fltMasterZonActive set to 0, while the column
                        // itself stays nullable.
                        db.ExecuteCommand("UPDATE tblZon set fltMasterZonActive=0");
                        DebugWrite.WriteLine("Lägger till fltMasterZonActive i tblZon");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT * FROM tblGlobalMall");
                    }
                    catch (Exception)
                    {
                        // This table's key is globalMallId rather than id, and the two link tables
                        // below reference it by that name.
                        db.ExecuteCommand("CREATE TABLE tblGlobalMall (globalMallId int NOT NULL IDENTITY(1,1),fltNamn varchar(50),fltBeskrivning varchar(MAX),fltFastighet int REFERENCES tblFastighet(id),PRIMARY KEY (globalMallId))");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT * FROM tblGlobalMallBeh");
                    }
                    catch(Exception)
                    {
                        // The composite primary key allows each globalMallId and fltMall pair only
                        // once. Both tblGlobalMall and tblMallar must already exist for the
                        // references.
                        db.ExecuteCommand("CREATE TABLE tblGlobalMallBeh (globalMallId int REFERENCES tblGlobalMall(globalMallId),fltMall int REFERENCES tblMallar(id),primary key(globalMallId,fltMall))");
                    }
                    try
                    {
                        db.ExecuteCommand("SELECT * FROM tblKortTillhorGlobalMall");
                    }
                    catch(Exception)
                    {
                        // The composite key lets a given card belong to a given globalMallId only
                        // once.
                        db.ExecuteCommand("CREATE TABLE tblKortTillhorGlobalMall (fltKort int REFERENCES tblKort(id),globalMallId int REFERENCES tblGlobalMall(globalMallId), primary key(fltKort,globalMallId))");
                    }
                }
                // Opens a second context on Settings.Instance.SqlLog for the log database. It is
                // reached only after the system-database block has finished and been disposed.
                using (var dbLog = new db.LORMETRODataContext(Settings.Instance.SqlLog))
                {
                    try
                    {
                        dbLog.ExecuteCommand("SELECT fltUC FROM tblHandelseLog");
                    }
                    catch (Exception)
                    {
                        // tinyint holds values from 0 to 255.
                        dbLog.ExecuteCommand("ALTER TABLE tblHandelseLog ADD fltUC tinyint");
                        DebugWrite.WriteLine("Lägger till fltUC i tblHandelseLog");
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is logged and the exception rethrown, so callers can tell the
                // update was not completed.
                DebugWrite.WriteLine(ex.Message);
                // A bare throw keeps the original stack trace, which "throw ex" would reset.
                throw;
            }
        }
    }
}
