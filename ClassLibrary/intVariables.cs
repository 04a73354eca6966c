namespace ClassLibrary
{
    /// <summary>
    /// Event numbers (tblHandelseLog.fltHandelseNr) of the operator log.
    /// </summary>
    public class intVariables
    {
        public enum opLoggTabell
        {
            KalenderForm = 0x118
        }
    }
}
