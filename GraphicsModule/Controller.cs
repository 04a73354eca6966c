namespace GraphicsModule
{
    /// <summary>
    /// Controller types, as stored in tblCE.fltTyp.
    /// </summary>
    public class Controller
    {
        public enum CE_typ
        {
            /// <summary>
            /// Nordic central, whose sections are inputs (ingångar).
            /// </summary>
            INGANG = 5
        }
    }
}
