/*
 * Shows the live state of one tblCE unit, or of the sections of one tblUC row, in a Windows Forms
 * window and sends commands to it. A constructor fills the 32 section controls and the zone labels
 * from the database through LORMETRODataContext. It then subscribes to the ConnectionEvents
 * singleton and applies the current connection state. Incoming section, zone, Vred and connection
 * messages are filtered by the unit's id, moved onto the UI thread and written into the controls.
 * The buttons send serialized commands through the Connection singleton. Three timers share the
 * _sektions array: timer1 sends pending section changes, statusTimer re-reads the database, and
 * blinkTimer drives the blinking colours.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using System.Linq.Expressions;
using System.Data.Linq;
using SektionControl = TORRORO.SektionControl;
using ByteConverter = ClassLibrary.ByteConverter;

namespace Central3000ConfigModule
{
    public class LiveCentralForm : Form
    {
        /// <summary>
        /// Section controls in section-number order. Both constructors build this array right after
        /// InitializeComponent, and every later method indexes it.
        /// </summary>
        protected SektionControl[] _sektions;
        protected Timer _statusTimer;
        /// <summary>
        /// The unit row for this window. Handlers compare incoming Central or CeIndex values with
        /// its id, and its fltTyp (2 or 3) selects the layout and the command format. Both
        /// constructors set it before anything reads it.
        /// </summary>
        protected tblCE _central;
        /// <summary>
        /// Null when the window shows the whole unit, and set only by the tblUC constructor.
        /// SektionStatus, the status-request buttons and StatusTimer_Tick branch on whether it is
        /// null.
        /// </summary>
        protected tblUC _uc;
        /// <summary>
        /// Starts as an empty array, so loops over it find nothing when neither Init3000 nor
        /// Init2000 has run, as for a fltTyp other than 2 or 3.
        /// </summary>
        protected Zone[] _zones = new Zone[0];
        protected bool receivedStatus;

        #region variables

        /// <summary>
        /// blinkTimer_Tick checks infoLabel4 for null before recolouring it.
        /// </summary>
        private Label infoLabel1;
        private Label infoLabel2;
        private Label infoLabel3;
        private Label infoLabel4;

        #endregion



        /// <summary>
        /// Read-only access to the unit row that the constructor stored.
        /// </summary>
        public tblCE Central
        {
            get { return _central; }
        }

        /// <summary>
        /// The button handlers send through this field, while the constructors and OnConnection
        /// call Connection.Instance directly.
        /// </summary>
        public ClassLibraryClient.Connection con = ClassLibraryClient.Connection.Instance;

        #region declare components

        /// <summary>
        /// Owns the three designer timers, and Dispose releases it together with them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button buttonReset;

        private SektionControl sektionControl16;
        private SektionControl sektionControl15;
        private SektionControl sektionControl14;
        private SektionControl sektionControl13;
        private SektionControl sektionControl12;
        private SektionControl sektionControl11;
        private SektionControl sektionControl10;
        private SektionControl sektionControl9;
        private SektionControl sektionControl8;
        private SektionControl sektionControl7;
        private SektionControl sektionControl6;
        private SektionControl sektionControl5;
        private SektionControl sektionControl4;
        private SektionControl sektionControl3;
        private SektionControl sektionControl2;
        private SektionControl sektionControl1;
        private Panel panelZoner;
        private Label labelStatus;
        private SektionControl sektionControl32;
        private SektionControl sektionControl31;
        private SektionControl sektionControl30;
        private SektionControl sektionControl29;
        private SektionControl sektionControl28;
        private SektionControl sektionControl27;
        private SektionControl sektionControl26;
        private SektionControl sektionControl25;
        private SektionControl sektionControl24;
        private SektionControl sektionControl23;
        private SektionControl sektionControl22;
        private SektionControl sektionControl21;
        private SektionControl sektionControl20;
        private SektionControl sektionControl19;
        private SektionControl sektionControl18;
        private SektionControl sektionControl17;
        /// <summary>
        /// Despite its name this is a CheckBox. Its CheckedChanged handler switches DEBUG_ENABLED
        /// and the visibility of the log box.
        /// </summary>
        private CheckBox radioButtonDebug;

        #endregion

        #region global variables

        protected TextBox textBox1;

        protected Button buttonClose;
        protected Button btn_on;
        protected Button btn_off;
        protected Button btn_special;
        protected Button buttonUpdate;
        protected Button buttonSek1;
        protected Button buttonSek17;
        protected GroupBox groupBox2;
        protected GroupBox groupBox_Sek17;
        protected GroupBox groupBox_Sek1;
        protected System.Windows.Forms.Timer timer1;
        protected Button buttonVarningStatus;
        /// <summary>
        /// Starts true. While it is true, every handler appends a line to textBox1, even when the
        /// designer keeps that box hidden.
        /// </summary>
        protected bool DEBUG_ENABLED = true;

        #endregion

        /// <summary>
        /// Flipped by bitwise complement on every blink tick, so it only holds 0xff or 0x00.
        /// Starting at 0xff makes the first tick produce 0.
        /// </summary>
        private byte blink = 0xff;
        private Timer blinkTimer;
        /// <summary>
        /// Enabled in the designer at 2000 ms. SetControl does not switch it, so the database poll
        /// keeps running while disconnected.
        /// </summary>
        private System.Windows.Forms.Timer statusTimer;

        /// <summary>
        /// Builds the view for a whole unit. Every section control gets UC 0, so it addresses the
        /// unit itself and no sub-unit.
        /// </summary>
        public LiveCentralForm(tblCE central)
            : base()
        {
            // Must run first, because it creates every control that the array below and the rest
            // of the constructor use.
            InitializeComponent();
            // Position i holds the control for section number i + 1. Init3000, Init2000,
            // SektionStatus and StatusTimer_Tick all depend on this order.
            _sektions = new SektionControl[]
            {
                sektionControl1,
                sektionControl2,
                sektionControl3,
                sektionControl4,
                sektionControl5,
                sektionControl6,
                sektionControl7,
                sektionControl8,
                sektionControl9,
                sektionControl10,
                sektionControl11,
                sektionControl12,
                sektionControl13,
                sektionControl14,
                sektionControl15,
                sektionControl16,
                sektionControl17,
                sektionControl18,
                sektionControl19,
                sektionControl20,
                sektionControl21,
                sektionControl22,
                sektionControl23,
                sektionControl24,
                sektionControl25,
                sektionControl26,
                sektionControl27,
                sektionControl28,
                sektionControl29,
                sektionControl30,
                sektionControl31,
                sektionControl32
            };
            for (int i = 0; i < _sektions.Length; i++)
            {
                _sektions[i].UC = 0;
            }


            // Stored before Init3000 or Init2000 and before OnConnection, since all three read
            // _central.id and _central.fltTyp.
            _central = central;
            int CENr = central.fltNr;
            Text = "Live " + central.fltNamn;


            // fltTyp 3 uses the Init3000 layout and the reset button, and fltTyp 2 uses the fixed
            // six-zone layout of Init2000. Any other type skips both, so no zones are built.
            if (central.fltTyp == 3)
            {
                buttonReset.Enabled = true;
                buttonSek17.Visible = true;
                buttonSek1.Visible = true;
                Init3000(0);
            }
            else if (central.fltTyp == 2)
            {
                // Type 2 keeps the reset button disabled. Init2000 reads every section of the unit
                // without filtering on fltUC.
                buttonReset.Enabled = false;
                buttonSek17.Visible = true;
                buttonSek1.Visible = true;

                Init2000();
            }

            // Both pages sit at the same location, and BringToFront puts sections 1 to 16 on top.
            // This matches the designer state, in which buttonSek1 starts disabled.
            groupBox_Sek1.Visible = true;
            groupBox_Sek17.Visible = true;
            groupBox_Sek1.BringToFront();

            // Handlers are attached before the current connection state is applied. That way
            // OnConnection runs once at once, even if no connection event arrives later.
            ConnectionEvents.Instance.OnSectionsReceived += SektionStatus;
            ConnectionEvents.Instance.OnZoneReceived += ZoneStatus;
            ConnectionEvents.Instance.OnVredReceived += OnVredReceived;
            ConnectionEvents.Instance.OnConnection += OnConnection;
            OnConnection(Connection.Instance.isConnected());

            if (!DEBUG_ENABLED)
            {
                textBox1.Visible = false;
            }
        }

        /// <summary>
        /// Builds the view for one sub-unit. The section count comes from the rows in tblSektions
        /// that belong to this sub-unit. Controls at positions at or beyond that count are hidden.
        /// </summary>
        public LiveCentralForm(tblUC uc)
            : base()
        {
            // Must run before the loop below, which reaches the designer controls through
            // _sektions.
            InitializeComponent();

            int sektionCount;
            // The count, the tblUC fields and the unit row are all read inside this one context
            // before it is disposed.
            using (LORMETRODataContext d = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Only the number of rows is used here. The rows themselves are read again in
                // Init3000.
                sektionCount =
                    (from i in d.tblSektions where (i.fltCE == uc.fltCE && i.fltUC == uc.id) select i)
                        .ToArray()
                        .Length;

                // Setting _uc makes SektionStatus accept only messages whose UC equals _uc.id, and
                // makes the update buttons send _uc.fltNr.
                _uc = uc;
                var CEnr = uc.tblCE.fltNr;
                var ucNR = uc.fltNr;
                Text = "Live " + uc.fltNamn;

                // The central is read in the same data context so that _central.id and fltTyp are
                // ready before Init3000 runs.
                _central = (from i in d.tblCEs where i.id == uc.tblCE.id select i).FirstOrDefault();
            }


            _sektions = new SektionControl[]
            {
                sektionControl1,
                sektionControl2,
                sektionControl3,
                sektionControl4,
                sektionControl5,
                sektionControl6,
                sektionControl7,
                sektionControl8,
                sektionControl9,
                sektionControl10,
                sektionControl11,
                sektionControl12,
                sektionControl13,
                sektionControl14,
                sektionControl15,
                sektionControl16,
                sektionControl17,
                sektionControl18,
                sektionControl19,
                sektionControl20,
                sektionControl21,
                sektionControl22,
                sektionControl23,
                sektionControl24,
                sektionControl25,
                sektionControl26,
                sektionControl27,
                sektionControl28,
                sektionControl29,
                sektionControl30,
                sektionControl31,
                sektionControl32
            };
            // Each control gets the sub-unit's fltNr, while section filtering elsewhere uses
            // _uc.id. For example, a count of 5 leaves controls 1 to 5 visible and hides 6 to 32.
            for (int i = 0; i < _sektions.Length; i++)
            {
                _sektions[i].UC = uc.fltNr;
                if (i >= sektionCount)
                    _sektions[i].Visible = false;
            }


            // This constructor does not check _central.fltTyp. It always takes the Init3000 path
            // and passes _uc.id as the fltUC filter.
            buttonReset.Enabled = true;
            buttonSek17.Visible = true;
            buttonSek1.Visible = true;
            Init3000(_uc.id);



            groupBox_Sek1.Visible = true;
            groupBox_Sek17.Visible = true;
            groupBox_Sek1.BringToFront();

            // Same subscription order as the unit constructor. The handlers are attached first and
            // the current state is applied afterwards.
            ConnectionEvents.Instance.OnSectionsReceived += SektionStatus;
            ConnectionEvents.Instance.OnZoneReceived += ZoneStatus;
            ConnectionEvents.Instance.OnVredReceived += OnVredReceived;
            ConnectionEvents.Instance.OnConnection += OnConnection;
            OnConnection(Connection.Instance.isConnected());

            if (!DEBUG_ENABLED)
            {
                textBox1.Visible = false;
            }
        }

        /// <summary>
        /// This handler can be raised off the UI thread, so it re-enters itself through Invoke
        /// before it touches any controls.
        /// </summary>
        protected void OnConnection(bool connected)
        {
            // Invoke blocks the raising thread until the UI thread has run this handler with the
            // same argument.
            if (InvokeRequired)
            {
                Invoke(new ConnectionHandler(OnConnection), connected);
                return;
            }
            // The controls are switched first, then the central-status subscription and request
            // are handled.
            SetControl(connected);
            // The central-status handler is subscribed only while connected and removed on
            // disconnect. After connecting, the current state of this central is requested so the
            // controls can be set without waiting for a change.
            if (connected)
            {
                ConnectionEvents.Instance.OnCentralConnectionStatusChanged += OnCentralConnectionStatusChanged;
                // The request names both the unit id and its fltTyp. The answer comes back through
                // OnCentralConnectionStatusChanged, which was just attached.
                Connection.Instance.Send(ByteConverter.Serialize("GetCentralStatus",
                    new GetCentralStatus(_central.id, _central.fltTyp)));
            }
            else
            {
                ConnectionEvents.Instance.OnCentralConnectionStatusChanged -= OnCentralConnectionStatusChanged;
            }
        }

        /// <summary>
        /// Status events for other centrals are ignored. Only a matching id switches this form
        /// between connected and disconnected.
        /// </summary>
        protected void OnCentralConnectionStatusChanged(CentralConnectionStatus status)
        {
            if (InvokeRequired)
            {
                // The handler is re-entered on the UI thread with the same status object.
                Invoke(new CentralConectionStatusHandler(OnCentralConnectionStatusChanged), status);
                return;
            }
            // A status for this id calls the same SetControl used for the connection itself. The
            // form therefore goes into its disconnected state when the server reports the unit as
            // unreachable.
            if (status.id == _central.id)
                SetControl(status.isConnected);
        }


        /// <summary>
        /// Moves the caret to the end of the debug log so the newest line stays in view after text
        /// is appended.
        /// </summary>
        protected void AutoScroll()
        {
            // A caret placed at the text length sits after the last character, which is where
            // ScrollToCaret scrolls to. Refresh repaints the box at once rather than at the next
            // idle paint.
            textBox1.SelectionStart = textBox1.Text.Length;
            textBox1.ScrollToCaret();
            textBox1.Refresh();
        }

        /// <summary>
        /// The Vred value gives the current mode. The button for the mode already in force is
        /// disabled: 1 disables On, 2 disables Special, 3 disables Off. Any other value enables all
        /// three.
        /// </summary>
        protected virtual void OnVredReceived(VredStatus status)
        {
            if (InvokeRequired)
            {
                // Re-enters on the UI thread because the mode buttons are changed below.
                Invoke(new VredReceivedHandler(OnVredReceived), status);
                return;
            }
            if (DEBUG_ENABLED)
            {
                textBox1.Text += "Tog emot vredstatus = " + status.Vred + "\r\n";
                AutoScroll();
            }
            if (status.Vred == 1)
            {
                btn_on.Enabled = false;
                btn_special.Enabled = true;
                btn_off.Enabled = true;
            }
            else if (status.Vred == 2)
            {
                btn_on.Enabled = true;
                btn_special.Enabled = false;
                btn_off.Enabled = true;
            }
            else if (status.Vred == 3)
            {
                btn_on.Enabled = true;
                btn_special.Enabled = true;
                btn_off.Enabled = false;
            }
            else
            {
                btn_on.Enabled = true;
                btn_special.Enabled = true;
                btn_off.Enabled = true;
            }
        }


        /// <summary>
        /// Fills the section controls and zone labels from the database. uc 0 selects the sections
        /// of the unit itself, and a sub-unit id selects that sub-unit's sections.
        /// </summary>
        protected void Init3000(int uc = 0)
        {
            // One context serves every query in this method and is disposed when the method
            // returns.
            using (LORMETRODataContext dbSvc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Rows are matched on fltCE equal to the unit's id. A uc of 0 selects rows with
                // fltUC 0, and any other value selects that tblUC id.
                tblSektion[] sektions = (from s in dbSvc.tblSektions
                                         where (s.fltCE == _central.id && s.fltUC == uc)
                                         select s).ToArray();
                // Zones are read for the whole unit without a fltUC filter, so a tblUC window
                // lists the same zones as the unit window.
                tblZon[] zoner =
                    (from z in dbSvc.tblZons where z.fltCE == _central.id select z).ToArray();


                for (int i = 0; i < _sektions.Length; i++)
                {
                    // Every control gets the unit id, including controls that have no section row.
                    _sektions[i].Central = _central.id;
                    // Sections are matched by number and not by row order, so gaps in the
                    // numbering leave those controls with their designer defaults.
                    tblSektion sek = sektions.FirstOrDefault(s => s.fltNr == i + 1);
                    if (sek != null)
                    {
                        // The name is zero-padded to two digits. For example, i = 2 with the name
                        // "Hall" becomes "03. Hall".
                        _sektions[i].SekName = (i + 1).ToString("00") + ". " + sek.fltNamn;
                        _sektions[i].Type = _central.fltTyp;
                        _sektions[i].Status = sek.fltStatus;
                        // An inactive section, or one whose settings row has type 72, is shown
                        // disabled. An active section with no settings row stays enabled.
                        if (!sek.fltAktiv)
                            _sektions[i].Enabled = false;
                        else
                        {
                            // This is one more query for each active section. If several settings
                            // rows exist, FirstOrDefault takes the first one.
                            tblSektionsInstallningar so =
                                dbSvc.tblSektionsInstallningars.FirstOrDefault(s => s.fltSektion == sek.id);
                            if (so != null)
                            {
                                if (so.fltTyp == 72)
                                    _sektions[i].Enabled = false;
                            }
                        }
                    }
                }

                // One label per zone row, stacked 22 pixels apart. For example, the fourth zone
                // sits at y = 66.
                _zones = new Zone[zoner.Length];
                for (int i = 0; i < _zones.Length; i++)
                {
                    // The label starts with only the zone name, and SetZones adds the state later.
                    // Labels follow the query order of zoner, while SetZones picks each zone's
                    // byte by fltNr and not by position.
                    _zones[i] = new Zone(zoner[i]);
                    _zones[i].Label.Location = new Point(3, i*22);
                    // panelZoner has AutoScroll on in the designer, so rows beyond its 473-pixel
                    // height can be reached by scrolling.
                    panelZoner.Controls.Add(_zones[i].Label);
                }

                // The 17-32 page button is enabled only when there are more than 16 sections.
                if (sektions.Length > 16)
                {
                    // The count covers every row in this scope, including inactive ones. For
                    // example, 17 rows enable the second page even if section 17 is inactive.
                    buttonSek17.Enabled = true;
                }
            }
        }

        /// <summary>
        /// This unit type has a fixed set of six status lines. Their order here must match the byte
        /// order read in SetZones.
        /// </summary>
        protected virtual void Init2000()
        {
            using (LORMETRODataContext dbSvc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Unlike Init3000, there is no fltUC filter and no fltAktiv or settings check, so
                // every control keeps its designer enabled state.
                tblSektion[] sektions =
                    (from s in dbSvc.tblSektions where (s.fltCE == _central.id) select s).ToArray();


                for (int i = 0; i < _sektions.Length; i++)
                {
                    _sektions[i].Central = _central.id;
                    tblSektion sek = sektions.FirstOrDefault(s => s.fltNr == i + 1);
                    if (sek != null)
                    {
                        _sektions[i].SekName = (i + 1).ToString("00") + ". " + sek.fltNamn;
                        _sektions[i].Type = _central.fltTyp;
                        _sektions[i].Status = sek.fltStatus;
                    }
                }

                // These Zone objects have no row, so Zon stays null. The type-2 branch of SetZones
                // never reads it.
                _zones = new Zone[6];
                for (int i = 0; i < _zones.Length; i++)
                {
                    // Each label gets its y position from its index, 22 pixels per row, so
                    // Telelinje at index 5 sits at y = 110.
                    _zones[i] = new Zone();
                    _zones[i].Label.Location = new Point(3, i*22);
                    panelZoner.Controls.Add(_zones[i].Label);
                }

                // Index 0 to 5 here matches byte 0 to 5 in the type-2 branch of SetZones.
                _zones[0].Label.Text = "Zon1";
                _zones[1].Label.Text = "Zon2";
                _zones[2].Label.Text = "Zon3";
                _zones[3].Label.Text = "Zon4";
                _zones[4].Label.Text = "Säkringar";
                _zones[5].Label.Text = "Telelinje";

                // Same rule as in Init3000: more than 16 section rows enable the 17 to 32 page.
                if (sektions.Length > 16)
                {
                    buttonSek17.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Events on another central are ignored. Event 700 enables the button of the section
        /// numbered by Reader. The index is Reader - 1, and Reader 0 is skipped.
        /// </summary>
        protected virtual void server_LogReveiced(Log log)
        {
            // Log events arrive on a network thread, and the section controls below belong to the
            // UI thread.
            if (InvokeRequired)
            {
                // Invoke re-enters this method on the UI thread with the same log object.
                Invoke(new LogEventHandler(server_LogReveiced), log);
                return;
            }
            Invoke(new MethodInvoker(() =>
            {
                if (!DEBUG_ENABLED)
                {
                    textBox1.Text += "Tog emot log : " + log.EventType + " " + log.EventName + "\r\n";
                    AutoScroll();
                }
            }));

            // The log's CeIndex is compared with the database id of the unit, not with its fltNr.
            if (log.CeIndex == _central.id)
            {
                if (log.EventType == 237)
                {
                    for (int i = 0; i < _sektions.Length; i++)
                    {
                    }
                }
                else if (log.EventType == 240)
                {
                    int status = 0;
                    int.TryParse(log.CardNr, out status);
                }
                else if (log.EventType == 241)
                {
                    int status = 0;
                    int.TryParse(log.CardNr, out status);
                }
                else if (log.EventType == 700 && log.Reader != 0)
                {
                    // Reader must lie between 1 and 32 here. For example, Reader 1 enables the
                    // control at index 0, and a value above 32 falls outside _sektions and throws.
                    _sektions[log.Reader - 1].EnableButton();
                }
            }
        }

        /// <summary>
        /// Switches the form between connected and disconnected. On disconnect the mode buttons are
        /// disabled and the debug log is cleared. They are re-enabled only by a later Vred status.
        /// </summary>
        protected void SetControl(bool isConnected)
        {
            if (isConnected)
            {
                labelStatus.Text = "Ansluten";
                labelStatus.ForeColor = Color.Green;
                groupBox_Sek1.Enabled = true;
                groupBox_Sek17.Enabled = true;
                groupBox2.Enabled = true;
                buttonUpdate.Enabled = true;
                // timer1 runs only while connected, so timer1_Tick sends section commands only
                // then.
                timer1.Enabled = true;
                radioButtonDebug.Enabled = true;
                timer1.Enabled = true;
            }
            else
            {
                labelStatus.Text = "Anslutning frånkopplad";
                labelStatus.ForeColor = Color.Red;
                groupBox_Sek1.Enabled = false;
                groupBox_Sek17.Enabled = false;
                groupBox2.Enabled = false;
                buttonUpdate.Enabled = true;
                btn_on.Enabled = false;
                btn_special.Enabled = false;
                btn_off.Enabled = false;
                timer1.Enabled = false;
                // The log is cleared on every disconnect, so after a reconnect it shows only new
                // messages.
                textBox1.Text = "";
                radioButtonDebug.Enabled = false;
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// The status is accepted only for this central and for the matching scope: UC 0 when the
        /// form shows the whole unit, or _uc.id when it shows a sub-unit. Byte i sets section i +
        /// 1.
        /// </summary>
        public virtual void SektionStatus(SektionStatus sek)
        {
            // Messages are filtered on the raising thread, so messages for other units never reach
            // the UI thread.
            if (sek.Central == _central.id)
            {
                // For example, a unit window with _uc null accepts UC 0 and rejects UC 7. A window
                // with _uc.id 7 accepts only UC 7.
                if ((sek.UC == 0 && _uc == null) || (_uc != null && sek.UC == _uc.id))
                {
                    if (InvokeRequired)
                    {
                        // The work is queued to the UI thread and the method returns at once, so
                        // the caller does not wait for the controls to update.
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            if (DEBUG_ENABLED)
                            {
                                textBox1.Text += "Tog emot sektionstatus för sektion central.id:" + sek.Central +
                                                 " uc.id: " + sek.UC + "\r\n";
                                AutoScroll();
                            }
                            // Bytes must hold at most 32 values, one per control. Byte 0 goes to
                            // section 1.
                            for (int i = 0; i < sek.Bytes.Length; i++)
                            {
                                // The Status setter of the section control decides how the new
                                // value is shown.
                                _sektions[i].Status = sek.Bytes[i];
                                // expectedStatus is set to match Status so that timer1_Tick finds
                                // nothing pending for sections the central has just reported.
                                _sektions[i].expectedStatus = sek.Bytes[i];
                            }
                        }));
                        return;
                    }
                    if (DEBUG_ENABLED)
                    {
                        textBox1.Text += "Tog emot sektionstatus för sektion central.id:" + sek.Central + " uc.id: " +
                                         sek.UC + "\r\n";
                        AutoScroll();
                    }
                    // This is the same update as in the queued branch, run directly when the
                    // caller is already on the UI thread.
                    for (int i = 0; i < sek.Bytes.Length; i++)
                    {
                        _sektions[i].Status = sek.Bytes[i];
                        _sektions[i].expectedStatus = sek.Bytes[i];
                    }
                }
            }
        }

        /// <summary>
        /// The zone update is marshalled to the UI thread with BeginInvoke.
        /// </summary>
        public virtual void ZoneStatus(ZoneStatus zon)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues SetZones and returns at once. Zone messages are therefore
                // applied in arrival order but later than they were raised.
                BeginInvoke(new MethodInvoker(() => { SetZones(zon); }));
                return;
            }

            // Already on the UI thread, so the labels are updated directly.
            SetZones(zon);
        }

        /// <summary>
        /// For type 3, each zone of this central reads the byte at its own fltNr - 1. A zone whose
        /// number is 0 or lies beyond the received bytes gets -1, which shows its name with an
        /// empty state.
        /// </summary>
        protected virtual void SetZones(ZoneStatus zon)
        {
            // The type-3 branch reads Zone.Zon. Init3000 builds every Zone from a row, so Zon is
            // set there.
            if (_central.fltTyp == 3 && zon.Central == _central.id)
            {
                if (DEBUG_ENABLED)
                {
                    textBox1.Text += "Tog emot zonstatus\r\n";
                    AutoScroll();
                }
                byte[] zones = zon.Bytes;
                for (int i = 0; i < _zones.Length; i++)
                {
                    // fltNr is 1-based. For example, fltNr 1 reads byte 0, and fltNr 5 with only 3
                    // bytes gives index 4, so st becomes -1 and the label shows "Name: ".
                    int index = _zones[i].Zon.fltNr - 1;
                    // The -1 branch makes st an int, so out-of-range zones fall through to the
                    // final else.
                    var st = index < 0 || index >= zones.Length ? -1 : zones[index];

                    if (st == 0) //Ej pålarmat
                    {
                        _zones[i].Label.Text = _zones[i].Zon.fltNamn + ": Frånkopplad";
                    }
                    else if (st == 1) //Pålarmat
                    {
                        _zones[i].Label.Text = _zones[i].Zon.fltNamn + ": Pålarmad";
                    }
                    else if (st == 2) //Tillkopplingstid
                    {
                        _zones[i].Label.Text = _zones[i].Zon.fltNamn + ": Under tillkoppling";
                    }
                    else if (st == 3) //Inbrott
                    {
                        _zones[i].Label.Text = _zones[i].Zon.fltNamn + ": Utlöst larm";
                    }
                    else
                    {
                        _zones[i].Label.Text = _zones[i].Zon.fltNamn + ": ";
                    }
                }
            }
            else if (_central.fltTyp == 2)
            {
                // For type 2, bytes 0 to 3 are zones and bytes 4 and 5 are the fuse and phone
                // line. Zero means off or OK, and any other value means armed or fault.
                if (zon.Central == _central.id)
                {
                    // This branch expects at least six bytes and the six Zone objects that
                    // Init2000 created.
                    _zones[0].Label.Text = "Zon1: " + (zon.Bytes[0] == 0 ? "Frånkopplad" : "Pålarmad");
                    _zones[1].Label.Text = "Zon2: " + (zon.Bytes[1] == 0 ? "Frånkopplad" : "Pålarmad");
                    _zones[2].Label.Text = "Zon3: " + (zon.Bytes[2] == 0 ? "Frånkopplad" : "Pålarmad");
                    _zones[3].Label.Text = "Zon4: " + (zon.Bytes[3] == 0 ? "Frånkopplad" : "Pålarmad");
                    _zones[4].Label.Text = "Säkringar: " + (zon.Bytes[4] == 0 ? "Ok" : "Fel");
                    _zones[5].Label.Text = "Telelinje: " + (zon.Bytes[5] == 0 ? "Ok" : "Fel");
                }
            }
        }

        #region Control Events

        protected void LiveCentralForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A closed window no longer takes the connection's events.
            ConnectionEvents.Instance.OnSectionsReceived -= SektionStatus;
            ConnectionEvents.Instance.OnZoneReceived -= ZoneStatus;
            ConnectionEvents.Instance.OnVredReceived -= OnVredReceived;
            ConnectionEvents.Instance.OnConnection -= OnConnection;
            // Removing a handler that is not attached has no effect, so this line works whether or
            // not the window was connected.
            ConnectionEvents.Instance.OnCentralConnectionStatusChanged -= OnCentralConnectionStatusChanged;
        }

        protected void buttonReset_Click(object sender, EventArgs e)
        {
            // ClearStatus receives only the unit id, so a tblUC window sends the same command as
            // the unit window.
            con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClearStatus(_central.id)));
        }

        protected void buttonClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, and that handler detaches the event subscriptions.
            Close();
        }

        /// <summary>
        /// All three mode buttons stay disabled after sending until a new Vred status arrives and
        /// re-enables them. The command format depends on the unit type.
        /// </summary>
        protected void buttonOn_Click(object sender, EventArgs e)
        {
            btn_on.Enabled = false;
            btn_special.Enabled = false;
            btn_off.Enabled = false;
            // fltTyp 3 uses the Central command builders, and every other type uses the Classic
            // builders.
            if (_central.fltTyp == 3)
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.CentralOn(_central)));
            else
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicOn(_central)));
        }

        protected void buttonOff_Click(object sender, EventArgs e)
        {
            btn_on.Enabled = false;
            btn_special.Enabled = false;
            btn_off.Enabled = false;
            // Same branch on fltTyp as buttonOn_Click, with the Off builders.
            if (_central.fltTyp == 3)
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.CentralOff(_central)));
            else
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicOff(_central)));
        }

        protected void buttonSpecial_Click(object sender, EventArgs e)
        {
            btn_on.Enabled = false;
            btn_special.Enabled = false;
            btn_off.Enabled = false;
            // Same branch on fltTyp as buttonOn_Click, with the Special builders.
            if (_central.fltTyp == 3)
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.CentralSpecial(_central)));
            else
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicSpecial(_central)));
        }

        /// <summary>
        /// For type 3 the request carries the sub-unit's fltNr, or 0 for the whole unit. The cast
        /// to byte keeps only the low 8 bits.
        /// </summary>
        protected virtual void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (_central.fltTyp == 3)
            {
                if (DEBUG_ENABLED)
                {
                    textBox1.Text += "Skickar data RequestSekStatus()\r\n";
                }
                // The whole-unit window asks with 0. For example, a tblUC fltNr of 260 would be
                // sent as 4 after the byte cast.
                if (_uc == null)
                    con.Send(
                        ByteConverter.Serialize("OnSendCentralCommand", Output.RequestSekStatus(_central, (byte) 0)));
                else
                    con.Send(
                        ByteConverter.Serialize("OnSendCentralCommand", Output.RequestSekStatus(_central, (byte) _uc.fltNr)));
            }
            else if (_central.fltTyp == 2)
            {
                if (DEBUG_ENABLED)
                {
                    textBox1.Text += "Skickar data ClassicSekStatus()\r\n";
                }
                // Type 2 uses the classic request, and any other fltTyp sends nothing.
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicSekStatus(_central)));
            }

        }

        /// <summary>
        /// The two section pages share one location. Bringing a group box to the front chooses
        /// which page is shown, and the button of the page in view is disabled.
        /// </summary>
        protected void buttonSek1_Click(object sender, EventArgs e)
        {
            // Disabling the button of the page in view lets only the other page's button be
            // pressed.
            buttonSek1.Enabled = false;
            buttonSek17.Enabled = true;
            groupBox_Sek1.BringToFront();
        }

        protected void buttonSek17_Click(object sender, EventArgs e)
        {
            // Re-enables page 1 while page 17 to 32 is on top. Init3000 and Init2000 only ever
            // enable buttonSek17.
            buttonSek1.Enabled = true;
            buttonSek17.Enabled = false;
            groupBox_Sek17.BringToFront();
        }

        #endregion

        /// <summary>
        /// Stopping and starting the timer restarts the full 3000 ms interval before the next tick.
        /// </summary>
        public void resetTimer()
        {
            // If the timer was stopped, this starts it, even while disconnected.
            timer1.Stop();
            timer1.Start();
        }

        /// <summary>
        /// Runs every 3000 ms while connected. It sends at most one command per tick, for the first
        /// section whose expected status (0 or 4) differs from its shown status. For example, if
        /// sections 3 and 5 both differ, section 3 is handled now and section 5 no earlier than the
        /// next tick.
        /// </summary>
        protected virtual void timer1_Tick(object sender, EventArgs e)
        {
            //Check if any sections are expected to change;
            int index = 1;
            // index counts 1-based section numbers for the log line, in array order.
            foreach (SektionControl sek in _sektions)
            {
                // Only these two pairs trigger a command. Equal values, or any other pair such as
                // a Status of -1 from the designer, pass the control over.
                if ((sek.expectedStatus == 0) && (sek.Status == 4))
                {
                    if (DEBUG_ENABLED)
                    {
                        textBox1.Text += DateTime.Now.ToShortTimeString() + ": Skickar att sektion " + index +
                                         " ska sättas till läge TILL.\r\n";
                        AutoScroll();
                    }
                    sek.setSectionOn();
                    // The break limits the tick to one command, and later sections wait for later
                    // ticks.
                    break;
                }
                else if ((sek.expectedStatus == 4) && (sek.Status == 0))
                {
                    if (DEBUG_ENABLED)
                    {
                        textBox1.Text += DateTime.Now.ToShortTimeString() + ": Skickar att sektion " + index +
                                         " ska sättas till läge FRÅN.\r\n";
                        AutoScroll();
                    }
                    sek.setSectionOff();
                    break;
                }
                // Reached only for controls that needed no command.
                index++;
            }
        }

        /// <summary>
        /// The log is cleared when it is switched on. Turning it off only hides it and stops new
        /// lines being appended.
        /// </summary>
        protected void radioButtonDebug_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDebug.Checked)
            {
                // Clearing the text on enable starts the log empty each time it is shown.
                DEBUG_ENABLED = true;
                textBox1.Visible = true;
                textBox1.Text = "";
            }
            else
            {
                DEBUG_ENABLED = false;
                textBox1.Visible = false;
            }
        }

        /// <summary>
        /// For type 2 the warning request is sent only when the first section page's title contains
        /// "Varning".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The type-3 branch sends the same request as buttonUpdate_Click.
            if (_central.fltTyp == 3)
            {
                if (DEBUG_ENABLED)
                {
                    textBox1.Text += "Skickar data RequestSekStatus()\r\n";
                }
                if (_uc == null)
                    con.Send(
                        ByteConverter.Serialize("OnSendCentralCommand", Output.RequestSekStatus(_central, (byte) 0)));
                else
                    con.Send(
                        ByteConverter.Serialize("OnSendCentralCommand", Output.RequestSekStatus(_central, (byte) _uc.fltNr)));
            }
            else if ((_central.fltTyp == 2) && (groupBox_Sek1.Text.Contains("Varning")))
            {
                if (DEBUG_ENABLED)
                {
                    textBox1.Text += "Skickar data ClassicSekVarningStatus()\r\n";
                }
                // Sent only for type 2 and only when the first page's title contains the word
                // checked above.
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicSekVarningStatus(_central)));
            }
        }


        /// <summary>
        /// Every 500 ms the blink byte flips between 0xff and 0x00. Sections and zones in state 3
        /// alternate between Red and DarkRed in step with it.
        /// </summary>
        private void blinkTimer_Tick(object sender, EventArgs e)
        {
            // blinkTimer is a Windows Forms timer, so this already runs on the UI thread, and
            // Invoke runs the delegate directly.
            Invoke(new MethodInvoker(() =>
            {
                // ~ works on int. ~0xff is -256, which the byte cast turns into 0x00. ~0x00 is -1,
                // which becomes 0xff.
                blink =
                    (byte) ~blink;
                foreach (SektionControl sek in _sektions)
                {
                    // Every section control gets the same blink value, so all sections blink in
                    // step.
                    sek.Blink(blink);
                }
                if (infoLabel4 != null)
                {
                    if (blink == 0)
                        infoLabel4.ForeColor = Color.Red;
                    else
                        infoLabel4.ForeColor = Color.DarkRed;
                }
                foreach (Zone zon in _zones)
                {
                    // Only zones whose status is 3 are recoloured. Others keep their current
                    // ForeColor.
                    if (zon.status == 3)
                    {
                        if (blink == 0)
                            zon.Label.ForeColor = Color.Red;
                        else
                            zon.Label.ForeColor = Color.DarkRed;
                    }
                }
            }));
        }


        /// <summary>
        /// Every 2000 ms the sections are re-read from the database for this unit, or for this
        /// sub-unit's id. Each row sets the control at fltNr - 1, including expectedStatus, so
        /// pending changes in timer1_Tick are replaced by stored values.
        /// </summary>
        public void StatusTimer_Tick(object sender, EventArgs e)
        {
            // Any exception, such as an unreachable database, is caught. The controls keep their
            // values until a later tick succeeds.
            try
            {
                using (LORMETRODataContext dbSvc = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    // 0 selects the unit's own sections, matching the filter that Init3000
                    // received for the unit window.
                    int ucId = _uc == null ? 0 : _uc.id;
                    tblSektion[] sektions =
                        (from s in dbSvc.tblSektions
                         where (s.fltCE == _central.id && s.fltUC == ucId)
                         select s).ToArray();
                    // Each row reaches its control by fltNr - 1. For example, fltNr 1 sets
                    // _sektions[0]. A number outside 1 to 32 throws, and the catch then drops the
                    // remaining rows of this tick.
                    foreach (tblSektion s in sektions)
                    {
                        // Unlike Init3000, this also re-enables active sections whose settings row
                        // has type 72.
                        if (s.fltAktiv)
                            _sektions[s.fltNr - 1].Enabled = true;
                        else
                            _sektions[s.fltNr - 1].Enabled = false;
                        _sektions[s.fltNr - 1].Status = s.fltStatus;
                        // Setting expectedStatus equal to Status leaves timer1_Tick nothing to
                        // send for this section until something changes one of the two.
                        _sektions[s.fltNr - 1].expectedStatus = s.fltStatus;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent did not run. base.Dispose is called
            // in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pairs a zone label with its database row. The parameterless form, used for type 2, has
        /// no row, so Zon stays null.
        /// </summary>
        protected class Zone
        {
            /// <summary>
            /// Added to panelZoner by Init3000 or Init2000. SetZones rewrites its text, and
            /// blinkTimer_Tick recolours it.
            /// </summary>
            public Label Label;
            /// <summary>
            /// The zone row. SetZones reads fltNr to pick a byte and fltNamn for the label text.
            /// </summary>
            public tblZon Zon;
            /// <summary>
            /// blinkTimer_Tick reads it, and it starts at 0.
            /// </summary>
            public int status;

            public Zone()
            {
                // AutoSize lets the label grow as SetZones appends state text.
                Label = new Label();
                Label.AutoSize = true;
            }

            /// <summary>
            /// base() calls the object constructor, not Zone(), so this body must create its own
            /// Label.
            /// </summary>
            public Zone(tblZon zon)
                : base()
            {
                Zon = zon;
                Label = new Label();
                // The label shows the bare zone name until the first zone status arrives.
                Label.Text = zon.fltNamn;
                Label.AutoSize = true;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (LiveCentralForm));
            this.groupBox_Sek1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelZoner = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.btn_on = new System.Windows.Forms.Button();
            this.btn_off = new System.Windows.Forms.Button();
            this.btn_special = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonSek1 = new System.Windows.Forms.Button();
            this.buttonSek17 = new System.Windows.Forms.Button();
            this.groupBox_Sek17 = new System.Windows.Forms.GroupBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.radioButtonDebug = new System.Windows.Forms.CheckBox();
            this.buttonVarningStatus = new System.Windows.Forms.Button();
            this.blinkTimer = new System.Windows.Forms.Timer(this.components);
            this.sektionControl32 = new TORRORO.SektionControl();
            this.sektionControl31 = new TORRORO.SektionControl();
            this.sektionControl30 = new TORRORO.SektionControl();
            this.sektionControl29 = new TORRORO.SektionControl();
            this.sektionControl28 = new TORRORO.SektionControl();
            this.sektionControl27 = new TORRORO.SektionControl();
            this.sektionControl26 = new TORRORO.SektionControl();
            this.sektionControl25 = new TORRORO.SektionControl();
            this.sektionControl24 = new TORRORO.SektionControl();
            this.sektionControl23 = new TORRORO.SektionControl();
            this.sektionControl22 = new TORRORO.SektionControl();
            this.sektionControl21 = new TORRORO.SektionControl();
            this.sektionControl20 = new TORRORO.SektionControl();
            this.sektionControl19 = new TORRORO.SektionControl();
            this.sektionControl18 = new TORRORO.SektionControl();
            this.sektionControl17 = new TORRORO.SektionControl();
            this.sektionControl16 = new TORRORO.SektionControl();
            this.sektionControl15 = new TORRORO.SektionControl();
            this.sektionControl14 = new TORRORO.SektionControl();
            this.sektionControl13 = new TORRORO.SektionControl();
            this.sektionControl12 = new TORRORO.SektionControl();
            this.sektionControl11 = new TORRORO.SektionControl();
            this.sektionControl10 = new TORRORO.SektionControl();
            this.sektionControl9 = new TORRORO.SektionControl();
            this.sektionControl8 = new TORRORO.SektionControl();
            this.sektionControl7 = new TORRORO.SektionControl();
            this.sektionControl6 = new TORRORO.SektionControl();
            this.sektionControl5 = new TORRORO.SektionControl();
            this.sektionControl4 = new TORRORO.SektionControl();
            this.sektionControl3 = new TORRORO.SektionControl();
            this.sektionControl2 = new TORRORO.SektionControl();
            this.sektionControl1 = new TORRORO.SektionControl();
            this.statusTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox_Sek1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelZoner.SuspendLayout();
            this.groupBox_Sek17.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Sek1
            // 
            this.groupBox_Sek1.Controls.Add(this.sektionControl16);
            this.groupBox_Sek1.Controls.Add(this.sektionControl15);
            this.groupBox_Sek1.Controls.Add(this.sektionControl14);
            this.groupBox_Sek1.Controls.Add(this.sektionControl13);
            this.groupBox_Sek1.Controls.Add(this.sektionControl12);
            this.groupBox_Sek1.Controls.Add(this.sektionControl11);
            this.groupBox_Sek1.Controls.Add(this.sektionControl10);
            this.groupBox_Sek1.Controls.Add(this.sektionControl9);
            this.groupBox_Sek1.Controls.Add(this.sektionControl8);
            this.groupBox_Sek1.Controls.Add(this.sektionControl7);
            this.groupBox_Sek1.Controls.Add(this.sektionControl6);
            this.groupBox_Sek1.Controls.Add(this.sektionControl5);
            this.groupBox_Sek1.Controls.Add(this.sektionControl4);
            this.groupBox_Sek1.Controls.Add(this.sektionControl3);
            this.groupBox_Sek1.Controls.Add(this.sektionControl2);
            this.groupBox_Sek1.Controls.Add(this.sektionControl1);
            this.groupBox_Sek1.Location = new System.Drawing.Point(12, 41);
            this.groupBox_Sek1.Name = "groupBox_Sek1";
            this.groupBox_Sek1.Size = new System.Drawing.Size(393, 526);
            this.groupBox_Sek1.TabIndex = 4;
            this.groupBox_Sek1.TabStop = false;
            this.groupBox_Sek1.Text = "Till/Från av sektioner";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panelZoner);
            this.groupBox2.Controls.Add(this.buttonReset);
            this.groupBox2.Location = new System.Drawing.Point(411, 41);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(333, 526);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Zoner";
            // 
            // panelZoner
            // 
            this.panelZoner.AutoScroll = true;
            this.panelZoner.Controls.Add(this.textBox1);
            this.panelZoner.Location = new System.Drawing.Point(6, 19);
            this.panelZoner.Name = "panelZoner";
            this.panelZoner.Size = new System.Drawing.Size(321, 473);
            this.panelZoner.TabIndex = 29;
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.Location = new System.Drawing.Point(3, 284);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(315, 186);
            this.textBox1.TabIndex = 0;
            this.textBox1.Visible = false;
            this.textBox1.WordWrap = false;
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.buttonReset.Location = new System.Drawing.Point(243, 498);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(84, 22);
            this.buttonReset.TabIndex = 28;
            this.buttonReset.Text = "Återställ status";
            this.buttonReset.UseVisualStyleBackColor = false;
            this.buttonReset.Visible = false;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(669, 588);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 22);
            this.buttonClose.TabIndex = 22;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // btn_on
            // 
            this.btn_on.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_on.Enabled = false;
            this.btn_on.Location = new System.Drawing.Point(345, 581);
            this.btn_on.Name = "btn_on";
            this.btn_on.Size = new System.Drawing.Size(60, 22);
            this.btn_on.TabIndex = 23;
            this.btn_on.Text = "Till";
            this.btn_on.UseVisualStyleBackColor = true;
            this.btn_on.Click += new System.EventHandler(this.buttonOn_Click);
            // 
            // btn_off
            // 
            this.btn_off.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_off.Enabled = false;
            this.btn_off.Location = new System.Drawing.Point(213, 581);
            this.btn_off.Name = "btn_off";
            this.btn_off.Size = new System.Drawing.Size(60, 22);
            this.btn_off.TabIndex = 24;
            this.btn_off.Text = "Från";
            this.btn_off.UseVisualStyleBackColor = true;
            this.btn_off.Click += new System.EventHandler(this.buttonOff_Click);
            // 
            // btn_special
            // 
            this.btn_special.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_special.Enabled = false;
            this.btn_special.Location = new System.Drawing.Point(279, 581);
            this.btn_special.Name = "btn_special";
            this.btn_special.Size = new System.Drawing.Size(60, 22);
            this.btn_special.TabIndex = 25;
            this.btn_special.Text = "Special";
            this.btn_special.UseVisualStyleBackColor = true;
            this.btn_special.Click += new System.EventHandler(this.buttonSpecial_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.labelStatus.Location = new System.Drawing.Point(240, 15);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 15);
            this.labelStatus.TabIndex = 26;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdate.Location = new System.Drawing.Point(496, 588);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(144, 22);
            this.buttonUpdate.TabIndex = 27;
            this.buttonUpdate.Text = "Uppdatera sektionstatus";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonSek1
            // 
            this.buttonSek1.Enabled = false;
            this.buttonSek1.Location = new System.Drawing.Point(12, 12);
            this.buttonSek1.Name = "buttonSek1";
            this.buttonSek1.Size = new System.Drawing.Size(97, 23);
            this.buttonSek1.TabIndex = 28;
            this.buttonSek1.Text = "Sektioner 1 - 16";
            this.buttonSek1.UseVisualStyleBackColor = true;
            this.buttonSek1.Visible = false;
            this.buttonSek1.Click += new System.EventHandler(this.buttonSek1_Click);
            // 
            // buttonSek17
            // 
            this.buttonSek17.Enabled = false;
            this.buttonSek17.Location = new System.Drawing.Point(115, 12);
            this.buttonSek17.Name = "buttonSek17";
            this.buttonSek17.Size = new System.Drawing.Size(97, 23);
            this.buttonSek17.TabIndex = 29;
            this.buttonSek17.Text = "Sektioner 17 - 32";
            this.buttonSek17.UseVisualStyleBackColor = true;
            this.buttonSek17.Visible = false;
            this.buttonSek17.Click += new System.EventHandler(this.buttonSek17_Click);
            // 
            // groupBox_Sek17
            // 
            this.groupBox_Sek17.Controls.Add(this.sektionControl32);
            this.groupBox_Sek17.Controls.Add(this.sektionControl31);
            this.groupBox_Sek17.Controls.Add(this.sektionControl30);
            this.groupBox_Sek17.Controls.Add(this.sektionControl29);
            this.groupBox_Sek17.Controls.Add(this.sektionControl28);
            this.groupBox_Sek17.Controls.Add(this.sektionControl27);
            this.groupBox_Sek17.Controls.Add(this.sektionControl26);
            this.groupBox_Sek17.Controls.Add(this.sektionControl25);
            this.groupBox_Sek17.Controls.Add(this.sektionControl24);
            this.groupBox_Sek17.Controls.Add(this.sektionControl23);
            this.groupBox_Sek17.Controls.Add(this.sektionControl22);
            this.groupBox_Sek17.Controls.Add(this.sektionControl21);
            this.groupBox_Sek17.Controls.Add(this.sektionControl20);
            this.groupBox_Sek17.Controls.Add(this.sektionControl19);
            this.groupBox_Sek17.Controls.Add(this.sektionControl18);
            this.groupBox_Sek17.Controls.Add(this.sektionControl17);
            this.groupBox_Sek17.Location = new System.Drawing.Point(12, 41);
            this.groupBox_Sek17.Name = "groupBox_Sek17";
            this.groupBox_Sek17.Size = new System.Drawing.Size(393, 526);
            this.groupBox_Sek17.TabIndex = 30;
            this.groupBox_Sek17.TabStop = false;
            this.groupBox_Sek17.Text = "Till/Från av sektioner";
            this.groupBox_Sek17.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // radioButtonDebug
            // 
            this.radioButtonDebug.AutoSize = true;
            this.radioButtonDebug.Location = new System.Drawing.Point(646, 16);
            this.radioButtonDebug.Name = "radioButtonDebug";
            this.radioButtonDebug.Size = new System.Drawing.Size(98, 17);
            this.radioButtonDebug.TabIndex = 32;
            this.radioButtonDebug.Text = "Visa statusdata";
            this.radioButtonDebug.UseVisualStyleBackColor = true;
            this.radioButtonDebug.CheckedChanged += new System.EventHandler(this.radioButtonDebug_CheckedChanged);
            // 
            // buttonVarningStatus
            // 
            this.buttonVarningStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVarningStatus.Location = new System.Drawing.Point(496, 588);
            this.buttonVarningStatus.Name = "buttonVarningStatus";
            this.buttonVarningStatus.Size = new System.Drawing.Size(144, 22);
            this.buttonVarningStatus.TabIndex = 33;
            this.buttonVarningStatus.Text = "Uppdatera varingstatus";
            this.buttonVarningStatus.UseVisualStyleBackColor = true;
            this.buttonVarningStatus.Visible = false;
            this.buttonVarningStatus.Click += new System.EventHandler(this.button1_Click);
            // 
            // blinkTimer
            // 
            this.blinkTimer.Enabled = true;
            this.blinkTimer.Interval = 500;
            this.blinkTimer.Tick += new System.EventHandler(this.blinkTimer_Tick);
            // 
            // sektionControl32
            // 
            this.sektionControl32.Central = 0;
            this.sektionControl32.Location = new System.Drawing.Point(6, 484);
            this.sektionControl32.Name = "sektionControl32";
            this.sektionControl32.SekName = "";
            this.sektionControl32.SekNum = 32;
            this.sektionControl32.Size = new System.Drawing.Size(381, 25);
            this.sektionControl32.Status = -1;
            this.sektionControl32.TabIndex = 15;
            this.sektionControl32.Type = 0;
            this.sektionControl32.UC = 0;
            // 
            // sektionControl31
            // 
            this.sektionControl31.Central = 0;
            this.sektionControl31.Location = new System.Drawing.Point(6, 453);
            this.sektionControl31.Name = "sektionControl31";
            this.sektionControl31.SekName = "";
            this.sektionControl31.SekNum = 31;
            this.sektionControl31.Size = new System.Drawing.Size(381, 25);
            this.sektionControl31.Status = -1;
            this.sektionControl31.TabIndex = 14;
            this.sektionControl31.Type = 0;
            this.sektionControl31.UC = 0;
            // 
            // sektionControl30
            // 
            this.sektionControl30.Central = 0;
            this.sektionControl30.Location = new System.Drawing.Point(6, 422);
            this.sektionControl30.Name = "sektionControl30";
            this.sektionControl30.SekName = "";
            this.sektionControl30.SekNum = 30;
            this.sektionControl30.Size = new System.Drawing.Size(381, 25);
            this.sektionControl30.Status = -1;
            this.sektionControl30.TabIndex = 13;
            this.sektionControl30.Type = 0;
            this.sektionControl30.UC = 0;
            // 
            // sektionControl29
            // 
            this.sektionControl29.Central = 0;
            this.sektionControl29.Location = new System.Drawing.Point(6, 391);
            this.sektionControl29.Name = "sektionControl29";
            this.sektionControl29.SekName = "";
            this.sektionControl29.SekNum = 29;
            this.sektionControl29.Size = new System.Drawing.Size(381, 25);
            this.sektionControl29.Status = -1;
            this.sektionControl29.TabIndex = 12;
            this.sektionControl29.Type = 0;
            this.sektionControl29.UC = 0;
            // 
            // sektionControl28
            // 
            this.sektionControl28.Central = 0;
            this.sektionControl28.Location = new System.Drawing.Point(6, 360);
            this.sektionControl28.Name = "sektionControl28";
            this.sektionControl28.SekName = "";
            this.sektionControl28.SekNum = 28;
            this.sektionControl28.Size = new System.Drawing.Size(381, 25);
            this.sektionControl28.Status = -1;
            this.sektionControl28.TabIndex = 11;
            this.sektionControl28.Type = 0;
            this.sektionControl28.UC = 0;
            // 
            // sektionControl27
            // 
            this.sektionControl27.Central = 0;
            this.sektionControl27.Location = new System.Drawing.Point(6, 329);
            this.sektionControl27.Name = "sektionControl27";
            this.sektionControl27.SekName = "";
            this.sektionControl27.SekNum = 27;
            this.sektionControl27.Size = new System.Drawing.Size(381, 25);
            this.sektionControl27.Status = -1;
            this.sektionControl27.TabIndex = 10;
            this.sektionControl27.Type = 0;
            this.sektionControl27.UC = 0;
            // 
            // sektionControl26
            // 
            this.sektionControl26.Central = 0;
            this.sektionControl26.Location = new System.Drawing.Point(6, 298);
            this.sektionControl26.Name = "sektionControl26";
            this.sektionControl26.SekName = "";
            this.sektionControl26.SekNum = 26;
            this.sektionControl26.Size = new System.Drawing.Size(381, 25);
            this.sektionControl26.Status = -1;
            this.sektionControl26.TabIndex = 9;
            this.sektionControl26.Type = 0;
            this.sektionControl26.UC = 0;
            // 
            // sektionControl25
            // 
            this.sektionControl25.Central = 0;
            this.sektionControl25.Location = new System.Drawing.Point(6, 267);
            this.sektionControl25.Name = "sektionControl25";
            this.sektionControl25.SekName = "";
            this.sektionControl25.SekNum = 25;
            this.sektionControl25.Size = new System.Drawing.Size(381, 25);
            this.sektionControl25.Status = -1;
            this.sektionControl25.TabIndex = 8;
            this.sektionControl25.Type = 0;
            this.sektionControl25.UC = 0;
            // 
            // sektionControl24
            // 
            this.sektionControl24.Central = 0;
            this.sektionControl24.Location = new System.Drawing.Point(6, 236);
            this.sektionControl24.Name = "sektionControl24";
            this.sektionControl24.SekName = "";
            this.sektionControl24.SekNum = 24;
            this.sektionControl24.Size = new System.Drawing.Size(381, 25);
            this.sektionControl24.Status = -1;
            this.sektionControl24.TabIndex = 7;
            this.sektionControl24.Type = 0;
            this.sektionControl24.UC = 0;
            // 
            // sektionControl23
            // 
            this.sektionControl23.Central = 0;
            this.sektionControl23.Location = new System.Drawing.Point(6, 205);
            this.sektionControl23.Name = "sektionControl23";
            this.sektionControl23.SekName = "";
            this.sektionControl23.SekNum = 23;
            this.sektionControl23.Size = new System.Drawing.Size(381, 25);
            this.sektionControl23.Status = -1;
            this.sektionControl23.TabIndex = 6;
            this.sektionControl23.Type = 0;
            this.sektionControl23.UC = 0;
            // 
            // sektionControl22
            // 
            this.sektionControl22.Central = 0;
            this.sektionControl22.Location = new System.Drawing.Point(6, 174);
            this.sektionControl22.Name = "sektionControl22";
            this.sektionControl22.SekName = "";
            this.sektionControl22.SekNum = 22;
            this.sektionControl22.Size = new System.Drawing.Size(381, 25);
            this.sektionControl22.Status = -1;
            this.sektionControl22.TabIndex = 5;
            this.sektionControl22.Type = 0;
            this.sektionControl22.UC = 0;
            // 
            // sektionControl21
            // 
            this.sektionControl21.Central = 0;
            this.sektionControl21.Location = new System.Drawing.Point(6, 143);
            this.sektionControl21.Name = "sektionControl21";
            this.sektionControl21.SekName = "";
            this.sektionControl21.SekNum = 21;
            this.sektionControl21.Size = new System.Drawing.Size(381, 25);
            this.sektionControl21.Status = -1;
            this.sektionControl21.TabIndex = 4;
            this.sektionControl21.Type = 0;
            this.sektionControl21.UC = 0;
            // 
            // sektionControl20
            // 
            this.sektionControl20.Central = 0;
            this.sektionControl20.Location = new System.Drawing.Point(6, 112);
            this.sektionControl20.Name = "sektionControl20";
            this.sektionControl20.SekName = "";
            this.sektionControl20.SekNum = 20;
            this.sektionControl20.Size = new System.Drawing.Size(381, 25);
            this.sektionControl20.Status = -1;
            this.sektionControl20.TabIndex = 3;
            this.sektionControl20.Type = 0;
            this.sektionControl20.UC = 0;
            // 
            // sektionControl19
            // 
            this.sektionControl19.Central = 0;
            this.sektionControl19.Location = new System.Drawing.Point(6, 81);
            this.sektionControl19.Name = "sektionControl19";
            this.sektionControl19.SekName = "";
            this.sektionControl19.SekNum = 19;
            this.sektionControl19.Size = new System.Drawing.Size(381, 25);
            this.sektionControl19.Status = -1;
            this.sektionControl19.TabIndex = 2;
            this.sektionControl19.Type = 0;
            this.sektionControl19.UC = 0;
            // 
            // sektionControl18
            // 
            this.sektionControl18.Central = 0;
            this.sektionControl18.Location = new System.Drawing.Point(6, 50);
            this.sektionControl18.Name = "sektionControl18";
            this.sektionControl18.SekName = "";
            this.sektionControl18.SekNum = 18;
            this.sektionControl18.Size = new System.Drawing.Size(381, 25);
            this.sektionControl18.Status = -1;
            this.sektionControl18.TabIndex = 1;
            this.sektionControl18.Type = 0;
            this.sektionControl18.UC = 0;
            // 
            // sektionControl17
            // 
            this.sektionControl17.Central = 0;
            this.sektionControl17.Location = new System.Drawing.Point(6, 19);
            this.sektionControl17.Name = "sektionControl17";
            this.sektionControl17.SekName = "";
            this.sektionControl17.SekNum = 17;
            this.sektionControl17.Size = new System.Drawing.Size(381, 25);
            this.sektionControl17.Status = -1;
            this.sektionControl17.TabIndex = 0;
            this.sektionControl17.Type = 0;
            this.sektionControl17.UC = 0;
            // 
            // sektionControl16
            // 
            this.sektionControl16.Central = 0;
            this.sektionControl16.Location = new System.Drawing.Point(6, 484);
            this.sektionControl16.Name = "sektionControl16";
            this.sektionControl16.SekName = "";
            this.sektionControl16.SekNum = 16;
            this.sektionControl16.Size = new System.Drawing.Size(381, 25);
            this.sektionControl16.Status = -1;
            this.sektionControl16.TabIndex = 15;
            this.sektionControl16.Type = 0;
            this.sektionControl16.UC = 0;
            // 
            // sektionControl15
            // 
            this.sektionControl15.Central = 0;
            this.sektionControl15.Location = new System.Drawing.Point(6, 453);
            this.sektionControl15.Name = "sektionControl15";
            this.sektionControl15.SekName = "";
            this.sektionControl15.SekNum = 15;
            this.sektionControl15.Size = new System.Drawing.Size(381, 25);
            this.sektionControl15.Status = -1;
            this.sektionControl15.TabIndex = 14;
            this.sektionControl15.Type = 0;
            this.sektionControl15.UC = 0;
            // 
            // sektionControl14
            // 
            this.sektionControl14.Central = 0;
            this.sektionControl14.Location = new System.Drawing.Point(6, 422);
            this.sektionControl14.Name = "sektionControl14";
            this.sektionControl14.SekName = "";
            this.sektionControl14.SekNum = 14;
            this.sektionControl14.Size = new System.Drawing.Size(381, 25);
            this.sektionControl14.Status = -1;
            this.sektionControl14.TabIndex = 13;
            this.sektionControl14.Type = 0;
            this.sektionControl14.UC = 0;
            // 
            // sektionControl13
            // 
            this.sektionControl13.Central = 0;
            this.sektionControl13.Location = new System.Drawing.Point(6, 391);
            this.sektionControl13.Name = "sektionControl13";
            this.sektionControl13.SekName = "";
            this.sektionControl13.SekNum = 13;
            this.sektionControl13.Size = new System.Drawing.Size(381, 25);
            this.sektionControl13.Status = -1;
            this.sektionControl13.TabIndex = 12;
            this.sektionControl13.Type = 0;
            this.sektionControl13.UC = 0;
            // 
            // sektionControl12
            // 
            this.sektionControl12.Central = 0;
            this.sektionControl12.Location = new System.Drawing.Point(6, 360);
            this.sektionControl12.Name = "sektionControl12";
            this.sektionControl12.SekName = "";
            this.sektionControl12.SekNum = 12;
            this.sektionControl12.Size = new System.Drawing.Size(381, 25);
            this.sektionControl12.Status = -1;
            this.sektionControl12.TabIndex = 11;
            this.sektionControl12.Type = 0;
            this.sektionControl12.UC = 0;
            // 
            // sektionControl11
            // 
            this.sektionControl11.Central = 0;
            this.sektionControl11.Location = new System.Drawing.Point(6, 329);
            this.sektionControl11.Name = "sektionControl11";
            this.sektionControl11.SekName = "";
            this.sektionControl11.SekNum = 11;
            this.sektionControl11.Size = new System.Drawing.Size(381, 25);
            this.sektionControl11.Status = -1;
            this.sektionControl11.TabIndex = 10;
            this.sektionControl11.Type = 0;
            this.sektionControl11.UC = 0;
            // 
            // sektionControl10
            // 
            this.sektionControl10.Central = 0;
            this.sektionControl10.Location = new System.Drawing.Point(6, 298);
            this.sektionControl10.Name = "sektionControl10";
            this.sektionControl10.SekName = "";
            this.sektionControl10.SekNum = 10;
            this.sektionControl10.Size = new System.Drawing.Size(381, 25);
            this.sektionControl10.Status = -1;
            this.sektionControl10.TabIndex = 9;
            this.sektionControl10.Type = 0;
            this.sektionControl10.UC = 0;
            // 
            // sektionControl9
            // 
            this.sektionControl9.Central = 0;
            this.sektionControl9.Location = new System.Drawing.Point(6, 267);
            this.sektionControl9.Name = "sektionControl9";
            this.sektionControl9.SekName = "";
            this.sektionControl9.SekNum = 9;
            this.sektionControl9.Size = new System.Drawing.Size(381, 25);
            this.sektionControl9.Status = -1;
            this.sektionControl9.TabIndex = 8;
            this.sektionControl9.Type = 0;
            this.sektionControl9.UC = 0;
            // 
            // sektionControl8
            // 
            this.sektionControl8.Central = 0;
            this.sektionControl8.Location = new System.Drawing.Point(6, 236);
            this.sektionControl8.Name = "sektionControl8";
            this.sektionControl8.SekName = "";
            this.sektionControl8.SekNum = 8;
            this.sektionControl8.Size = new System.Drawing.Size(381, 25);
            this.sektionControl8.Status = -1;
            this.sektionControl8.TabIndex = 7;
            this.sektionControl8.Type = 0;
            this.sektionControl8.UC = 0;
            // 
            // sektionControl7
            // 
            this.sektionControl7.Central = 0;
            this.sektionControl7.Location = new System.Drawing.Point(6, 205);
            this.sektionControl7.Name = "sektionControl7";
            this.sektionControl7.SekName = "";
            this.sektionControl7.SekNum = 7;
            this.sektionControl7.Size = new System.Drawing.Size(381, 25);
            this.sektionControl7.Status = -1;
            this.sektionControl7.TabIndex = 6;
            this.sektionControl7.Type = 0;
            this.sektionControl7.UC = 0;
            // 
            // sektionControl6
            // 
            this.sektionControl6.Central = 0;
            this.sektionControl6.Location = new System.Drawing.Point(6, 174);
            this.sektionControl6.Name = "sektionControl6";
            this.sektionControl6.SekName = "";
            this.sektionControl6.SekNum = 6;
            this.sektionControl6.Size = new System.Drawing.Size(381, 25);
            this.sektionControl6.Status = -1;
            this.sektionControl6.TabIndex = 5;
            this.sektionControl6.Type = 0;
            this.sektionControl6.UC = 0;
            // 
            // sektionControl5
            // 
            this.sektionControl5.Central = 0;
            this.sektionControl5.Location = new System.Drawing.Point(6, 143);
            this.sektionControl5.Name = "sektionControl5";
            this.sektionControl5.SekName = "";
            this.sektionControl5.SekNum = 5;
            this.sektionControl5.Size = new System.Drawing.Size(381, 25);
            this.sektionControl5.Status = -1;
            this.sektionControl5.TabIndex = 4;
            this.sektionControl5.Type = 0;
            this.sektionControl5.UC = 0;
            // 
            // sektionControl4
            // 
            this.sektionControl4.Central = 0;
            this.sektionControl4.Location = new System.Drawing.Point(6, 112);
            this.sektionControl4.Name = "sektionControl4";
            this.sektionControl4.SekName = "";
            this.sektionControl4.SekNum = 4;
            this.sektionControl4.Size = new System.Drawing.Size(381, 25);
            this.sektionControl4.Status = -1;
            this.sektionControl4.TabIndex = 3;
            this.sektionControl4.Type = 0;
            this.sektionControl4.UC = 0;
            // 
            // sektionControl3
            // 
            this.sektionControl3.Central = 0;
            this.sektionControl3.Location = new System.Drawing.Point(6, 81);
            this.sektionControl3.Name = "sektionControl3";
            this.sektionControl3.SekName = "";
            this.sektionControl3.SekNum = 3;
            this.sektionControl3.Size = new System.Drawing.Size(381, 25);
            this.sektionControl3.Status = -1;
            this.sektionControl3.TabIndex = 2;
            this.sektionControl3.Type = 0;
            this.sektionControl3.UC = 0;
            // 
            // sektionControl2
            // 
            this.sektionControl2.Central = 0;
            this.sektionControl2.Location = new System.Drawing.Point(6, 50);
            this.sektionControl2.Name = "sektionControl2";
            this.sektionControl2.SekName = "";
            this.sektionControl2.SekNum = 2;
            this.sektionControl2.Size = new System.Drawing.Size(381, 25);
            this.sektionControl2.Status = -1;
            this.sektionControl2.TabIndex = 1;
            this.sektionControl2.Type = 0;
            this.sektionControl2.UC = 0;
            // 
            // sektionControl1
            // 
            this.sektionControl1.Central = 0;
            this.sektionControl1.Location = new System.Drawing.Point(6, 19);
            this.sektionControl1.Name = "sektionControl1";
            this.sektionControl1.SekName = "";
            this.sektionControl1.SekNum = 1;
            this.sektionControl1.Size = new System.Drawing.Size(381, 25);
            this.sektionControl1.Status = -1;
            this.sektionControl1.TabIndex = 0;
            this.sektionControl1.Type = 0;
            this.sektionControl1.UC = 0;
            // 
            // statusTimer
            // 
            this.statusTimer.Enabled = true;
            this.statusTimer.Interval = 2000;
            this.statusTimer.Tick += new System.EventHandler(this.StatusTimer_Tick);
            // 
            // LiveCentralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 615);
            this.Controls.Add(this.buttonVarningStatus);
            this.Controls.Add(this.radioButtonDebug);
            this.Controls.Add(this.groupBox_Sek17);
            this.Controls.Add(this.buttonSek17);
            this.Controls.Add(this.buttonSek1);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.btn_special);
            this.Controls.Add(this.btn_off);
            this.Controls.Add(this.btn_on);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox_Sek1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LiveCentralForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LiveCentralForm_FormClosing);
            this.groupBox_Sek1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panelZoner.ResumeLayout(false);
            this.panelZoner.PerformLayout();
            this.groupBox_Sek17.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
