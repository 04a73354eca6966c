/*
 * A transparent panel that paints one image per zone at a stored point, choosing the green or red
 * image by the zone's status. Callers fill the public tables keyed by zone number and list the
 * numbers in _zoneNbr. Every listed zone needs a status, a Point and the images its status uses,
 * or painting throws. Status 3 blinks: once any zone has shown it, every later paint flips
 * _visible, so the blink rate follows how often the panel is invalidated.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace ClassLibrary
{
    public class ZonContainer : Panel
    {
        private bool _autoscale = false;
        private bool _larm = false;

        /// <summary>
        /// Keys are zone numbers; the values are Image in the three image tables and Point in
        /// _points.
        /// </summary>
        public Hashtable _imageGreen = new Hashtable();
        public Hashtable _imageOrange = new Hashtable();
        public Hashtable _imageRed = new Hashtable();
        public List<int> _zoneNbr = new List<int>();
        /// <summary>
        /// Status values are read through ToString and int.Parse, so both ints and numeric strings
        /// work. 0 and 4 draw green, 1 and 2 draw red, 3 draws red on alternate paints, and any
        /// other value draws nothing.
        /// </summary>
        public Hashtable _status = new Hashtable();
        public Hashtable _points = new Hashtable();

        private bool _visible = true;
        public ZonContainer()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Empties all tables together, so no listed zone is left without its status, point or
        /// images.
        /// </summary>
        public void Clear()
        {
            _imageGreen.Clear();
            _imageOrange.Clear();
            _imageRed.Clear();
            _zoneNbr.Clear();
            _status.Clear();
            _points.Clear();
        }

        /// <summary>
        /// Changes every status 3 to 1, so those zones stop blinking and show steady red. It does
        /// not invalidate, so the change appears at the next paint.
        /// </summary>
        public void resetAlarm()
        {
            if (_zoneNbr != null && _zoneNbr.Count > 0 && _status != null && _status.Count > 0)
            {
                foreach (int zonnr in _zoneNbr)
                {
                    if (int.Parse(_status[zonnr].ToString()) == 3)
                    {
                        _status[zonnr] = 1;
                    }
                }
            }
        }

        public bool AutoScale
        {
            get { return _autoscale; }
            set { _autoscale = value; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_zoneNbr != null && _zoneNbr.Count > 0 && _status != null && _status.Count > 0)
            {
                foreach (int zonnr in _zoneNbr)
                {
                    if (int.Parse(_status[zonnr].ToString()) == 0)
                    {
                        e.Graphics.DrawImage((_imageGreen[zonnr] as Image), (Point)_points[zonnr]);
                    }
                    else if (int.Parse(_status[zonnr].ToString()) == 1 || int.Parse(_status[zonnr].ToString()) == 2)
                    {
                        e.Graphics.DrawImage((_imageRed[zonnr] as Image), (Point)_points[zonnr]);
                    }
                    else if (int.Parse(_status[zonnr].ToString()) == 3) //larm
                    {
                        _larm=true;
                        if(_visible == true)
                            e.Graphics.DrawImage((_imageRed[zonnr] as Image), (Point)_points[zonnr]);
                    }
                    else if (int.Parse(_status[zonnr].ToString()) == 4) //bypassed
                    {
                        e.Graphics.DrawImage((_imageGreen[zonnr] as Image), (Point)_points[zonnr]);
                    }
                }
            }
            // _larm stays set once true, so the toggle runs on every paint; _visible then decides
            // whether status-3 zones draw on the next one.
            if (_larm == true)
            {
                _visible =!_visible;
            }
        }

    }
}
