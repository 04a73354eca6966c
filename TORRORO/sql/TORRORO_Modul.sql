-- TORRORO_Modul: the module database (Settings.ini: modul=, sql_modul=).
-- The tables of GraphicsDataContext (GraphicsModule) that the GraphicsModule plug-in does not create itself;
-- tblGPlan, tblGLasare, tblGSektioner, tblGZoner and tblZonePoints are created by its constructor.

CREATE TABLE tblGSymbol (
    id Int NOT NULL IDENTITY(1,1),
    fltNamn NVarChar(50) NULL,
    fltBild VarBinary(MAX) NULL,
    PRIMARY KEY (id)
)
GO

CREATE TABLE tblIntegralReturn (
    fltID Int NOT NULL IDENTITY(1,1),
    fltTime DateTime NULL,
    fltSection Binary(8) NULL,
    fltStatus Int NULL,
    PRIMARY KEY (fltID)
)
GO

CREATE TABLE tblIntegralSend (
    fltID Int NOT NULL IDENTITY(1,1),
    fltCommand Int NULL,
    fltSection Binary(8) NULL,
    PRIMARY KEY (fltID)
)
GO

