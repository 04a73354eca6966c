/*
 * A control with a transparent background that draws its Image in one of two ways. With AutoScale
 * on, the image is scaled to fit the client area, keeps its aspect ratio and is centered; with
 * AutoScale off, it is drawn at natural size from the top-left corner. ResizeRedraw repaints on
 * every resize so the fitted image follows the control's size. Setting Image does not invalidate,
 * so a new image appears at the next repaint.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace ClassLibrary

{
    public class TransPicturebox : Control
    {
        private Image _Image;
        private bool _autoscale = true;

        public TransPicturebox()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.BackColor = Color.Transparent;
        }
        public Image Image
        {
            get { return _Image; }
            set { _Image = value; }
        }
        public bool AutoScale
        {
            get { return _autoscale; }
            set { _autoscale = value; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_Image != null)
            {
                if (_autoscale)
                {
                    Rectangle rect = new Rectangle();
                    // Calculate aspect ratio
                    Size imagesize = Image.Size;
                    // Taking the smaller of the two ratios makes the image fit in both directions.
                    // Example: a 200x100 client with a 400x100 image gives min(0.5, 1.0) = 0.5,
                    // which yields a 200x50 rectangle at X = 0, Y = 25.
                    float aspect = Math.Min(
                        (float)ClientRectangle.Width / (float)imagesize.Width,
                        (float)ClientRectangle.Height / (float)imagesize.Height);
                    rect.Width = (int)(imagesize.Width * aspect);
                    rect.Height = (int)(imagesize.Height * aspect);
                    rect.X = (ClientRectangle.Width - rect.Width) / 2;
                    rect.Y = (ClientRectangle.Height - rect.Height) / 2;
                    e.Graphics.DrawImage(_Image, rect);
                }
                else
                {
                    e.Graphics.DrawImage(_Image, new Point(0, 0));
                }
            }
        }
    }
}
