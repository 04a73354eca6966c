-- TORRORO_Sys: the system database (Settings.ini: sys=, sql_sys=).
-- Tables and columns as LORMETRODataContext (ClassLibrary/db) maps them, plus tblSektion's unmapped
-- fltNordicID1, fltNordicID2 and fltPrevStatus that raw SQL uses. What ClassLibrary.UpdateDatabase adds at the
-- program's start (tblMap, tblMapBeh, tblUtdataFel, tblUppringare, tblUppringarKod, tblUppringarNr, tblKortPosLasare,
-- tblGlobalMall, tblGlobalMallBeh, tblKortTillhorGlobalMall and its ALTER TABLE ... ADD columns) is left to it.
-- The columns that the Central3000ConfigModule plug-in would add are here, typed as the mapping reads them.

CREATE TABLE tblForetag (
    id Int NOT NULL IDENTITY(1,1),
    fltNamn NVarChar(50) NOT NULL,
    PRIMARY KEY (id)
)
GO

CREATE TABLE tblFastighet (
    id Int NOT NULL IDENTITY(1,1),
    fltNr TinyInt NOT NULL,
    fltNamn NVarChar(50) NOT NULL,
    fltGlobal Bit NOT NULL,
    fltMaxAntalKort Int NOT NULL,
    fltForetag Int NOT NULL,
    fltHarMifare Bit NOT NULL,
    fltMaxLoggDagar int NULL,
    fltBytLosenordDagar int NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltForetag) REFERENCES tblForetag (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblAutoTillk (
    id Int NOT NULL IDENTITY(1,1),
    fltNr TinyInt NOT NULL,
    fltDagTyp TinyInt NOT NULL,
    fltTid NText NOT NULL,
    fltFastighet Int NOT NULL,
    fltIntervall TinyInt NULL,
    fltOnTid DateTime NULL,
    fltOffTid DateTime NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltFastighet) REFERENCES tblFastighet (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblCE (
    id Int NOT NULL IDENTITY(1,1),
    fltNr Int NOT NULL,
    fltNamn VarChar(50) NOT NULL,
    fltIp VarChar(MAX) NOT NULL,
    fltPort Int NOT NULL,
    fltTyp TinyInt NOT NULL,
    fltFastighet Int NOT NULL,
    fltVred TinyInt NOT NULL,
    fltSenastAnsluten DateTime NULL,
    fltAktiverad Bit NOT NULL,
    fltKlass4 Bit NULL,
    fltSkarm Bit NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltFastighet) REFERENCES tblFastighet (id)
)
GO

CREATE TABLE tblKalender (
    id Int NOT NULL IDENTITY(1,1),
    fltDatum SmallDateTime NOT NULL,
    fltDagTyp TinyInt NOT NULL,
    fltFunktion TinyInt NOT NULL,
    fltNote NVarChar(50) NOT NULL,
    fltFastighet Int NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltFastighet) REFERENCES tblFastighet (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblPerson (
    id Int NOT NULL IDENTITY(1,1),
    fltFNamn NVarChar(MAX) NOT NULL,
    fltENamn NVarChar(MAX) NOT NULL,
    fltEpost NVarChar(MAX) NOT NULL,
    fltAnstnr NVarChar(MAX) NOT NULL,
    fltFtg NVarChar(MAX) NOT NULL,
    fltAvd NVarChar(MAX) NOT NULL,
    fltFritext NVarChar(MAX) NOT NULL,
    fltTelNr NVarChar(MAX) NOT NULL,
    fltNarvarande Bit NOT NULL,
    fltSenastSparad DateTime NOT NULL,
    PRIMARY KEY (id)
)
GO

CREATE TABLE tblKort (
    id Int NOT NULL IDENTITY(1,1),
    fltNr VarChar(6) NOT NULL,
    fltKod Text NOT NULL,
    fltGiltigtFrom SmallDateTime NULL,
    fltGiltigtTom SmallDateTime NULL,
    fltFritext NVarChar(MAX) NOT NULL,
    fltSchema SmallInt NOT NULL,
    fltMaster Bit NOT NULL,
    fltUtlamnadAv NVarChar(MAX) NOT NULL,
    fltSenastAndradAv NVarChar(MAX) NOT NULL,
    fltSenecta Bit NOT NULL,
    fltPerson Int NOT NULL,
    fltForetag Int NOT NULL,
    fltLcdBeh SmallInt NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltPerson) REFERENCES tblPerson (id) ON DELETE CASCADE,
    FOREIGN KEY (fltForetag) REFERENCES tblForetag (id)
)
GO

CREATE TABLE tblLasare (
    id Int NOT NULL IDENTITY(1,1),
    fltNr SmallInt NOT NULL,
    fltNamn VarChar(MAX) NOT NULL,
    fltTidForOppenDorr TinyInt NOT NULL,
    fltDorrlarmFordrojning TinyInt NOT NULL,
    ftlDorrlarmVarningstid TinyInt NOT NULL,
    fltZonNr TinyInt NOT NULL,
    fltTillkopplar TinyInt NOT NULL,
    fltFrankopplar TinyInt NOT NULL,
    fltOverordnad1 TinyInt NOT NULL,
    fltOverordnad2 TinyInt NOT NULL,
    fltUtlasare TinyInt NOT NULL,
    fltZonInfo TinyInt NOT NULL,
    fltLasarmode TinyInt NOT NULL,
    fltLasarmode2 TinyInt NOT NULL,
    fltLarmpuls TinyInt NOT NULL,
    fltCE Int NOT NULL,
    fltLasareNrIUC TinyInt NOT NULL,
    fltUpplastSchema TinyInt NOT NULL,
    fltEndastKortSchema TinyInt NOT NULL,
    fltDorrlarmsSchema TinyInt NOT NULL,
    fltBlockeradLasarSchema TinyInt NOT NULL,
    fltTryckKnappsSchema TinyInt NOT NULL,
    fltKonferensSchema TinyInt NOT NULL,
    fltHiss Bit NOT NULL,
    fltHissFys Bit NOT NULL,
    fltHissFysNr TinyInt NOT NULL,
    fltHissUpplSch Bit NOT NULL,
    fltLarmStatus TinyInt NOT NULL,
    fltDorrStatus TinyInt NOT NULL,
    fltLasStatus TinyInt NOT NULL,
    fltOffline Bit NOT NULL,
    fltSenecta Bit NOT NULL,
    fltFastighet Int NOT NULL,
    fltUC Int NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltCE) REFERENCES tblCE (id) ON DELETE CASCADE,
    FOREIGN KEY (fltFastighet) REFERENCES tblFastighet (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblKortBeh (
    id Int NOT NULL IDENTITY(1,1),
    fltKort Int NOT NULL,
    fltLasare Int NOT NULL,
    fltNiva TinyInt NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltLasare) REFERENCES tblLasare (id) ON DELETE CASCADE,
    FOREIGN KEY (fltKort) REFERENCES tblKort (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblOperator (
    id Int NOT NULL IDENTITY(1,1),
    fltAkronym NVarChar(MAX) NOT NULL,
    fltLosenord Text NOT NULL,
    fltSecLev Int NOT NULL,
    [time stamp] DateTime NOT NULL,
    fltPerson Int NOT NULL,
    fltBytLosenordUtford smalldatetime NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltPerson) REFERENCES tblPerson (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblKortLas (
    id Int NOT NULL IDENTITY(1,1),
    fltDatum DateTime NOT NULL,
    fltKort Int NOT NULL,
    fltOperator Int NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltOperator) REFERENCES tblOperator (id),
    FOREIGN KEY (fltKort) REFERENCES tblKort (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblKortPositon (
    id Int NOT NULL IDENTITY(1,1),
    fltKort Int NOT NULL,
    fltFastighet Int NOT NULL,
    fltKortPosition SmallInt NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltFastighet) REFERENCES tblFastighet (id) ON DELETE CASCADE,
    FOREIGN KEY (fltKort) REFERENCES tblKort (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblKortSparrat (
    id Int NOT NULL IDENTITY(1,1),
    fltFastighet Int NOT NULL,
    fltKort Int NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltFastighet) REFERENCES tblFastighet (id) ON DELETE CASCADE,
    FOREIGN KEY (fltKort) REFERENCES tblKort (id)
)
GO

CREATE TABLE tblMallar (
    id Int NOT NULL IDENTITY(1,1),
    fltNr VarChar(6) NOT NULL,
    fltBeskrivning Text NOT NULL,
    fltFriText Text NOT NULL,
    fltFastighet Int NOT NULL,
    fltSenecta Bit NOT NULL,
    PRIMARY KEY (id)
)
GO

CREATE TABLE tblKortTillhorMall (
    id Int NOT NULL IDENTITY(1,1),
    fltKort Int NOT NULL,
    fltKortMall Int NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltKortMall) REFERENCES tblMallar (id) ON DELETE CASCADE,
    FOREIGN KEY (fltKort) REFERENCES tblKort (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblMallBeh (
    id Int NOT NULL IDENTITY(1,1),
    fltMall Int NOT NULL,
    fltLasare Int NOT NULL,
    fltSchema TinyInt NOT NULL,
    fltNiva TinyInt NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltMall) REFERENCES tblMallar (id) ON DELETE CASCADE,
    FOREIGN KEY (fltLasare) REFERENCES tblLasare (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblMallTillhorMall (
    id Int NOT NULL IDENTITY(1,1),
    fltMall Int NOT NULL,
    fltBehMall Int NOT NULL,
    fltBeh Bit NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltMall) REFERENCES tblMallar (id),
    FOREIGN KEY (fltBehMall) REFERENCES tblMallar (id)
)
GO

CREATE TABLE tblOperatorBehFastighet (
    id Int NOT NULL IDENTITY(1,1),
    fltFastighet Int NOT NULL,
    fltOperator Int NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltOperator) REFERENCES tblOperator (id) ON DELETE CASCADE,
    FOREIGN KEY (fltFastighet) REFERENCES tblFastighet (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblPasserkod (
    id Int NOT NULL IDENTITY(1,1),
    fltNr VarChar(6) NOT NULL,
    fltNamn NVarChar(MAX) NOT NULL,
    fltKod Text NOT NULL,
    fltAktiv Bit NOT NULL,
    fltPosition SmallInt NOT NULL,
    fltSchema Int NOT NULL,
    fltFastighet Int NOT NULL,
    PRIMARY KEY (id)
)
GO

CREATE TABLE tblPasserkodBeh (
    id Int NOT NULL IDENTITY(1,1),
    fltPasserkod Int NOT NULL,
    fltLasare Int NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltPasserkod) REFERENCES tblPasserkod (id) ON DELETE CASCADE,
    FOREIGN KEY (fltLasare) REFERENCES tblLasare (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblPasserkodTillhorMall (
    id Int NOT NULL IDENTITY(1,1),
    fltPasserKod Int NOT NULL,
    fltMall Int NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltMall) REFERENCES tblMallar (id),
    FOREIGN KEY (fltPasserKod) REFERENCES tblPasserkod (id)
)
GO

CREATE TABLE tblSchema (
    id Int NOT NULL IDENTITY(1,1),
    fltNr TinyInt NOT NULL,
    fltNamn NVarChar(50) NOT NULL,
    fltDagar NText NOT NULL,
    fltFastighet Int NOT NULL,
    fltAktiv Bit NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltFastighet) REFERENCES tblFastighet (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblSektion (
    id Int NOT NULL IDENTITY(1,1),
    fltNr TinyInt NOT NULL,
    fltNamn Text NOT NULL,
    fltStatus TinyInt NOT NULL,
    fltCE Int NOT NULL,
    fltUC Int NOT NULL,
    fltNordicID1 binary(4) NULL,
    fltNordicID2 binary(4) NULL,
    fltPrevStatus int NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltCE) REFERENCES tblCE (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblSektionsInstallningar (
    id Int NOT NULL IDENTITY(1,1),
    fltCam TinyInt NOT NULL,
    fltLarmKod Int NOT NULL,
    fltTyp TinyInt NOT NULL,
    fltResistans TinyInt NOT NULL,
    fltTillhorLarmzon TinyInt NOT NULL,
    fltFordrojIngang TinyInt NOT NULL,
    fltUtgang TinyInt NOT NULL,
    fltUtgang2 TinyInt NOT NULL,
    fltVUtgang TinyInt NOT NULL,
    fltVUtgang2 TinyInt NOT NULL,
    [time stamp] DateTime NULL,
    fltSektion Int NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltSektion) REFERENCES tblSektion (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblSektionsVarning (
    id Int NOT NULL IDENTITY(1,1),
    fltNr TinyInt NULL,
    fltNamn Text NULL,
    fltStatus TinyInt NULL,
    fltCE Int NULL,
    PRIMARY KEY (id)
)
GO

CREATE TABLE tblSiaEvent (
    id Int NOT NULL IDENTITY(1,1),
    fltBeskrivning NVarChar(50) NOT NULL,
    fltkod NVarChar(50) NOT NULL,
    fltTyp Int NOT NULL,
    PRIMARY KEY (id)
)
GO

CREATE TABLE tblTryckknappsLasare (
    fltIndex Int NOT NULL IDENTITY(1,1),
    fltLasare Int NOT NULL,
    PRIMARY KEY (fltIndex),
    FOREIGN KEY (fltLasare) REFERENCES tblLasare (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblUC (
    id Int NOT NULL IDENTITY(1,1),
    fltNr Int NOT NULL,
    fltCE Int NOT NULL,
    fltNamn VarChar(50) NOT NULL,
    fltFastighet Int NOT NULL,
    fltTyp TinyInt NOT NULL,
    fltAktiverad Bit NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltCE) REFERENCES tblCE (id),
    FOREIGN KEY (fltFastighet) REFERENCES tblFastighet (id)
)
GO

CREATE TABLE tblUtdata (
    id Int NOT NULL IDENTITY(1,1),
    fltSkapad DateTime NOT NULL,
    fltData VarBinary(MAX) NOT NULL,
    fltCE Int NOT NULL,
    fltChecksumma TinyInt NOT NULL,
    fltText VarChar(MAX) NULL,
    fltAntalForsok SmallInt NOT NULL,
    fltVantasSvar Bit NOT NULL,
    fltKolliID VarChar(50) NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltCE) REFERENCES tblCE (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblUtgang (
    id Int NOT NULL IDENTITY(1,1),
    fltNr TinyInt NOT NULL,
    fltNamn NVarChar(50) NOT NULL,
    fltAutoTidAterst TinyInt NOT NULL,
    fltFunktion TinyInt NOT NULL,
    fltZon TinyInt NOT NULL,
    fltCE Int NOT NULL,
    fltUC Int NOT NULL,
    [time stamp] DateTime NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltCE) REFERENCES tblCE (id) ON DELETE CASCADE
)
GO

CREATE TABLE tblVUtgang (
    id Int NOT NULL IDENTITY(1,1),
    fltNamn NVarChar(50) NOT NULL,
    fltUtgang Int NOT NULL,
    fltCE Int NOT NULL,
    fltUC Int NOT NULL,
    fltAktiv Bit NOT NULL,
    fltNr Int NOT NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltCE) REFERENCES tblCE (id)
)
GO

CREATE TABLE tblZon (
    id Int NOT NULL IDENTITY(1,1),
    fltNr TinyInt NOT NULL,
    fltNamn Text NOT NULL,
    fltTillkopplingsTid TinyInt NOT NULL,
    fltAutoTillk TinyInt NOT NULL,
    fltOverordnad1 TinyInt NOT NULL,
    fltOverordnad2 TinyInt NOT NULL,
    fltTillkopplarAven TinyInt NOT NULL,
    fltFranKopplarAven TinyInt NOT NULL,
    fltFb TinyInt NOT NULL,
    fltSenecta Bit NOT NULL,
    fltAktiv Bit NOT NULL,
    fltCE Int NOT NULL,
    [time stamp] DateTime NULL,
    fltPassivitetsTid SmallInt NULL,
    PRIMARY KEY (id),
    FOREIGN KEY (fltCE) REFERENCES tblCE (id)
)
GO

-- First data: one company, one estate, and an operator with every right (fltSecLev 511: the bits 1..256 of OpProp's
-- check boxes, which MainForm.SetAccess tests) linked to its person and the estate. The password is stored as OpProp
-- stores it: Cryptography.encrypt("admin", time_stamp.ToString()), here with [time stamp] 2025-01-01 00:00:00, whose
-- ToString() is "01/01/2025 00:00:00" under Mono's invariant culture (LANG=C.UTF-8 or unset).
INSERT INTO tblForetag (fltNamn) VALUES (N'Företag')
INSERT INTO tblFastighet (fltNr, fltNamn, fltGlobal, fltMaxAntalKort, fltForetag, fltHarMifare, fltMaxLoggDagar, fltBytLosenordDagar)
    VALUES (1, N'Fastighet 1', 0, 1000, 1, 0, NULL, NULL)
INSERT INTO tblPerson (fltFNamn, fltENamn, fltEpost, fltAnstnr, fltFtg, fltAvd, fltFritext, fltTelNr, fltNarvarande, fltSenastSparad)
    VALUES (N'System', N'Administratör', N'', N'', N'', N'', N'', N'', 0, '2025-01-01T00:00:00')
INSERT INTO tblOperator (fltAkronym, fltLosenord, fltSecLev, [time stamp], fltPerson, fltBytLosenordUtford)
    VALUES (N'admin', '7D3GF2vQr+ktfCTJkUjSXg==', 511, '2025-01-01T00:00:00', 1, NULL)
INSERT INTO tblOperatorBehFastighet (fltFastighet, fltOperator) VALUES (1, 1)
-- A global estate, where the global templates are made (Hantera > Globala mallar); no operator is linked to it at first.
INSERT INTO tblFastighet (fltNr, fltNamn, fltGlobal, fltMaxAntalKort, fltForetag, fltHarMifare, fltMaxLoggDagar, fltBytLosenordDagar)
    VALUES (2, N'Alla fastigheter', 1, 1000, 1, 0, NULL, NULL)
GO
