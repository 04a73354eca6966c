namespace Central3000ConfigModule
{
    /// <summary>
    /// Central types as stored in tblCE.fltTyp. 5 is the 3000 sub-central on the bus (see
    /// CentralForm.GetTypeName).
    /// </summary>
    public enum cuType
    {
        BUS_CU3000 = 5
    }
}
