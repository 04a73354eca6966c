namespace TORRORO
{
    /// <summary>
    /// Event numbers (tblHandelseLog.fltHandelseNr) that the person register logs, next to the
    /// operator log's other numbers (0x114 estate removed, 277/278 operator edited/added, 0x118 calendar).
    /// </summary>
    public enum LogClass : short
    {
        PersonAdded = 0x119,
        PersonEdited = 0x11A
    }
}
