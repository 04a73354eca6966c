/*
 * Loads a chosen floor plan's image and the readers, sections and zones placed on it from the
 * database, and paints them over the image on panel1. Choosing a plan in comboBox1 swaps the
 * background, reloads readerList, sektionList and zonList through the shared gdc context, rebuilds
 * the per-section lists and per-zone point arrays, then forces a repaint. The fill methods query a
 * separate LORMETRO context for the selected CE (and UC) and bind the candidates to combo boxes,
 * dropping those already placed where the code checks for it. panel1_Paint draws the zone being
 * edited, the stored zone polygons coloured by status, each reader with a status ring and door
 * icon from readerColors, and each section symbol rotated and scaled.
 */
namespace GraphicsModule
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Linq;
    using ClassLibrary.db;
    using ClassLibrary;
    using System.Reflection;
    using System.Data.SqlClient;

    public partial class GraphicsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every list loaded here is filtered by the new plan's id, so readers, sections and zones
        /// of other plans vanish from the panel. Refresh comes last so the paint sees all lists
        /// rebuilt together.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selectedplan = ((tblGPlan)this.comboBox1.SelectedItem);
            // fltBild holds the plan image bytes; Image.FromStream needs its stream open for the
            // image's lifetime, so memStream is left undisposed.
            System.IO.MemoryStream memStream = new System.IO.MemoryStream(this.selectedplan.fltBild.ToArray());
            this.panel1.BackgroundImage = System.Drawing.Image.FromStream(memStream);

            // MaximumSize is set before Size so the panel takes exactly the image's pixel size and
            // can't be made larger than it.
            this.panel1.MaximumSize = this.panel1.BackgroundImage.Size;
            this.panel1.Size = this.panel1.BackgroundImage.Size;

            readerList = (from i in gdc.tblGLasares where i.fltGPlan == this.selectedplan.id select i).ToList<tblGLasare>();

            sektionList = (from i in gdc.tblGSektioners where i.fltGPlan == this.selectedplan.id select i).ToList<tblGSektioner>();
            // fillSektionNr must follow the sektionList assignment because it walks that list to
            // build its lists.
            fillSektionNr();

            zonList = (from i in gdc.tblGZoners where i.fltGPlan == this.selectedplan.id select i).ToList<tblGZoner>();
            // Likewise fillZonePoints walks the zonList just loaded.
            fillZonePoints();

            this.panel1.Refresh();
        }

        /// <summary>
        /// Builds sektionListNr, sektionListNamn and sektionListCETyp parallel to sektionList:
        /// entry k holds the number, name and CE type of the tblSektion that sektionList[k] points
        /// to. nordicSekList is reset to an empty list. If a lookup fails, for example no
        /// tblSektion matches so FirstOrDefault gives null and the property access throws, the
        /// exception is logged and the lists stay shorter than sektionList.
        /// </summary>
        void fillSektionNr()
        {
            try
            {
                using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    sektionListNr = new List<int>();
                    sektionListNamn = new List<string>();
                    sektionListCETyp = new List<int>();
                    nordicSekList = new List<NordicSek>();

                    SqlConnection con = new SqlConnection(db.Connection.ConnectionString);    
                    using (con)
                    {
                    con.Open();
                    foreach (tblGSektioner sek in sektionList)
                    {
                        // One query per placed section, keyed by the placement row's fltSektion.
                        tblSektion tblSek = db.tblSektions.Where(i => i.id == sek.fltSektion).FirstOrDefault();
                        sektionListNr.Add(tblSek.fltNr);
                        sektionListNamn.Add(tblSek.fltNamn);
                        sektionListCETyp.Add(tblSek.tblCE.fltTyp);
                    }
                    con.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                DebugWrite.WriteLine(exc.Message + exc.StackTrace);
            }
        }

        /// <summary>
        /// Builds zonPoints parallel to zonList: one PointF array per zone, in the order its
        /// tblZonePoints rows come back. A zone with no point rows gets an empty array.
        /// </summary>
        void fillZonePoints()
        {
            zonPoints = new List<PointF[]>();
            foreach (tblGZoner z in zonList)
            {
                tblZonePoint[] zoner = gdc.tblZonePoints.Where(i => i.fltGZon == z.id).ToArray();
                PointF[] pts = new PointF[zoner.Length];
                for (int j = 0; j < pts.Length; j++)
                {
                    pts[j] = new System.Drawing.PointF(zoner[j].x, zoner[j].y);
                }

                zonPoints.Add(pts);
            }
        }

        /// <summary>
        /// Binds comboBox3 to sections of the selected CE and UC that have no placement row yet,
        /// and does nothing when no CE is selected. With no UC selected ucID is 0, so only sections
        /// whose fltUC is 0 match.
        /// </summary>
        void fillSektioner()
        {
            if (comboBoxCE.SelectedItem != null)
            {
                comboBoxCE.Text = (comboBoxCE.SelectedItem as tblCE).fltNamn;
                using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    int ucID = comboBoxUC.SelectedItem == null ? 0 : (comboBoxUC.SelectedItem as tblUC).id;
                    List<tblSektion> sekt = db.tblSektions.Where(i => i.fltCE == (comboBoxCE.SelectedItem as tblCE).id && i.fltUC == ucID).OrderBy(i => i.fltLarmNetID).ToList();
                    // Placement rows are loaded without a plan filter, so a section placed on any
                    // plan counts as placed: section 12 placed on plan A is not offered while plan
                    // B is shown.
                    List<tblGSektioner> placedSektioner = gdc.tblGSektioners.ToList();

                    List<tblSektion> unplacedSektioner = new List<tblSektion>();
                    foreach (tblSektion item in sekt)
                    {
                        tblGSektioner placed = placedSektioner.Where(i => i.fltSektion == item.id).FirstOrDefault();
                        if (placed == null)
                        {
                            unplacedSektioner.Add(item);
                        }
                    }
                    // When every section is placed, comboBox3 keeps its previous DataSource but is
                    // disabled together with the add button.
                    if (unplacedSektioner.Count > 0)
                    {
                        comboBox3.DataSource = unplacedSektioner;
                        comboBox3.DisplayMember = "fltNamn";
                        comboBox3.Enabled = true;
                        buttonAddSection.Enabled = true;
                        
                    }
                    else
                    {
                        buttonAddSection.Enabled = false;
                        comboBox3.Enabled = false;
                    }

                }
            }                        
        }

        /// <summary>
        /// Binds comboBox4 to the zones of the selected CE and enables addZoneButton when there are
        /// any.
        /// </summary>
        void fillZoner()
        {
            // Any exception is swallowed, leaving comboBox4 and addZoneButton as they were.
            try
            {
                using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
                {

                    List<tblZon> zoner = db.tblZons.Where(i => i.fltCE == (comboBoxCE.SelectedItem as tblCE).id).ToList();
                    List<tblGZoner> placedZoner = gdc.tblGZoners.ToList();

                    List<tblZon> zonerLista = new List<tblZon>();
                    foreach (tblZon item in zoner)
                    {
                        tblGZoner placed = placedZoner.Where(i => i.fltZon == item.id).FirstOrDefault();
                        // Each zone is added whatever the placement lookup returns, so the list
                        // holds all of the CE's zones.
                        zonerLista.Add(item);
                    }

                    if (zonerLista.Count > 0)
                    {
                        comboBox4.DataSource = zonerLista;
                        comboBox4.DisplayMember = "fltNamn";
                        comboBox4.Enabled = true;
                        addZoneButton.Enabled = true;
                    }
                    else
                    {
                        addZoneButton.Enabled = false;
                        comboBox4.Enabled = false;
                    }
                }
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Binds comboBox2 to readers of the selected CE and UC that have no tblGLasare placement
        /// on any plan; comboBoxCE must hold a selection when this runs. As in fillSektioner, no UC
        /// selection means ucID 0.
        /// </summary>
        void fillLasare()
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {

                int ucID = comboBoxUC.SelectedItem == null ? 0 : (comboBoxUC.SelectedItem as tblUC).id;
                List<tblLasare> readerL = db.tblLasares.Where(i => i.fltCE == (comboBoxCE.SelectedItem as tblCE).id && i.fltUC == ucID).ToList();
                List<tblGLasare> gLasare = gdc.tblGLasares.ToList();

                List<tblLasare> readerL1 = new List<tblLasare>();
                foreach (tblLasare item in readerL)
                {
                    tblGLasare gread = gLasare.Where(i => i.fltLasare == item.id).FirstOrDefault();
                    if (gread == null)
                    {
                        readerL1.Add(item);
                    }
                }
                // DataSource is assigned before the count check, so an empty list replaces the old
                // items even when the controls are then disabled.
                comboBox2.DataSource = readerL1;
                if (readerL1.Count > 0)
                {
                    comboBox2.DisplayMember = "fltNamn";
                    AddButton.Enabled = true;
                    comboBox2.Enabled = true;
                }
                else
                {
                    AddButton.Enabled = false;
                    comboBox2.Enabled = false;
                }
            }
        }

        /// <summary>
        /// DoubleBuffered is protected on Control, so it is reached through reflection with
        /// NonPublic and Instance flags to switch on buffered painting for any control from
        /// outside.
        /// </summary>
        public static void SetDoubleBuffered(System.Windows.Forms.Control c)
        {
            //Taxes: Remote Desktop Connection and painting http://blogs.msdn.com/oldnewthing/archive/2006/01/03/508694.aspx
            if (System.Windows.Forms.SystemInformation.TerminalServerSession)
                return;

            System.Reflection.PropertyInfo aProp =
                  typeof(System.Windows.Forms.Control).GetProperty(
                        "DoubleBuffered",
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance);

            aProp.SetValue(c, true, null);
        }

        /// <summary>
        /// Paints in a fixed order, the zone being drawn, stored zone polygons, readers, then
        /// section symbols, so later layers cover earlier ones where they overlap.
        /// </summary>
        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // zonePoints is the point list of the zone being edited, apart from the zonPoints
            // arrays built by fillZonePoints. c tracks the index of pt, so zonePoints[c - 1] is
            // its predecessor and each later point is joined to the one before it.
            if (zonePoints != null)
            {
                int c = 0;
                foreach (Point pt in zonePoints)
                {
                    Pen blackPen = new Pen(Color.Black);
                    blackPen.Width = 2;
                    // Points compare by value, so a later point with the first point's coordinates
                    // is handled like the first and gets no segment to its predecessor.
                    if (pt == zonePoints.First() && drawZone)
                    {
                        e.Graphics.DrawRectangle(blackPen, pt.X, pt.Y, 10, 10);   
                    }

                    if (pt != zonePoints.First())
                    {
                        e.Graphics.DrawLine(blackPen, pt, zonePoints[c - 1]);
                    }
                    c++;
                }
                // The first point gets its 10×10 marker only while drawZone is true; once it is
                // false the outline is closed by a line from the first point to the last.
                if (!drawZone)
                {
                    Pen blackPen = new Pen(Color.Black);
                    blackPen.Width = 2;
                    e.Graphics.DrawLine(blackPen, zonePoints.First(), zonePoints.Last());
                }
            }

            // Each stored zone is filled from its points, re-read here through a new
            // GraphicsDataContext on Settings.Instance.SqlModul rather than taken from zonPoints;
            // this local gdc hides the form's field inside the block.
            if (zonList != null)
            {
                foreach (var z in zonList)
                {
                    using (GraphicsDataContext gdc = new GraphicsDataContext(Settings.Instance.SqlModul))
                    {
                        tblZonePoint[] zoner = gdc.tblZonePoints.Where(i => i.fltGZon == z.id).ToArray();
                        List<Point> pts = new List<Point>();
                        foreach (var item in zoner)
                        {
                            pts.Add(new System.Drawing.Point(item.x, item.y));
                        }
                        Brush blackBrush;
                        blackBrush = null;
                        // Fill colour by fltStatus at alpha 80 of 255 (about 31% opacity): 0
                        // green, 1 red, 2 orange, 3 red that is alpha 80 when blink is 0 and 40
                        // otherwise, anything else grey.
                        if (z.fltStatus == 0)
                        {
                            blackBrush = new SolidBrush(Color.FromArgb(80, 0, 255, 0));
                        }
                        else if (z.fltStatus == 1)
                        {
                            blackBrush = new SolidBrush(Color.FromArgb(80, 255,0,0));
                        }
                        else if (z.fltStatus == 2)
                        {
                            blackBrush = new SolidBrush(Color.FromArgb(80, 255, 127, 0));
                        }
                        else if (z.fltStatus == 3)
                        {
                            // blink is only read here, so the zone flashes only if blink changes
                            // between repaints.
                            if (blink == 0)
                            {
                                blackBrush = new SolidBrush(Color.FromArgb(80, 255, 0, 0));
                            }
                            else
                            {
                                blackBrush = new SolidBrush(Color.FromArgb(40, 255, 0, 0));
                            }
                        }
                        else
                        {
                            blackBrush = new SolidBrush(Color.FromArgb(80, 192, 192, 192));
                        }
                        e.Graphics.FillPolygon(blackBrush, pts.ToArray());
                    }
                }
            }

            // Only readers with a matching ReaderColor entry are drawn, using the first match by
            // fltLasare; each gets a 17×17 ring at its x/y in the status colour, with a door icon
            // in the same box.
            if (readerList != null)
            {
                foreach (tblGLasare gl in readerList)
                {
                    ReaderColor clr = readerColors.Where(i => i.lasare == gl.fltLasare).FirstOrDefault();

                    if (clr != null)
                    {
                        Pen blackPen = new Pen(clr.status);
                        e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        e.Graphics.DrawEllipse(blackPen, gl.x, gl.y, 17, 17);

                        // Red status shows a locked icon and LimeGreen an unlocked one; doorStatus
                        // Transparent picks the closed variant and Yellow the open one, and any
                        // other doorStatus draws no icon. Any other status colour draws the
                        // unlocked-open icon.
                        if (clr.status == Color.Red)
                        {
                            if (clr.doorStatus == Brushes.Transparent)
                            {
                                e.Graphics.DrawImage(GraphicsModule.Properties.Resources.doorLocked, gl.x, gl.y, 17, 17);
                            }
                            else if (clr.doorStatus == Brushes.Yellow)
                            {
                                e.Graphics.DrawImage(GraphicsModule.Properties.Resources.doorLockedOpen, gl.x, gl.y, 17, 17);
                            }
                        }
                        else if(clr.status == Color.LimeGreen)
                        {
                            if (clr.doorStatus == Brushes.Transparent)
                            {
                                e.Graphics.DrawImage(GraphicsModule.Properties.Resources.doorUnlocked, gl.x, gl.y, 17, 17);
                            }
                            else if (clr.doorStatus == Brushes.Yellow)
                            {
                                e.Graphics.DrawImage(GraphicsModule.Properties.Resources.doorUnlockedOpen, gl.x, gl.y, 17, 17);
                            }
                        }
                        else
                        {
                            e.Graphics.DrawImage(GraphicsModule.Properties.Resources.doorUnlockedOpen, gl.x, gl.y, 17, 17);
                        }
                    }
                }
            }

            // Indexed loop because i also addresses nordicSekList and the lists built by
            // fillSektionNr.
            if (sektionList != null)
            {
                for (int i = 0; i < sektionList.Count; i++)
                {
                    tblGSektioner sek = sektionList[i];
                    Pen blackPen = new Pen(Color.Black);
                    // Pen colour by fltStatus: 0 LimeGreen, 1 Red, 2 and 9 Blue, 3 Beige, 4
                    // Orange, 5 Aqua, 6 BlanchedAlmond, 7 Coral, 8 Magenta, 50 Cyan, anything else
                    // stays Black. The ifs are separate, but a status matches at most one.
                    if (sek.fltStatus == 0)
                    {
                        blackPen = new Pen(Color.LimeGreen);
                    }
                    if (sek.fltStatus == 4)
                    {
                        blackPen = new Pen(Color.Orange);
                    }

                    if (sek.fltStatus == 1)
                    {
                        blackPen = new Pen(Color.Red);
                    }
                    if (sek.fltStatus == 8)
                    {
                        blackPen = new Pen(Color.Magenta);
                    }
                    if (sek.fltStatus == 2)
                    {
                        blackPen = new Pen(Color.Blue);
                    }
                    if (sek.fltStatus == 3)
                    {
                        blackPen = new Pen(Color.Beige);
                    }
                    if (sek.fltStatus == 5)
                    {
                        blackPen = new Pen(Color.Aqua);
                    }
                    if (sek.fltStatus == 6)
                    {
                        blackPen = new Pen(Color.BlanchedAlmond);
                    }
                    if (sek.fltStatus == 7)
                    {
                        blackPen = new Pen(Color.Coral);
                    }

                    if (sek.fltStatus == 50)
                    {
                        blackPen = new Pen(Color.Cyan);
                    }
                    if (sek.fltStatus == 9)
                    {
                        blackPen = new Pen(Color.Blue);
                    }
                    // Symbols are drawn at 65% of the rotated image size with truncation: a 40×30
                    // image is drawn 26×19, since 30 × 0.65 = 19.5.
                    double zoomer = 0.65;

                    #region Sensorsymboler

                    // A null fltRotation means no rotation.
                    int rotation = sek.fltRotation ?? 0;
                    blackPen.Width = 2;
                    Image smb = null;
                    // fltGSymbol is matched against the form's symbol constants to choose the
                    // bitmap, falling back to the _4 resource; each choice goes through
                    // RotateImage with the status pen.
                    if (sek.fltGSymbol == Brand_Symbol)
                    {
                        smb = RotateImage(GraphicsModule.Properties.Resources.Branddetektor, rotation, blackPen);
                    }
                    else if (sek.fltGSymbol == IR_Symbol)
                    {
                        smb = RotateImage(GraphicsModule.Properties.Resources.IRSensor, rotation, blackPen);
                    }
                    else if (sek.fltGSymbol == GlasKross_Symbol)
                    {
                        smb = RotateImage(GraphicsModule.Properties.Resources.Glaskross, rotation, blackPen);
                    }
                    else if (sek.fltGSymbol == Magnet_Symbol)
                    {
                        smb = RotateImage(GraphicsModule.Properties.Resources.Magnetkontakt, rotation, blackPen);
                    }
                    else if (sek.fltGSymbol == Overfall_Symbol)
                    {
                        smb = RotateImage(GraphicsModule.Properties.Resources.Overfall, rotation, blackPen);
                    }
                    else if (sek.fltGSymbol == Vibration_Symbol)
                    {
                        smb = RotateImage(GraphicsModule.Properties.Resources.Vibration, rotation, blackPen);
                    }
                    else if (sek.fltGSymbol == Dorrlarm_Symbol)
                    {
                        smb = RotateImage(GraphicsModule.Properties.Resources.Dörrlarm, rotation, blackPen);
                    }
                    else if (sek.fltGSymbol == Mikrobrytare_Symbol)
                    {
                        smb = RotateImage(GraphicsModule.Properties.Resources.Mikrobrytare, rotation, blackPen);
                    }
                    else if (sek.fltGSymbol == Varme_Symbol)
                    {
                        smb = RotateImage(GraphicsModule.Properties.Resources.Värmedetektor, rotation, blackPen);
                    }
                    else
                    {
                        smb = RotateImage(GraphicsModule.Properties.Resources._4, rotation, blackPen);
                    }
                    if (smb != null)
                    {
                        e.Graphics.DrawImage(smb, sek.x, sek.y, (int)(smb.Width * zoomer), (int)(smb.Height * zoomer));
                    }
                    #endregion
                    // When the section's nordicSekList entry has a non-empty first id, fltEnabled
                    // is read from tblSektion matching id, fltNordicID1 and fltNordicID2 through
                    // parameters, with a null id sent as DBNull; a NULL or false flag sets a red
                    // pen, true a green one. Any exception here, including an index past the end
                    // of nordicSekList, is swallowed so the remaining sections still paint.
                    try
                    {
                        if (nordicSekList[i].id1 != "")
                        {
                            using (SqlConnection con = new SqlConnection(Settings.Instance.SqlSys))
                            {
                            con.Open();
                            SqlCommand cmd = new SqlCommand("SELECT fltEnabled FROM tblSektion where id = @ID AND fltNordicID1 = @ID1 AND fltNordicID2 = @ID2", con);
                            cmd.Parameters.AddWithValue("@ID", sek.fltSektion);
                            cmd.Parameters.AddWithValue("@ID1", (object)nordicSekList[i].id1 ?? DBNull.Value);
                            cmd.Parameters.AddWithValue("@ID2", (object)nordicSekList[i].id2 ?? DBNull.Value);
                            SqlDataReader re = cmd.ExecuteReader();
                            if (re.Read())
                            {
                                if (re["fltEnabled"].Equals(DBNull.Value))
                                {
                                    blackPen = new Pen(Color.Red);
                                }
                                else if (!Convert.ToBoolean(re["fltEnabled"]))
                                {
                                    blackPen = new Pen(Color.Red);
                                }
                                else
                                {
                                    blackPen = new Pen(Color.Green);
                                }
                            }
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                    }
                    blackPen = new Pen(Color.Black);
                    blackPen.Width = 3;

                    // When sektionList has outgrown sektionListNr, the lists are rebuilt from the
                    // database within the paint pass.
                    if (i >= sektionListNr.Count)
                    {
                        fillSektionNr();
                    }
                }
            }
        }

    }
}
