namespace TORRORO
{
    /// <summary>
    /// Event numbers (tblHandelseLog.fltHandelseNr) that the main program writes to the operator log.
    /// </summary>
    public enum DBLogTypes
    {
        // The same number as ClassLibrary.Message.Types.Lyckad_utloggning_6, which the graphics
        // module watches for.
        OPERATOR_LOGGED_OUT = 6
    }

    /// <summary>
    /// Kind of person a log entry concerns.
    /// </summary>
    public enum DBPersonTypes
    {
        Operator = 1
    }
}
