-- TORRORO_Log: the log database (Settings.ini: log=, sql_log=).
-- Tables as LogDataContext (ClassLibrary/db/LogDataContext.cs) maps them; tblHandelseLog.fltUC is added by
-- ClassLibrary.UpdateDatabase.

CREATE TABLE tblHandelseLog (
    id BigInt NOT NULL IDENTITY(1,1),
    fltTid DateTime NOT NULL,
    fltHandelseNr Int NOT NULL,
    fltKortNr NVarChar(50) NOT NULL,
    fltNamn NVarChar(50) NOT NULL,
    fltText NVarChar(255) NOT NULL,
    fltZon Int NOT NULL,
    fltLasare Int NOT NULL,
    fltFastighet Int NOT NULL,
    fltFastighetNamn Text NOT NULL,
    fltCE TinyInt NOT NULL,
    fltLopNr NVarChar(MAX) NOT NULL,
    PRIMARY KEY (id)
)
GO

CREATE TABLE tblHandelseTyp (
    id Int NOT NULL IDENTITY(1,1),
    fltHandelseNr Int NOT NULL,
    fltBeskrivning VarChar(100) NOT NULL,
    fltNiva TinyInt NOT NULL,
    PRIMARY KEY (id)
)
GO

-- The event types that the program itself logs (LogHandler.InsertOpLog callers: DBLogTypes, LogClass, opLoggTabell,
-- UpdateTimeLogs and the numbers written out in Fastighet, OpProp and GraphicsForm.Commands). id equals fltHandelseNr, because
-- RapportForm joins tblHandelseLog.fltHandelseNr to tblHandelseTyp.id and LogForm joins it to fltHandelseNr.
SET IDENTITY_INSERT tblHandelseTyp ON
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (6, 6, 'Lyckad utloggning', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (274, 274, 'Person ändrad', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (275, 275, 'Person tillagd', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (276, 276, 'Delsystem borttaget', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (277, 277, 'Operatör ändrad', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (278, 278, 'Operatör tillagd', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (280, 280, 'Kalender uppdaterad', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (281, 281, 'Kort laddade', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (282, 282, 'Läsare laddade', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (283, 283, 'Scheman laddade', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (284, 284, 'Autotillkoppling laddad', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (285, 285, 'Passerkoder laddade', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (297, 297, 'Kommando till central', 2)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (504, 504, 'Larmad på av operatör', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (505, 505, 'Larmad av av operatör', 0)
INSERT INTO tblHandelseTyp (id, fltHandelseNr, fltBeskrivning, fltNiva) VALUES (506, 506, 'Dörr upplåst av operatör', 0)
SET IDENTITY_INSERT tblHandelseTyp OFF
GO
