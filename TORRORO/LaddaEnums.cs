namespace TORRORO
{
    /// <summary>
    /// Event numbers (tblHandelseLog.fltHandelseNr) that LaddaForm logs after each load and reads
    /// back for the time of the last load. Kalender is the number KalenderForm logs when it sends
    /// the calendar.
    /// </summary>
    public enum UpdateTimeLogs : short
    {
        Kalender = (short)ClassLibrary.intVariables.opLoggTabell.KalenderForm,
        Kort = 0x119,
        Lasare = 0x11A,
        Schema = 0x11B,
        Autotillkoppling = 0x11C,
        Passer = 0x11D
    }

    /// <summary>
    /// tblCE.fltTyp of the centrals that take readers and the calendar: 3 (LORMETRO 3000) and 1
    /// (CI4, the entrance central).
    /// </summary>
    public enum ControllerType
    {
        CEEntre = 1,
        CE = 3
    }
}
