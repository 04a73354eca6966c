/*
 * Handles the floor-plan panel's mouse input and the form's buttons: placing and dragging reader
 * and section symbols, drawing zone polygons, showing context menus and hover tooltips, and
 * opening related forms. Readers, sections and zones are hit-tested against shared lists
 * (readerList, sektionList, zonList with its parallel zonPoints polygons). Readers and sections
 * use a 20×20 box whose top-left corner is the stored x,y. A drag starts in MouseDown, which sets
 * dragdropLasare or dragdropSektion in edit mode; MouseMove moves the symbol in memory, and
 * MouseUp writes the new position through the form-wide gdc context. Zone drawing collects clicks
 * in zonePoints while drawZone is set, and saves the zone when a click lands on an earlier point.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using System.Xml.Serialization;

namespace GraphicsModule
{
    public partial class GraphicsForm : Form
    {
        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
            // A press that panel1_MouseDown already handled as a click is not handled again.
            if (sender != null && pressHandled)
                return;
            // While drawing a zone, a left click ends the drawing if it falls in the 10×10 box
            // whose top-left is any earlier point, and otherwise adds a vertex. For example, with
            // a point at (100,50), a click at (105,55) ends the drawing, but a click at (95,45)
            // adds a new point.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && drawZone == true)
            {
                foreach (Point f in zonePoints)
                {
                    Rectangle r = new Rectangle(f.X, f.Y, 10, 10);
                    if (r.Contains(new Point(e.X, e.Y)))
                    {
                        this.drawZone = false;
                    }
                    
                }
                if (drawZone == true)
                {
                    // Vertices are stored in panel coordinates exactly as clicked.
                    this.zonePoints.Add(new Point(e.X, e.Y));
                }
                else
                {
                    // A short-lived context saves the zone. The zone row is submitted on its own
                    // before its points, so that z.id can be read into each point's fltGZon.
                    using (GraphicsDataContext gdc = new GraphicsDataContext(Settings.Instance.SqlModul))
                    {
                        tblGZoner z = new tblGZoner();
                        // The zone type comes from the current comboBox4 selection.
                        tblZon zon = comboBox4.SelectedItem as tblZon;
                        z.fltGPlan = this.selectedplan.id;
                        z.fltStatus = 0;
                        z.fltZon = zon.id;

                        gdc.tblGZoners.InsertOnSubmit(z);
                        gdc.SubmitChanges();


                        foreach (Point p in zonePoints)
                        {

                            tblZonePoint zp = new tblZonePoint();
                            zp.fltGZon = z.id;
                            zp.x = p.X;
                            zp.y = p.Y;
                            gdc.tblZonePoints.InsertOnSubmit(zp);
                            // Each point is submitted as soon as it is queued, so one database
                            // round trip is made per vertex.
                            gdc.SubmitChanges();
                        }
                    }

                    comboBox4.Enabled = true;


                    // The zone list is reloaded through the form's own gdc so that the new zone
                    // and its polygon are part of later hit tests and hover lookups.
                    this.zonList = this.gdc.tblGZoners.Where(i => i.fltGPlan == this.selectedplan.id).ToList();
                    fillZonePoints();

                    if (drawZone == false)
                    {
                        // The drawing buffer is cleared once the zone is saved.
                        zonePoints = null;
                        timer.Interval = 1000;
                    }

                    panel1.Refresh();
                }
            }
            // A right click tries readers first, then sections, then zones. Each later group is
            // only searched when no earlier group matched (setmenu).
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                bool setmenu = false;
                if (readerList != null)
                {
                    foreach (tblGLasare l in readerList)
                    {
                        // Hit test for the 20×20 symbol box. The loop does not stop at a match, so
                        // overlapping readers each set the target and show the menu, and the last
                        // one wins.
                        if (e.X >= l.x && e.X < l.x + 20 && e.Y >= l.y && e.Y < l.y + 20)
                        {
                            // settingsLasare is what the settings and last-passages menu items act
                            // on after the menu closes.
                            settingsLasare = l;

                            if (editMode == true)
                            {
                                dragdropLasare = l;
                                setmenu = true;
                            }
                            using (LORMETRODataContext slsdc = new LORMETRODataContext(Settings.Instance.SqlSys))
                            {
                                // The reader's display name comes from the system database, not
                                // the graphics one, so a separate context is opened per lookup.
                                tblLasare las = slsdc.tblLasares.FirstOrDefault(i => i.id == l.fltLasare);
                                if (las != null)
                                {
                                    MenuName.Text = las.fltNamn;
                                }
                            }
                            contextMenuStripLasare.Show(panel1, e.X, e.Y);
                            setmenu = true;
                        }
                    }
                }
                if (setmenu == false)
                {
                    if (sektionList != null)
                    {
                        foreach (tblGSektioner l in sektionList)
                        {
                            bool isIngang = false;
                            // Same 20×20 hit box as for readers, applied to section symbols.
                            if (e.X >= l.x && e.X < l.x + 20 && e.Y >= l.y && e.Y < l.y + 20)
                            {
                                settingsIng = l;
                                if (editMode == true)
                                {
                                    dragdropSektion = l;

                                }
                                using (LORMETRODataContext slsdc = new LORMETRODataContext(Settings.Instance.SqlSys))
                                {
                                    tblSektion sek = slsdc.tblSektions.FirstOrDefault(i => i.id == l.fltSektion);
                                    if (sek != null)
                                    {
                                        MenuName2.Text = sek.fltNamn;
                                        // The section's controller type picks the menu: input-type
                                        // controllers get nordicIngangMenuStrip1, and every other
                                        // type gets the standard section menu.
                                        if (sek.tblCE.fltTyp == (int)Controller.CE_typ.INGANG)
                                        {
                                            isIngang = true;
                                        }
                                    }

                                }
                                if (isIngang == true)
                                {
                                    nordicIngangMenuStrip1.Show(panel1, e.X, e.Y);
                                }
                                else
                                {
                                    contextMenuStripSektion.Show(panel1, e.X, e.Y);
                                }
                                setmenu = true;
                            }
                        }
                    }
                    if (setmenu == false)
                    {
                        if (zonList != null)
                        {
                            // zonList and zonPoints are read by the same index, so entry i of
                            // zonPoints is the polygon of zone i.
                            for (int i = 0; i < zonList.Count; i++)
                            {
                                tblGZoner z = zonList[i];

                               
                                    // The zone test uses the live cursor position converted to
                                    // panel coordinates rather than e.X and e.Y.
                                    Point position = panel1.PointToClient(Control.MousePosition);

                                    if (IsPointInPolygon(zonPoints[i], new PointF(position.X, position.Y)))
                                    {
                                        // dragdropZon records which zone the zone menu acts on.
                                        dragdropZon = z;
                                        using (LORMETRODataContext slsdc = new LORMETRODataContext(Settings.Instance.SqlSys))
                                        {
                                            tblZon zon = slsdc.tblZons.FirstOrDefault(zp => zp.id == z.fltZon);
                                            if (zon != null)
                                            {
                                                this.MenuName3.Text = zon.fltNamn;
                                            }
                                        }

                                        contextMenuStripZon.Show(panel1, e.X, e.Y);

                                    }
                                
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A double click on a reader symbol opens its properties form as an MDI child of this
        /// form's parent.
        /// </summary>
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Without a plan the lists stay null and there is nothing to open.
            if (readerList == null)
                return;
            foreach (tblGLasare l in readerList)
            {
                if (e.X >= l.x && e.X < l.x + 20 && e.Y >= l.y && e.Y < l.y + 20)
                {
                    try
                    {
                        // The constructor lookup throws if the assembly or type is not loaded; the
                        // catch below ends the search silently in that case.
                        AppDomain.CurrentDomain.GetAssemblies();
                        // ReaderPropForm is taken by reflection from the loaded assembly whose
                        // manifest module is "LORMETRO-5.5.exe". Its constructor takes the reader id
                        // (fltLasare).
                        ConstructorInfo constructorInfo = AppDomain.CurrentDomain.GetAssemblies().Where(n => n.ManifestModule.Name == "LORMETRO-5.5.exe").FirstOrDefault().GetType("TORRORO.ReaderPropForm").GetConstructor(new Type[] { typeof(int) });
                        Object[] constructorParams = { l.fltLasare };
                        // The form is built with the reader's fltLasare as its single int
                        // argument.
                        Form readerForm = (Form)constructorInfo.Invoke(constructorParams);
                        readerForm.MdiParent = this.MdiParent;
                        readerForm.Show();
                        readerForm.Focus();
                        // Only the first matching reader is opened.
                        break;
                    }
                    catch (Exception)
                    {
                        break;
                    }

                }
            }
        }
        /// <summary>
        /// Set by panel1_MouseDown for each press and read by panel1_MouseClick to skip the normal
        /// click for that press.
        /// </summary>
        bool pressHandled;
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            // While a tooltip marked by Tag is up, this press is handled as a click here and its
            // MouseClick is skipped. Tag is cleared first so it happens once.
            pressHandled = toolTip1.Tag != null;
            if (pressHandled)
            {
                toolTip1.Hide(panel1);
                toolTip1.Tag = null;
                // The handler is invoked with a null sender so that its pressHandled guard does
                // not stop it.
                panel1_MouseClick(null, e);
            }

            // In edit mode the drag targets are reset and then set to whichever symbol lies under
            // the press. A reader and a section can both be picked up when their boxes overlap.
            if (editMode == true)
            {
                dragdropLasare = null;
                if (readerList != null)
                {
                    foreach (tblGLasare l in readerList)
                    {
                        if (e.X >= l.x && e.X < l.x + 20 && e.Y >= l.y && e.Y < l.y + 20)
                        {
                            dragdropLasare = l;
                        }
                    }
                }
                dragdropSektion = null;
                if (sektionList != null)
                {
                    foreach (tblGSektioner l in sektionList)
                    {
                        if (e.X >= l.x && e.X < l.x + 20 && e.Y >= l.y && e.Y < l.y + 20)
                        {
                            dragdropSektion = l;

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns a rotated copy of a bitmap with an outline drawn around it. The source is first
        /// centred on a square canvas 1.5 times its longer side, so that rotation keeps the corners
        /// in view. For a 100×40 image the canvas is 150×150, with left = 25 and top = 55.
        /// </summary>
        public static Bitmap RotateImage(Bitmap _b, float angle,Pen pen)
        {
            Bitmap ret = null;
            if (_b.Width > _b.Height)
            { ret = new Bitmap((int)(_b.Width * 1.5), (int)(_b.Width * 1.5)); }
            else
            { ret = new Bitmap((int)(_b.Height * 1.5), (int)(_b.Height * 1.5)); }
            int left = (ret.Width - _b.Width) / 2;
            int top = (ret.Height - _b.Height) / 2;
            using (Graphics g = Graphics.FromImage(ret))
            { g.DrawImage(_b, left, top, _b.Width, _b.Height); }
            Bitmap retRotated = new Bitmap(ret.Width, ret.Height);
            // The transform moves the origin to the canvas centre, rotates, and moves back, so the
            // image turns about the centre. The rectangle drawn afterwards uses the same transform
            // and turns with the image.
            using (Graphics g = Graphics.FromImage(retRotated))
            { g.TranslateTransform(ret.Width / 2, ret.Height / 2); g.RotateTransform(angle); g.TranslateTransform(-ret.Width / 2, -ret.Height / 2); g.DrawImage(ret, new Point(0, 0));
            g.DrawRectangle(pen, left, top , _b.Width, _b.Height);
            }
            return retRotated;
        }
        /// <summary>
        /// Finishes a left-button drag by storing the symbol's final position. The timer is paused
        /// during the update and only re-enabled if nothing throws.
        /// </summary>
        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            timer.Enabled = false;
            try{
                if (dragdropLasare != null && e.Button == MouseButtons.Left)
                {
                    if (panel1.Size.Height > e.Y)
                    {
                        // Drops are only accepted strictly inside the panel (x and y above 0 and
                        // below the width and height); otherwise the position stays unsaved.
                        if (panel1.Size.Width > e.X && e.X > 0 && e.Y > 0)
                        {
                            // Subtracting 10 centres the 20×20 symbol on the cursor. A drop at
                            // (210,110) stores (200,100).
                            dragdropLasare.x = e.X - 10;
                            dragdropLasare.y = e.Y - 10;
                            // The new position is copied onto the row tracked by gdc so that
                            // SubmitChanges writes it.
                            tblGLasare tblGLas = gdc.tblGLasares.FirstOrDefault(i => i.id == dragdropLasare.id);
                            tblGLas.fltGPlan = dragdropLasare.fltGPlan;
                            tblGLas.x = dragdropLasare.x;
                            tblGLas.y = dragdropLasare.y;

                            int k = readerList.FindIndex(0, i => i.id == dragdropLasare.id);
                            readerList[k] = dragdropLasare;
                            // FailOnFirstConflict stops at the first row whose database values
                            // changed underneath this context; the exception is logged by the
                            // catch.
                            gdc.SubmitChanges(ConflictMode.FailOnFirstConflict);
                            panel1.Refresh();
                            dragdropLasare = null;
                            // Section numbering is refreshed after a reader moves.
                            fillSektionNr();
                        }
                    }
                }
                if (dragdropSektion != null && e.Button == MouseButtons.Left)
                {
                    if (panel1.Size.Height > e.Y)
                    {
                        if (panel1.Size.Width > e.X && e.X > 0 && e.Y > 0)
                        {
                            
                            dragdropSektion.x= e.X - 10;
                            dragdropSektion.y= e.Y - 10;
                            tblGSektioner tblGSek = gdc.tblGSektioners.FirstOrDefault(i => i.id == dragdropSektion.id);
                            tblGSek.fltGPlan = dragdropSektion.fltGPlan;
                            tblGSek.x = dragdropSektion.x;
                            tblGSek.y = dragdropSektion.y;

                            int k = sektionList.FindIndex(0, i => i.id == dragdropSektion.id);
                            sektionList[k] = dragdropSektion;
                            gdc.SubmitChanges(ConflictMode.FailOnFirstConflict);
                            panel1.Refresh();
                            dragdropSektion = null;
                        }
                    }
                }
                timer.Enabled = true;
            }
            catch (Exception ae)
            {
                DebugWrite.WriteLine(ae.Message + ae.StackTrace);
            }
        }

        /// <summary>
        /// Inserts any reader or section in the lists whose id has no row in gdc yet, then submits.
        /// Rows that already exist are saved through the same SubmitChanges.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Without a plan the lists stay null and there is nothing to save.
            if (readerList == null)
                return;
            foreach (tblGLasare l in readerList)
            {
                if (gdc.tblGLasares.FirstOrDefault(i => i.id == l.id) == null)
                {
                    gdc.tblGLasares.InsertOnSubmit(l);
                }
            }
            foreach (tblGSektioner l in sektionList)
            {
                if (gdc.tblGSektioners.FirstOrDefault(i => i.id == l.id) == null)
                {
                    gdc.tblGSektioners.InsertOnSubmit(l);
                }
            }
            gdc.SubmitChanges();
        }
        private void ExitButton_Click(object sender, EventArgs e)
        {
            // All timers are stopped before the shared context is disposed, so no tick can use gdc
            // after disposal.
            hoverTimer.Stop();
            alarmTimer.Stop();
            timer.Stop();
            gdc.Dispose();
            this.Close();
        }

        /// <summary>
        /// Shows a tooltip with the name of the reader, section or zone under the cursor, in that
        /// order of priority. Zones are checked only when no reader or section name was shown.
        /// </summary>
        private void hoverTick(object sender,EventArgs e)
        {
            // Once the panel is gone the timer disposes itself, so later ticks stop.
            if (panel1.IsDisposed)
            {
                hoverTimer.Dispose();
                return;
            }

            if (allowedToShowName)
            {
                bool showedText = false;
                // The previous tooltip is hidden on every tick before it is looked up again, so a
                // name stays visible only while the cursor is over its symbol.
                toolTip1.Hide(panel1);
                if (readerList != null)
                {
                    foreach (tblGLasare l in readerList)
                    {

                        Point position = panel1.PointToClient(Control.MousePosition);
                        if (position.X >= l.x && position.X < l.x + 20 && position.Y >= l.y && position.Y < l.y + 20)
                        {

                            using (LORMETRODataContext slsdc = new LORMETRODataContext(Settings.Instance.SqlSys))
                            {
                                tblLasare las = slsdc.tblLasares.FirstOrDefault(i => i.id == l.fltLasare);
                                if (las != null)
                                {
                                    string name = las.fltNamn;

                                    // The tooltip appears 10 px right of and 6 px above the
                                    // cursor, for 5000 ms.
                                    toolTip1.Show(name,
                                    panel1, new Point(position.X + 10, position.Y - 6), 5000);
                                    // A reader without a matching system row sets no text, so
                                    // sections are then searched.
                                    showedText = true;
                                }
                            }



                        }
                    }
                }
                if (showedText == false)
                {
                    if (sektionList != null)
                    {
                        foreach (tblGSektioner l in sektionList)
                        {

                            Point position = panel1.PointToClient(Control.MousePosition);
                            if (position.X >= l.x && position.X < l.x + 20 && position.Y >= l.y && position.Y < l.y + 20)
                            {
                                using (LORMETRODataContext slsdc = new LORMETRODataContext(Settings.Instance.SqlSys))
                                {
                                    // A missing section row gives a null name and no tooltip.
                                    string nam = slsdc.tblSektions.FirstOrDefault(i => i.id == l.fltSektion)?.fltNamn;
                                    if (nam != null)
                                    {
                                        toolTip1.Show(nam,
                                                    panel1, new Point(position.X + 10, position.Y - 6), 5000);
                                        showedText = true;
                                    }
                                }
                            }


                        }
                    }
                }

                if (showedText == false)
                {
                    if (zonList != null)
                    {

                            for(int i=0;i< zonList.Count; i++)
                            {
                                tblGZoner z = zonList[i];

                                

                                    Point position = panel1.PointToClient(Control.MousePosition);

                                    // Zones use the same indexed polygon test as the right-click
                                    // menu.
                                    if (IsPointInPolygon(zonPoints[i], new PointF(position.X, position.Y)))
                                    {
                                        using (LORMETRODataContext slsdc = new LORMETRODataContext(Settings.Instance.SqlSys))
                                        {
                                            string name = slsdc.tblZons.FirstOrDefault(j => j.id == z.fltZon)?.fltNamn;
                                            if (name != null)
                                            {
                                                toolTip1.Show(name,
                                                            panel1, new Point(position.X + 10, position.Y - 6), 5000);
                                            }


                                        }
                                    }
                                
                            }
                        
                    }
                }
            }

        }

        // have chosen this because it allows for negative coordinates (just passes X and Y through so it shouldn't matter!)
        public static bool IsPointInPolygon(PointF[] polygon, PointF testPoint)
        {
            // Even-odd ray test: a horizontal ray from the test point toward negative X is crossed
            // by each edge, and result flips at each crossing left of the point. j trails i, so
            // the first edge runs from the last vertex to the first. For the square
            // (0,0),(10,0),(10,10),(0,10) and the point (5,5), only the edge from (0,10) to (0,0)
            // crosses at x = 0 < 5, so the result is true. An empty array returns false.
            bool result = false;
            int j = polygon.Count() - 1;
            for (int i = 0; i < polygon.Count(); i++)
            {
                // An edge counts only when one end is below the test Y and the other is at or
                // above it. This means the two Y values always differ, so the division below
                // cannot be by zero, and horizontal edges are skipped.
                if (polygon[i].Y < testPoint.Y && polygon[j].Y >= testPoint.Y || polygon[j].Y < testPoint.Y && polygon[i].Y >= testPoint.Y)
                {
                    // The X where the edge meets the test Y, found by linear interpolation between
                    // the two vertices.
                    if (polygon[i].X + (testPoint.Y - polygon[i].Y) / (polygon[j].Y - polygon[i].Y) * (polygon[j].X - polygon[i].X) < testPoint.X)
                    {
                        result = !result;
                    }
                }
                j = i;
            }
            return result;
        }

        /// <summary>
        /// Moves the dragged symbol live while the left button is held, using the same bounds and
        /// 10 px centring as MouseUp. Nothing is written to the database until MouseUp.
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            
            if (dragdropLasare != null && e.Button == MouseButtons.Left)
            {
                if (panel1.Size.Height > e.Y)
                {
                    if (panel1.Size.Width > e.X && e.X > 0 && e.Y > 0)
                    {
                        
                        dragdropLasare.x= e.X - 10;
                        dragdropLasare.y= e.Y - 10;
                        // The moved object is put back at its own index, so list order, and with
                        // it drawing and hit-test order, stays the same.
                        int k = readerList.FindIndex(0, i => i.id == dragdropLasare.id);
                        readerList.RemoveAt(k);
                        readerList.Insert(k, dragdropLasare);

                        panel1.Refresh();
                    }
                }
            }

            if (dragdropSektion != null && e.Button == MouseButtons.Left)
            {
                if (panel1.Size.Height > e.Y)
                {
                    if (panel1.Size.Width > e.X && e.X > 0 && e.Y > 0)
                    {
                       
                        dragdropSektion.x= e.X - 10;
                        dragdropSektion.y= e.Y - 10;
                        int k = sektionList.FindIndex(0, i => i.id == dragdropSektion.id);
                        sektionList.RemoveAt(k);
                        sektionList.Insert(k,dragdropSektion);

                        panel1.Refresh();
                    }
                }
            }

            
            
            
        }

        /// <summary>
        /// Deletes the reader picked by the last right click (dragdropLasare) from the database if
        /// its row exists, and drops it from readerList, before redrawing and refilling the reader
        /// list.
        /// </summary>
        private void remove_Click(object sender, EventArgs e)
        {
            if (gdc.tblGLasares.FirstOrDefault(i => i.id == dragdropLasare.id) != null)
            {
                gdc.tblGLasares.DeleteOnSubmit(dragdropLasare);
                gdc.SubmitChanges();

            }
            if (readerList.Contains(dragdropLasare))
            {
                readerList.Remove(dragdropLasare);
            }


            dragdropLasare = null;

            panel1.Refresh();

            fillLasare();
        }

        /// <summary>
        /// Opens the properties form for the reader chosen by the last right click, and clears the
        /// choice afterwards. Any failure to find or build the form is ignored.
        /// </summary>
        private void settings_Click(object sender, EventArgs e)
        {
            try
            {
                AppDomain.CurrentDomain.GetAssemblies();
                ConstructorInfo constructorInfo = AppDomain.CurrentDomain.GetAssemblies().Where(n => n.ManifestModule.Name == "LORMETRO-5.5.exe").FirstOrDefault().GetType("TORRORO.ReaderPropForm").GetConstructor(new Type[] { typeof(int) });
                Object[] constructorParams = { settingsLasare.fltLasare };
                Form readerForm = (Form)constructorInfo.Invoke(constructorParams);
                readerForm.MdiParent = MdiParent;
                readerForm.Show();
                readerForm.Focus();
                settingsLasare = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Places the reader selected in comboBox2 on the current plan: horizontally centred, 20 px
        /// from the top, with symbol 1 and the reader's alarm status. It is stored at once and
        /// added to readerList.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            addingLasare = true;

            tblLasare reader = (tblLasare)this.comboBox2.SelectedItem;
            tblGLasare item = new tblGLasare();
            item.fltLasare = reader.id;
            item.fltGPlan = selectedplan.id;
            item.fltStatus = reader.fltLarmStatus;
            item.fltGSymbol = 1;
            item.x = this.panel1.Width / 2;
            item.y = 20;

            gdc.tblGLasares.InsertOnSubmit(item);
            gdc.SubmitChanges();
            readerList.Add(item);
            fillLasare();
            panel1.Refresh();
        }

        private void AddPButton_Click(object sender, EventArgs e)
        {
            AddPlan ap = new AddPlan();
            ap.MdiParent = MdiParent;
            ap.Show();
            ap.Focus();
            // The handler is attached after Show; it refreshes the plan list once the new-plan
            // form closes.
            ap.FormClosing += new FormClosingEventHandler(ap_FormClosing);
        }

        void ap_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The selected plan index is kept across the refill and restored only if it is still
            // within the refreshed item count.
            int index = comboBox1.SelectedIndex;
            fillVaningsPlan();

            if (index != -1 && index < comboBox1.Items.Count)
            {
                comboBox1.SelectedIndex = index;
                
            }

        }

        private void AddSButton_Click(object sender, EventArgs e)
        {
            AddSymbol addSymbol = new AddSymbol();
            addSymbol.MdiParent = MdiParent;
            addSymbol.Show();
            addSymbol.Focus();
        }

        /// <summary>
        /// Stops the timers and releases the shared gdc context when the form closes.
        /// </summary>
        private void GraphicsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            alarmTimer.Stop();
            timer.Stop();
            gdc.Dispose();
        }



        /// <summary>
        /// Lists the ten newest log events for the right-clicked reader, filtered by its fltNr and
        /// the current user's estate, newest first.
        /// </summary>
        private void visaSenastePassageToolStripMenuItem_Click(object sender, EventArgs e)
        {


            tblLasare reader;

            using (LORMETRODataContext slsdc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // The system row is needed because the log is keyed by the reader number (fltNr),
                // not by its id.
                reader = slsdc.tblLasares.FirstOrDefault(i => i.id == settingsLasare.fltLasare);
            }

            tblHandelseLog[] allEvents;
            using (LogDataContext logdc = new LogDataContext(Settings.Instance.SqlLog))
            {
                allEvents = logdc.tblHandelseLogs.Where(i => i.fltLasare == reader.fltNr &&
                i.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id).OrderByDescending(i => i.fltTid).Take(10).ToArray();
            }
            List<lista> listItems=new List<lista>();
            foreach (tblHandelseLog events in allEvents)
            {
                // Each event is reduced to its name, card number and time for display.
                listItems.Add(new lista(events.fltNamn, events.fltKortNr, events.fltTid));

            }
            // The reader's name is passed to the list form along with the events.
            ListForm listForm = new ListForm(listItems,reader.fltNamn);
            listForm.MdiParent = this.MdiParent;
            listForm.Show();
        }
    }
}
