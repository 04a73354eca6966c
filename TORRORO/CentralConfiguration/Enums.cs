namespace TORRORO.CentralConfiguration
{
    /// <summary>
    /// The kind of central ExpandingList builds; the values are the tblCE.fltTyp codes that
    /// CentralForm passes in (1 CI4, 2 LORMETRO 2000, 3 LORMETRO 3000).
    /// </summary>
    public enum Central_typ : byte
    {
        Inbrottslarm = 1,
        Brandlarm = 2,
        Industrilarm = 3
    }

    /// <summary>
    /// Section type (tblSektionsInstallningar.fltTyp); the types are numbered from 65 ("Normal
    /// sektion"), as CentralConfigurationSettings reads them.
    /// </summary>
    public enum Typ : byte
    {
        NC = 65
    }

    /// <summary>
    /// tblSektion.fltStatus of a section; 0 is the connected state (SEKTIONSTATUS_INKOPPLAD).
    /// </summary>
    public enum Section_status : byte
    {
        Enabled = 0
    }
}
