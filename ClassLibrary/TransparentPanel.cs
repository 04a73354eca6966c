/*
 * A Panel that adds an extended window style bit when its window is created and replaces
 * background painting with an empty method, so no background fill is drawn.
 */
using System.Windows.Forms;

namespace ClassLibrary
{
    public class TransparentPanel : Panel
    {
        public TransparentPanel() : base() { }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        { }
    }

}
