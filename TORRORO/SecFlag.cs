namespace TORRORO
{
    /// <summary>
    /// Bits of tblOperator.fltSecLev tested with &amp; against the operator's SecLev.
    /// </summary>
    public static class SecFlag
    {
        /// <summary>
        /// Bit 1 (the supplier's box in OpProp): such operators also see the templates marked fltSenecta.
        /// </summary>
        public const int OnlyReaderAccess = 1;
    }
}
