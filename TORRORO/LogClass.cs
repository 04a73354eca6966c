namespace TORRORO
{
    /// <summary>
    /// Event numbers (tblHandelseLog.fltHandelseNr) that the person register logs, next to the
    /// operator log's (0x114 estate removed, 277/278 operator edited/added).
    /// </summary>
    public enum LogClass : short
    {
        PersonEdited = 0x112,
        PersonAdded = 0x113
    }
}
