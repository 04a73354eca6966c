/*
 * Shows the current estate's floor plans, with one plan image drawn as the background of panel1,
 * and keeps the readers, sections and zones on that plan up to date with live status. The
 * constructor sets the form up either for editing or, by default, for status and alarm viewing. It
 * then loads the plan list and the central units and starts the timers. Every second timerTick
 * reads reader, section and zone status from the system database into readerColors and the cached
 * entity lists, then redraws panel1. While any reader is in alarm, alarmTick runs every 500 ms and
 * uses the shared blink flag to switch alarmed readers between two reds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Authentication;
using System.Data.Linq;
using System.IO;
using System.IO.Ports;

using ClassLibraryClient;
using ClassLibrary;
using ClassLibrary.db;

namespace GraphicsModule
{
    public partial class GraphicsForm : Form
    {
        /// <summary>
        /// Symbol kind codes, numbered 100 through 109 with one value per kind.
        /// </summary>
        private const int IR_Symbol = 100;
        private const int GlasKross_Symbol = 101;
        private const int Magnet_Symbol = 102;
        private const int Brand_Symbol = 103;
        private const int Overfall_Symbol = 104;
        private const int Vibration_Symbol = 105;
        private const int Mikrobrytare_Symbol = 106;
        private const int Dorrlarm_Symbol = 107;
        private const int Varme_Symbol = 108;
        private const int Diverse_Symbol = 109;

        private bool allowedToShowName = true;


        /// <summary>
        /// Display state for each reader. timerTick clears and rebuilds it every second, and
        /// alarmTick changes its entries in place to make alarmed readers blink.
        /// </summary>
        List<ReaderColor> readerColors = new List<ReaderColor>();
        /// <summary>
        /// With the default editMode of false, the form opens in status mode and hides the editing
        /// controls. With true, it shows the editing tools and hides the runtime Nordic commands
        /// instead.
        /// </summary>
        public GraphicsForm(bool _editMode = false)
        {
            InitializeComponent();
            flowLayoutPanel1.FlowDirection = FlowDirection.LeftToRight;
            flowLayoutPanel1.HorizontalScroll.Visible = false;
            flowLayoutPanel1.WrapContents = true;
            editMode = _editMode;
            // Status mode wires up Ctrl+H and hides everything used for placing or removing
            // readers, sections and zones.
            if (!editMode)
            {
                this.KeyDown += new KeyEventHandler(GraphicsForm_KeyDown);
                panel2.Visible = false;
                // The SetBounds call further down replaces this height with groupBox2's height, so
                // groupBox1 ends up matching groupBox2 whatever this line sets.
                groupBox1.Height = comboBox1.Height + 30;
                groupBox3.Visible = true;
                roteraToolStripMenuItem.Visible = false;
                rotationToolStripMenuItem.Visible = false;
                AddPButton.Visible = AddSButton.Visible = false;
                groupBox3.Text = "Status";
                groupBox1.SetBounds(groupBox1.Location.X, groupBox1.Location.Y, groupBox1.Width, groupBox2.Size.Height);
                panel2.Visible = false;
                // Every child of panel2 is hidden as well, not just the panel itself.
                foreach (var item in panel2.Controls)
                {
                    ((Control)item).Visible = false;
                }
                label17.Visible = label18.Visible =
                label7.Visible = label8.Visible = 
                label2.Visible = false;
                comboBoxCE.Visible = comboBoxUC.Visible = comboBox2.Visible = comboBox3.Visible= comboBox4.Visible= false;
                AddButton.Visible = buttonAddSection.Visible = addZoneButton.Visible = false;
                // The width is halved each time the constructor runs. It is not set to a fixed
                // size.
                groupBox3.Width /= 2;
                buttonResetAllAlarms.Visible = true;
                taBortSektionMenuItem.Visible = false;
                taBortZonMenuItem.Visible = false;
                remove.Visible = false;


                //Actions for alarm mode
            }
            else
            {
                //Actions for setup planes on nordics and card-sensors
                nordicMenuItemOn.Visible = false;
                nordicMenuItemReset.Visible = false;
                nordicMenuItemOff.Visible = false;
                nordicMenuItemEnable.Visible = false;
                nordicMenuItemDisable.Visible = false;
                nordicMenuItemReset.Visible = false;
                nordicMenuItemAuto.Visible = false;
            }
            reader = GraphicsModule.Properties.Resources.reader;
            // DropDownList stops free text entry, so SelectedItem is either a bound entity or
            // null. The constructor and casts such as the tblGPlan cast below depend on this.
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCE.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxUC.DropDownStyle = ComboBoxStyle.DropDownList;

            // This context belongs to the form and stays open, because timerTick uses it every
            // second to reread section rotations. fillVaningsPlan uses its own short-lived local
            // context, which shadows this field.
            gdc = new GraphicsDataContext(ClassLibrary.Settings.Instance.SqlModul);
            // These are Windows Forms timers, so every Tick handler runs on the UI thread. That
            // lets readerColors and the entity lists be shared without locking. The intervals are
            // 1000 ms for status polling, 500 ms for alarm blinking and 1200 ms for hover.
            timer = new Timer();
            timer.Interval = 1000;
            timer.Tick += new EventHandler(timerTick);
            alarmTimer = new Timer();
            alarmTimer.Interval = 500;
            alarmTimer.Tick += new EventHandler(alarmTick);
            hoverTimer = new Timer();
            hoverTimer.Interval = 1200;
            hoverTimer.Tick += new EventHandler(hoverTick);
            

            // The add-section button stays enabled only when the operator's level is exactly 511.
            // Any other value, higher or lower, disables it.
            if (ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev != 511)
            {
                AddSButton.Enabled = false;
            }
            // Double buffering is switched on three ways: through the helper, on the form, and on
            // panel1 itself through reflection, because Panel's DoubleBuffered property is
            // protected. This reduces flicker from the Refresh call every second.
            SetDoubleBuffered(panel1);
            this.DoubleBuffered = true;
            typeof(Panel).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, panel1, new object[] { true });
            // If a door image fails to load, a message appears and construction carries on,
            // leaving the affected door image fields null.
            try
            {
                dorr1 = GraphicsModule.Properties.Resources._1;
                dorr2 = GraphicsModule.Properties.Resources._2;
                dorr3 = GraphicsModule.Properties.Resources._3;
                dorr4 = GraphicsModule.Properties.Resources._4;
                dorr5 = GraphicsModule.Properties.Resources._5;
                dorr6 = GraphicsModule.Properties.Resources._6;
                // dorr62 and dorr63 refer to the same image objects as dorr1 and dorr6. They are
                // not separate resources.
                dorr62 = dorr1;
                dorr63 = dorr6;
            }
            catch (Exception) { MessageBox.Show("initieringsfel"); }
            // This has to run before the SelectedItem check below, because it is what binds
            // comboBox1 to the plans.
            fillVaningsPlan();
            // ToList loads the central units fully before the context is disposed, so the combo
            // box binding keeps working after the using block ends.
            using (LORMETRODataContext sdc = new LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
            {
                List<tblCE> centraler = sdc.tblCEs.Where(i => i.fltFastighet == ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id).ToList();
                comboBoxCE.DataSource = centraler;
                comboBoxCE.DisplayMember = "fltNamn";
            }
            // When the estate has no plans, comboBox1 stays unbound, no background is set, and
            // bgImgHeight and bgImgWidth stay 0.
            if (comboBox1.SelectedItem != null)
            {
                selectedplan = (tblGPlan)comboBox1.SelectedItem;
                // The stored binary image is copied into a byte array. The stream is left open on
                // purpose: a GDI+ Image created from a stream needs that stream for as long as the
                // image exists.
                MemoryStream ms = new MemoryStream(selectedplan.fltBild.ToArray());
                panel1.BackgroundImage = Image.FromStream(ms);
                // The plan's native pixel size is recorded so that it is known separately from the
                // panel's size.
                bgImgHeight = panel1.BackgroundImage.Height;
                bgImgWidth = panel1.BackgroundImage.Width;
            }
            // The timers start last, once the plan, images and data context are all ready for
            // their handlers.
            hoverTimer.Start();
            timer.Start();
        }

        /// <summary>
        /// Only wired up in status mode. Ctrl+H toggles all six group boxes together, based on
        /// groupBox1's current visibility. Hidden boxes move panel1 up to the top-left corner;
        /// visible boxes move it back to 238 px down, below them.
        /// </summary>
        private void GraphicsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.H)
            {
                groupBox1.Visible = groupBox2.Visible = groupBox4.Visible = groupBox3.Visible = groupBox5.Visible = groupBox6.Visible = !groupBox1.Visible;
                if (groupBox1.Visible)
                {
                    panel1.Location = new Point(11, 238);
                }
                else
                {
                    panel1.Location = new Point(11, 11);
                }
            }
        }

        /// <summary>
        /// Binds comboBox1 to the floor plans of the current estate. With zero plans, DataSource is
        /// left unchanged, so any earlier binding remains.
        /// </summary>
        private void fillVaningsPlan()
        {
            using (var gdc = new GraphicsDataContext(ClassLibrary.Settings.Instance.SqlModul))
            {
                // The estate id is copied into a local first, so LINQ to SQL sends it as a plain
                // query parameter.
                int fast = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                // ToList runs the query before this local context is disposed.
                List<tblGPlan> planer = gdc.tblGPlans.Where(i => i.fltFastighet == fast).ToList();
                if (planer.Count > 0)
                {
                    comboBox1.DataSource = planer;
                    comboBox1.DisplayMember = "fltNamn";
                }
            }          
        }
        /// <summary>
        /// A call from another thread is passed to the UI thread through Invoke. A call already on
        /// the UI thread takes no further action here.
        /// </summary>
        private void OnConnection(bool connected)
        {
            if (InvokeRequired)
            {
                ConnectionHandler method = new ConnectionHandler(OnConnection);
                Invoke(method, new object[] { connected });
            }
        }

        /// <summary>
        /// Flags for which placement or drawing mode the panel is in. zonePoints collects the
        /// corner points of a zone while it is being drawn.
        /// </summary>
        bool addingSektion = false, addingLasare = false, drawZone = false;
        List<Point> zonePoints;
        private Image lasarBild, lasarLarm, dorr1, dorr2, dorr3, dorr4, dorr5, dorr6, dorr62, dorr63, reader;
        /// <summary>
        /// Pixel size of the current plan image. It stays 0 until a plan is loaded.
        /// </summary>
        private int bgImgHeight, bgImgWidth;
        /// <summary>
        /// Entities for the readers, sections and zones on the current plan. timerTick updates
        /// their status fields in place and skips any list that is still null.
        /// </summary>
        List<tblGLasare> readerList;
        List<tblGSektioner> sektionList;
        List<int> sektionListNr;
        List<string> sektionListNamn;
        List<int> sektionListCETyp;
        List<NordicSek> nordicSekList;
        List<tblGZoner> zonList;
        /// <summary>
        /// One polygon of float points for each zone.
        /// </summary>
        List<PointF[]> zonPoints;
        tblGPlan selectedplan;
        tblGLasare dragdropLasare, settingsLasare;
        tblGSektioner settingsIng, dragdropSektion;
        tblGZoner dragdropZon;
        Timer timer;
        Timer alarmTimer;
        Timer hoverTimer;
        GraphicsDataContext gdc;
        /// <summary>
        /// Set once in the constructor. False means status mode, true means edit mode.
        /// </summary>
        bool editMode = false;

        #region controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripLasare;
        private System.Windows.Forms.ToolStripMenuItem remove;
        private System.Windows.Forms.ToolStripMenuItem settings;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button AddPButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripMenuItem visaSenastePassageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visaBehörigaKortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem låsUppDörrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem larmaAvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem larmaPåToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uppdateraStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuName;
        private System.Windows.Forms.Button buttonUpdateAll;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button AddSButton;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonAddSection;
        private System.Windows.Forms.Button addZoneButton;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSektion;
        private System.Windows.Forms.ToolStripMenuItem MenuName2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripZon;
        private System.Windows.Forms.ToolStripMenuItem MenuName3;
        private System.Windows.Forms.ToolStripMenuItem taBortSektionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taBortZonMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sättSektionTILLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sättSektionFRÅNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem larmaPÅToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem larmaAVToolStripMenuItem1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBoxUC;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBoxCE;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.ContextMenuStrip sectionButtonContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addGlaskrossStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addMagnetkontaktMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addBranddetektorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adIRsensorMenuItem;
        private System.Windows.Forms.ContextMenuStrip nordicIngangMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nordicMenuItemOn;
        private System.Windows.Forms.ToolStripMenuItem nordicMenuItemOff;
        private System.Windows.Forms.ToolStripMenuItem nordicMenuItemAuto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem nordicMenuItemEnable;
        private System.Windows.Forms.ToolStripMenuItem nordicMenuItemDisable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem nordicMenuItemReset;
        private System.Windows.Forms.ToolStripMenuItem overfallToolStripMenuItem;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.ToolStripMenuItem roteraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem rotationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem raderaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kvitteraLarmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kvitteraSabotageToolStripMenuItem;
        private System.Windows.Forms.Button buttonResetAllAlarms;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripMenuItem vibrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dörrlarmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mikrobrytareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem värmedetektorToolStripMenuItem;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.ToolStripMenuItem diverseToolStripMenuItem;
        #endregion

        #region timer
        /// <summary>
        /// Runs every 500 ms while some reader is in alarm. It looks up each reader's ReaderColor
        /// and recolours the alarmed ones. If any reader has no entry, for example because
        /// timerTick found no database row for it, the method returns at once and panel1 is not
        /// refreshed on that tick.
        /// </summary>
        private void alarmTick(Object o, EventArgs e)
        {
            foreach (var item in readerList)
            {
                ReaderColor rc = readerColors.Where(i => i.lasare == item.fltLasare).FirstOrDefault();
                if (rc == null)
                {
                    return;
                }
                // The colour follows the blink value set by the one-second timer. With blink at 1
                // an alarmed reader is DarkRed; one second later blink is 0 and it turns Red. Each
                // shade therefore lasts for about two alarm ticks.
                if (rc.alarm)
                {
                    if (blink == 1)
                    {
                        rc.status = System.Drawing.Color.DarkRed;
                    }
                    else
                    {
                        rc.status = System.Drawing.Color.Red;
                    }
                }
            }

            panel1.Refresh();


        }
        /// <summary>
        /// Alternates between 0 and 1 once per second in timerTick. It drives both the blinking of
        /// the pictureBox11 legend and the alarm shade chosen in alarmTick.
        /// </summary>
        int blink = 0;
        /// <summary>
        /// Polls live status every second and redraws the panel. The first step flips blink and the
        /// pictureBox11 legend icon between a white background with the red zone image and a plain
        /// red background.
        /// </summary>
        private void timerTick(Object o, EventArgs e)
        {
            if (blink == 0)
            {
                blink = 1;
                pictureBox11.BackColor = System.Drawing.Color.White;
                pictureBox11.Image = GraphicsModule.Properties.Resources.zoneRed;
            }
            else
            {
                blink = 0;
                pictureBox11.BackColor = System.Drawing.Color.Red;
                pictureBox11.Image = null;
            }
            // A new system-database context is created on every tick and disposed at the end of
            // the block.
            using (LORMETRODataContext sdc = new LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
            {
                int alarms = 0;
                if (readerList != null)
                {
                    // readerColors is rebuilt from scratch, so any blink shade alarmTick set is
                    // replaced with the colour read from the database.
                    readerColors.Clear();
                    foreach (tblGLasare gl in readerList)
                    {
                        // One query is made per reader. A reader with no matching row gets no
                        // ReaderColor, which stops alarmTick early.
                        tblLasare l = sdc.tblLasares.Where(i => i.id == gl.fltLasare).FirstOrDefault();
                        if (l != null)
                        {
                            Color c = Color.Black;
                            System.Drawing.Brush doorBrush = System.Drawing.Brushes.Transparent;
                            // Lock status sets the base colour. For example, 2 gives LimeGreen, 1
                            // gives Red, 0 gives RoyalBlue, and any other value leaves it Black.
                            if (l.fltLasStatus == 2) { c = Color.LimeGreen; }
                            else if (l.fltLasStatus == 1) { c = Color.Red; }
                            else if (l.fltLasStatus == 0) { c = Color.RoyalBlue; }
                            // Alarm status 2 overrides the lock colour with Red, counts the alarm
                            // and starts alarmTimer. Calling Start on a timer that is already
                            // running just keeps it running.
                            if (l.fltLarmStatus == 2) { c = Color.Red; alarmTimer.Start(); alarms++; }
                            // Door status 1 gives a yellow brush and 0 a RoyalBlue brush. Status
                            // 2, or any other value, leaves the brush transparent.
                            if (l.fltDorrStatus == 1) { doorBrush= System.Drawing.Brushes.Yellow; }
                            else if (l.fltDorrStatus == 2) { doorBrush = System.Drawing.Brushes.Transparent; }
                            else if (l.fltDorrStatus == 0) { doorBrush= System.Drawing.Brushes.RoyalBlue; }
                            ReaderColor rc = new ReaderColor();
                            rc.doorStatus = doorBrush;
                            rc.status = c;
                            rc.lasare = l.id;
                            // alarmTick reads this flag to decide which readers to blink.
                            rc.alarm = l.fltLarmStatus == 2;
                            this.readerColors.Add(rc);
                        }
                    }
                }




                if (sektionList != null)
                {
                    // Each section's rotation is copied from the form-level data context, so
                    // rotation changes saved to the module database show up on the next tick.
                    for (int i = 0; i < sektionList.Count; i++)
                    {
                        tblGSektioner gs = sektionList[i];
                        tblGSektioner dbSek = gdc.tblGSektioners.Where(g => g.id == sektionList[i].id).FirstOrDefault();
                        if (dbSek != null) gs.fltRotation = dbSek.fltRotation;
                    }
                    // Section status is copied from the system database into the cached entities
                    // that the panel draws from.
                    foreach (tblGSektioner s in sektionList)
                    {
                        tblSektion sek = sdc.tblSektions.Where(i => i.id == s.fltSektion).FirstOrDefault();
                        if (sek != null)
                        {
                            s.fltStatus = sek.fltStatus;
                        }
                    }

                }
                if (zonList != null)
                {

                    // Zones follow the same pattern. Each cached zone takes its status from the
                    // matching system-database zone, and zones with no match keep their previous
                    // status.
                    foreach (var s in zonList)
                    {
                        tblZon zon = sdc.tblZons.Where(i => i.id == s.fltZon).FirstOrDefault();
                        if (zon != null)
                        {
                            s.fltStatus = zon.fltStatus;
                        }
                    }
                }

                // Once a whole tick finds no alarmed reader, blinking stops. The readers then keep
                // the colours this tick just rebuilt.
                if (alarms == 0)
                {
                    if (alarmTimer.Enabled) alarmTimer.Stop();
                }
                

            }
            // A single repaint covers both the reader changes and the section and zone changes.
            panel1.Refresh();//force redraw
        }
        #endregion  
    }
}
