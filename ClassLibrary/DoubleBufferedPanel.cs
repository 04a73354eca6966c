/*
 * A Panel whose styles make it paint through an off-screen buffer and only within WM_PAINT, which
 * cuts flicker on redraw. UpdateStyles applies the flags to the existing window.
 */
using System.Windows.Forms;

namespace ClassLibrary
{
    public class DoubleBufferedPanel : System.Windows.Forms.Panel
    {

        public DoubleBufferedPanel()
            : base()
        {
            //Change panel control style. 

            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            base.UpdateStyles();
        }
    }
}
