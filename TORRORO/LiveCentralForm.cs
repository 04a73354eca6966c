/*
 * Shows the live state of one alarm panel, a tblCE row, and sends operator commands to it. The
 * constructor builds 32 section controls and the zone labels from the database, then subscribes to
 * the ConnectionEvents singleton. Those events can arrive on network threads, so each handler
 * first checks the panel id and then moves to the UI thread before it touches any control. Button
 * clicks serialize an Output command and send it on the shared Connection. Panel types 3 and 2
 * differ in setup, in how zone bytes are read and in which commands go out. A 10 s timer re-sends
 * on/off to sections whose reported status differs from the expected one, and FormClosing removes
 * every subscription.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassLibraryClient;
using ClassLibrary;
using ClassLibrary.db;
using ByteConverter = ClassLibrary.ByteConverter;

namespace TORRORO
{
    /// <summary>
    /// Shows one panel. _sektions[i] always stands for section i + 1, so the order of the array
    /// below is what ties network data to controls.
    /// </summary>
    public class LiveCentralForm : Form
    {
        /// <summary>
        /// Index i holds section i + 1. Init3000, Init2000, SektionStatus, server_LogReveiced and
        /// timer1_Tick all index it by section number minus one.
        /// </summary>
        protected SektionControl[] _sektions;
        protected Timer _statusTimer;
        /// <summary>
        /// The panel this form shows. Its id filters every incoming event, and its fltTyp (3 or 2)
        /// chooses the setup, how zones are read and which commands are sent.
        /// </summary>
        protected tblCE _central;
        public tblCE Central { get { return _central; } }
        /// <summary>
        /// Built by Init3000 or Init2000. For any other fltTyp it stays null, and SetZones only
        /// reaches it through its type 3 and type 2 branches.
        /// </summary>
        protected Zone[] _zones;

        /// <summary>
        /// Shared connection used by the button handlers to send serialized commands.
        /// </summary>
        public Connection con = Connection.Instance;

        protected bool receivedStatus;
        /// <summary>
        /// Starts true, so handlers append debug lines to textBox1 even though the designer leaves
        /// the box hidden. radioButtonDebug_CheckedChanged sets it whenever the check box changes.
        /// </summary>
        protected bool DEBUG_ENABLED = true;

        /// <summary>
        /// Reads id, fltNr, fltNamn and fltTyp from the given row. Only types 3 and 2 load sections
        /// and zones. Any other type keeps the designer defaults for every section control, leaves
        /// both page buttons hidden and leaves _zones null.
        /// </summary>
        public LiveCentralForm(tblCE central)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the designer creates these fields. The
            // order must keep SekNum i + 1 at index i.
            _sektions = new SektionControl[] { sektionControl1, sektionControl2, 
                                           sektionControl3, sektionControl4, sektionControl5, sektionControl6, sektionControl7,
                                           sektionControl8, sektionControl9, sektionControl10, sektionControl11, sektionControl12,
                                           sektionControl13, sektionControl14, sektionControl15, sektionControl16, sektionControl17,
                                           sektionControl18, sektionControl19, sektionControl20, sektionControl21, sektionControl22,
                                           sektionControl23, sektionControl24, sektionControl25, sektionControl26, sektionControl27,
                                           sektionControl28, sektionControl29, sektionControl30, sektionControl31, sektionControl32 };

            _central = central;
            this.Text = "Live " + central.fltNamn;
            // Type 3 gets an enabled reset button and type 2 a disabled one. Other types keep the
            // designer setting.
            if (central.fltTyp == 3)  //Init 3000 central
            {
                buttonReset.Enabled = true;
                buttonSek17.Visible = true;
                buttonSek1.Visible = true;
                Init3000();
            }
            else if (central.fltTyp == 2) //init 2000 Central
            {
                buttonReset.Enabled = false;
                buttonSek17.Visible = true;
                buttonSek1.Visible = true;
                Init2000();
            }
            // Both section pages sit at the same location. BringToFront puts page 1 on top, which
            // matches buttonSek1 starting disabled in the designer.
            groupBox_Sek1.Visible = true;
            groupBox_Sek17.Visible = true;
            groupBox_Sek1.BringToFront();

            // These singleton events hold references to this form until
            // LiveCentralForm_FormClosing removes them.
            ConnectionEvents.Instance.OnSectionsReceived += new SectionEventHandler(SektionStatus);
            ConnectionEvents.Instance.OnZoneReceived += new ZoneEventHandler(ZoneStatus);

            ConnectionEvents.Instance.OnVredReceived += new VredReceivedHandler(OnVredReceived);
         

            // Subscribing before the direct call below means a connection change between the two
            // is not missed.
            ConnectionEvents.Instance.OnConnection += OnConnection;
            // Applies the current connection state immediately, because the event above only fires
            // on later changes.
            this.OnConnection(Connection.Instance.isConnected());

            // With DEBUG_ENABLED starting true this branch is skipped. textBox1 stays at its
            // designer value, which is hidden.
            if (!DEBUG_ENABLED)
                textBox1.Visible = false;
        }

        /// <summary>
        /// Called from network threads and once from the constructor. Invoke blocks the caller
        /// until the UI thread has applied the state.
        /// </summary>
        protected void OnConnection(bool connected)
        {
            // During the direct call from the constructor this is false, so the state is applied
            // on the creating thread without marshalling.
            if (this.InvokeRequired)
            {
                this.Invoke(new ConnectionHandler(OnConnection), new object[] { connected });
                return;
            }

            this.SetControl(connected);

            if (connected)
            {
                // The per-panel status feed is only listened to while connected. A new delegate
                // with the same target and method compares equal, so the -= below removes the
                // handler added here.
                ConnectionEvents.Instance.OnCentralConnectionStatusChanged += new CentralConectionStatusHandler(OnCentralConnectionStatusChanged);
                // Asks for this panel's status at once, so the form does not have to wait for a
                // change before it shows the panel's current state.
                Connection.Instance.Send(ByteConverter.Serialize("GetCentralStatus", new GetCentralStatus(_central.id, (int)_central.fltTyp)));
            }
            else
            {
                // Removing a handler that is not attached does nothing, so repeated disconnects
                // are harmless here.
                ConnectionEvents.Instance.OnCentralConnectionStatusChanged -= new CentralConectionStatusHandler(OnCentralConnectionStatusChanged);
            }
        }

        /// <summary>
        /// Updates the controls only when the reported status belongs to this panel.
        /// </summary>
        protected void OnCentralConnectionStatusChanged(CentralConnectionStatus status)
        {
            // Marshals with a blocking Invoke, the same way OnConnection does.
            if (this.InvokeRequired)
            {
                this.Invoke(new CentralConectionStatusHandler(OnCentralConnectionStatusChanged), new object[] { status });
                return;
            }

            // The status event covers every panel, and only this panel's own entry may change the
            // controls.
            if (status.id == this._central.id)
            {
                // One panel can thus show as offline while the link to the server stays up, and
                // this greys out only this form's controls.
                SetControl(status.isConnected);
            }
        }

        /// <summary>
        /// Moves the caret to the end so the newest log line stays in view.
        /// </summary>
        protected void AutoScroll()
        {
            // Placing the caret after the last character and scrolling to it keeps the newest line
            // at the bottom of the view.
            textBox1.SelectionStart = textBox1.Text.Length;
            textBox1.ScrollToCaret();
            // Refresh repaints at once instead of waiting for the next paint message.
            textBox1.Refresh();
        }

        /// <summary>
        /// Vred 1, 2 and 3 each disable the one button for the mode the panel is already in. Any
        /// other value enables all three.
        /// </summary>
        protected virtual void OnVredReceived(VredStatus status)
        {
            if (this.InvokeRequired)
            {
                // The call blocks until the UI thread has applied the button states.
                this.Invoke(new VredReceivedHandler(OnVredReceived), new object[] { status });
                return;
            }

            if (DEBUG_ENABLED)
            {
                textBox1.Text += "Tog emot vredstatus = " + status.Vred + "\r\n";
                AutoScroll();
            }

            // For example, Vred 2 leaves Till and Från enabled and disables Special. A value of 0
            // or 4 enables all three.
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
        /// Loads this panel's sections and zones through a short-lived data context. No database
        /// connection stays open once the form is built.
        /// </summary>
        protected void Init3000()
        {
            // The using block disposes the data context when setup ends, so every query must
            // finish inside it. ToArray forces each one to run here.
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Sections are matched to controls by fltNr below, so this ordering does not
                // decide which control a row lands in.
                tblSektion[] sektions = db.tblSektions.Where(s => s.fltCE == _central.id).OrderBy(i => i.fltLarmNetID).ToArray();

                for (int i = 0; i < _sektions.Length; i++)
                {
                    // Set on every control, including those that get no database row, so each
                    // control knows its panel.
                    _sektions[i].Central = _central.id;

                    // A control with no matching row keeps its designer defaults (Status -1, empty
                    // name).
                    tblSektion sektion = sektions.FirstOrDefault(s => s.fltNr == i + 1);
                    if (sektion != null)
                    {
                        // Gives names like "03. " followed by the section name.
                        _sektions[i].SekName = (i + 1).ToString("00") + ". " + sektion.fltNamn;
                        // The control's Type is set only when a row matches. Controls without a
                        // row keep Type 0 from the designer.
                        _sektions[i].Type = _central.fltTyp;
                        _sektions[i].Status = sektion.fltStatus;
                    }
                }

                // Every zone row of this panel, in the order the database returns them. Each row
                // gets one label, so panelZoner grows with the count and scrolls because the
                // designer sets AutoScroll.
                tblZon[] dbZones = db.tblZons.Where(z => z.fltCE == _central.id).ToArray();
                _zones = new Zone[dbZones.Length];
                for (int i = 0; i < _zones.Length; i++)
                {
                    // The Zone keeps the row, so SetZones can read fltNr and fltNamn from it
                    // later.
                    _zones[i] = new Zone(dbZones[i]);
                    // Labels are stacked 22 px apart: the fourth zone sits at y = 66.
                    _zones[i].Label.Location = new Point(3, i * 22);
                    panelZoner.Controls.Add(_zones[i].Label);
                }

                // The second page of sections only becomes reachable when there are more than 16
                // section rows.
                if (sektions.Length > 16) buttonSek17.Enabled = true;
            }
        }

        /// <summary>
        /// Same section setup as Init3000; only the zone rows differ.
        /// </summary>
        protected virtual void Init2000()
        {
            // Uses the same data context pattern as Init3000. The tblZon rows are not read for
            // this type.
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblSektion[] sektions = db.tblSektions.Where(s => s.fltCE == _central.id).OrderBy(i => i.fltLarmNetID).ToArray();
                for (int i = 0; i < _sektions.Length; i++)
                {
                    _sektions[i].Central = _central.id;

                    tblSektion sektion = sektions.FirstOrDefault(s => s.fltNr == i + 1);
                    if (sektion != null)
                    {
                        _sektions[i].SekName = (i + 1).ToString("00") + ". " + sektion.fltNamn;
                        _sektions[i].Type = _central.fltTyp;
                        _sektions[i].Status = sektion.fltStatus;
                    }
                }

                // The type 2 panel always has six fixed status rows, whatever is stored for it.
                _zones = new Zone[6];
                for (int i = 0; i < _zones.Length; i++)
                {
                    // The parameterless Zone leaves Zon null. That is why the type 2 branch of
                    // SetZones writes fixed names and never reads Zon.
                    _zones[i] = new Zone();
                    _zones[i].Label.Location = new Point(3, i * 22);
                    panelZoner.Controls.Add(_zones[i].Label);
                }

                // Labels start as bare names. SetZones replaces each one with the name plus a
                // state once a zone status arrives.
                _zones[0].Label.Text = "Zon1";
                _zones[1].Label.Text = "Zon2";
                _zones[2].Label.Text = "Zon3";
                _zones[3].Label.Text = "Zon4";
                _zones[4].Label.Text = "Säkringar";
                _zones[5].Label.Text = "Telelinje";
                if (sektions.Length > 16) buttonSek17.Enabled = true;
            }
        }

        /// <summary>
        /// Applies operator-log events for this panel to the section controls. Event 237 resets
        /// states, 240 and 241 set a section on or off, and 700 re-enables one section's button.
        /// </summary>
        protected virtual void server_LogReveiced(Log log)
        {
            // Log events arrive on a network thread, and the section controls below belong to the
            // UI thread.
            if (this.InvokeRequired)
            {
                // Blocks the calling thread until the same method has run on the UI thread.
                this.Invoke(new LogEventHandler(server_LogReveiced), new object[] { log });
                return;
            }
            // The code here already runs on the UI thread, and Control.Invoke then executes the
            // delegate before it returns.
            this.Invoke(new MethodInvoker(() => {
                if (!DEBUG_ENABLED)
                {
                    textBox1.Text += "Tog emot log : " + log.EventType + " " + log.EventName + "\r\n";
                    AutoScroll();
                }
            }));
            // Only log entries for this panel change section state.
            if (log.CeIndex == _central.id)
            {
                if (log.EventType == 237) // Data output
                {
                    // Event 237 drops every section that is in state 1, 2 or 3 back to 0. Other
                    // states, such as 4 or -1, are kept.
                    for (int i = 0; i < _sektions.Length; i++)
                    {
                        if (_sektions[i].Status == 1 ||
                            _sektions[i].Status == 2 ||
                            _sektions[i].Status == 3)
                        {
                            _sektions[i].Status = 0;
                        }
                    }
                }
                else if (log.EventType == 240) // Sektion on
                {
                    // CardNr must parse as an integer equal to this panel's fltNr. Text that is
                    // not a number, or a different number, leaves the sections unchanged.
                    int centralIndex = 0;
                    if (int.TryParse(log.CardNr, out centralIndex))
                    {
                        Console.WriteLine("Live central 240: " + centralIndex);
                        // Reader is one-based and only 1..16 are accepted, so these events can
                        // only touch the first 16 sections. Reader 16 updates _sektions[15].
                        if (log.Reader > 0 && log.Reader < 17 &&
                            centralIndex == _central.fltNr)
                        {
                            // Status 1 marks the section as on. For example, Reader 4 with CardNr
                            // equal to fltNr sets _sektions[3].Status to 1.
                            _sektions[log.Reader - 1].Status = 1;
                        }
                    }
                }
                else if (log.EventType == 241) // Sektion off
                {
                    // Uses the same CardNr and Reader rules as event 240.
                    int centralIndex = 0;
                    if (int.TryParse(log.CardNr, out centralIndex))
                    {
                        Console.WriteLine("Live central 241: " + centralIndex);
                        if (log.Reader > 0 && log.Reader < 17 &&
                            centralIndex == _central.fltNr)
                        {
                            // Status 2 marks the section as off. For example, Reader 3 with a
                            // matching CardNr sets _sektions[2].Status to 2.
                            _sektions[log.Reader - 1].Status = 2;
                        }
                    }
                }
                else if (log.EventType == 700)
                {
                    // Reader is used one-based here with only zero excluded, so Reader 1 maps to
                    // _sektions[0].
                    if(log.Reader != 0) _sektions[log.Reader - 1].EnableButton();
                }
            }
        }

        /// <summary>
        /// Enables or disables the panel controls to match the connection state.
        /// </summary>
        protected void SetControl(bool isConnected)
        {
            // buttonUpdate is left enabled in both branches, so a status request can be made even
            // while disconnected.
            if (isConnected == true)
            {
                // Only the status text, the group boxes, the debug check box and the timer are
                // enabled. btn_on, btn_special and btn_off stay as they were until OnVredReceived
                // sets them.
                labelStatus.Text = "Ansluten";
                labelStatus.ForeColor = Color.Green;
                groupBox_Sek1.Enabled = true;
                groupBox_Sek17.Enabled = true;
                groupBox2.Enabled = true;
                buttonUpdate.Enabled = true;
                // Starts the correction checks in timer1_Tick, which tick every 10 s.
                timer1.Enabled = true;
                radioButtonDebug.Enabled = true;
                timer1.Enabled = true;
            }
            else
            {
                // A disconnect clears the log and stops the correction timer, so no re-sends go
                // out while offline.
                labelStatus.Text = "Anslutning frånkopplad";
                labelStatus.ForeColor = Color.Red;
                groupBox_Sek1.Enabled = false;
                groupBox_Sek17.Enabled = false;
                groupBox2.Enabled = false;
                buttonUpdate.Enabled = true;
                // The mode buttons come back only through OnVredReceived, not on reconnect.
                btn_on.Enabled = false;
                btn_special.Enabled = false;
                btn_off.Enabled = false;
                timer1.Enabled = false;
                textBox1.Text = "";
                // The debug check box is greyed out, but its checked state and DEBUG_ENABLED are
                // left as they are.
                radioButtonDebug.Enabled = false;
                timer1.Enabled = false;
            }
        }
        
        /// <summary>
        /// Bytes[i] is written to section i + 1 in order. The central filter runs before
        /// marshalling, so status for other panels never reaches the UI thread.
        /// </summary>
        public virtual void SektionStatus(SektionStatus sek)
        {
            if (sek.Central == _central.id)
            {
                if (this.InvokeRequired)
                {
                    // BeginInvoke does not wait, so the network thread keeps going while the
                    // controls update later on the UI thread.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        if (DEBUG_ENABLED)
                        {
                            textBox1.Text += "Tog emot sektionstatus för sektion " + "\r\n";
                            AutoScroll();
                        }
                        // Bytes[0] goes to section 1. With 16 bytes only the first page changes,
                        // and sections 17 to 32 keep their last status. The length must not exceed
                        // the 32 controls.
                        for (int i = 0; i < sek.Bytes.Length; i++)
                        {
                            _sektions[i].Status = sek.Bytes[i];
                        }
                    }));
                }
                else
                {
                    if (DEBUG_ENABLED)
                    {
                        textBox1.Text += "Tog emot sektionstatus för sektion" + "\r\n";
                        AutoScroll();
                    }
                    // Same write as above, done directly because the caller is already on the UI
                    // thread.
                    for (int i = 0; i < sek.Bytes.Length; i++)
                    {
                        _sektions[i].Status = sek.Bytes[i];
                    }
                }
            }
        }

        /// <summary>
        /// May arrive on a network thread. The zones are then updated later on the UI thread
        /// without blocking the caller.
        /// </summary>
        public virtual void ZoneStatus(ZoneStatus zon)
        {
            // Unlike SektionStatus, every zone event is marshalled first. The panel id is then
            // checked inside SetZones on the UI thread.
            if (this.InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    SetZones(zon);
                }));
            }
            else
            {
                SetZones(zon);
            }
        }

        /// <summary>
        /// Writes this panel's zone state into the zone labels. How the status bytes are read
        /// depends on the panel type.
        /// </summary>
        protected virtual void SetZones(ZoneStatus zon)
        {
            // For type 3 the panel check is joined with the type test. The type 2 branch checks
            // the panel inside its own block.
            if (_central.fltTyp == 3 && zon.Central == _central.id)
            {
                if (DEBUG_ENABLED)
                {
                    textBox1.Text += "Tog emot zonstatus\r\n";
                    AutoScroll();
                }
                // One byte per zone number, read by fltNr in the loop below.
                byte[] status = zon.Bytes;
                for (int i = 0; i < _zones.Length; i++)
                {
                    // Zones are matched to the status bytes by their own fltNr, not by list
                    // position. For example, fltNr 5 reads status[4].
                    int index = _zones[i].Zon.fltNr - 1;
                    // A zone numbered 0 or beyond the received bytes gets -1 and falls through to
                    // the bare name with an empty state.
                    int value = index >= 0 && index < status.Length ? status[index] : -1;
                    // Values 0 to 3 map to four states. For example, a zone with fltNr 2 and
                    // status[1] equal to 1 shows its name followed by ": Pålarmad".
                    if (value == 0)
                    {
                        _zones[i].Label.Text = _zones[i].Zon.fltNamn + ": Frånkopplad";
                    }
                    else if (value == 1)
                    {
                        _zones[i].Label.Text = _zones[i].Zon.fltNamn + ": Pålarmad";
                    }
                    else if (value == 2)
                    {
                        _zones[i].Label.Text = _zones[i].Zon.fltNamn + ": Under tillkoppling";
                    }
                    else if (value == 3)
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
                // The type 2 layout is six fixed bytes: four zones, then fuses, then phone line.
                // Any nonzero byte counts as armed or as a fault.
                if (zon.Central == _central.id)
                {
                    // Bytes must hold at least six entries. For example, Bytes[4] equal to 1 shows
                    // "Säkringar: Fel", and Bytes[0] equal to 0 shows "Zon1: Frånkopplad".
                    _zones[0].Label.Text = "Zon1: " + (zon.Bytes[0] == 0 ? "Frånkopplad" : "Pålarmad");
                    _zones[1].Label.Text = "Zon2: " + (zon.Bytes[1] == 0 ? "Frånkopplad" : "Pålarmad");
                    _zones[2].Label.Text = "Zon3: " + (zon.Bytes[2] == 0 ? "Frånkopplad" : "Pålarmad");
                    _zones[3].Label.Text = "Zon4: " + (zon.Bytes[3] == 0 ? "Frånkopplad" : "Pålarmad");
                    _zones[4].Label.Text = "Säkringar: " + (zon.Bytes[4] == 0 ? "Ok" : "Fel");
                    _zones[5].Label.Text = "Telelinje: " + (zon.Bytes[5] == 0 ? "Ok" : "Fel");
                }
            } 
        }

        /// <summary>
        /// Steps the blink of every section that has BlinkOn and repaints all 32 sections.
        /// </summary>
        protected void TimerEvent(Object sender, EventArgs args)
        {
            for (int i = 0; i < _sektions.Length; i++)
            {
                // Only sections with BlinkOn step their blink. The Refresh below runs for every
                // section on every call.
                if (_sektions[i].BlinkOn)
                {
                    _sektions[i].Blink();
                }

                _sektions[i].Refresh();
            }
        }

        /// <summary>
        /// Without these removals the singleton would keep calling handlers on this form after it
        /// has closed.
        /// </summary>
        protected void LiveCentralForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A closed window no longer takes the connection's events.
            ConnectionEvents.Instance.OnSectionsReceived -= SektionStatus;
            ConnectionEvents.Instance.OnZoneReceived -= ZoneStatus;
            ConnectionEvents.Instance.OnVredReceived -= OnVredReceived;
            ConnectionEvents.Instance.OnConnection -= OnConnection;
            // This is also removed when OnConnection already took it off on a disconnect, and
            // removing an absent handler does nothing.
            ConnectionEvents.Instance.OnCentralConnectionStatusChanged -= OnCentralConnectionStatusChanged;
        }

        /// <summary>
        /// For type 2, the request is sent only when the first group box title contains "Varning".
        /// Otherwise the click sends nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Wired to buttonVarningStatus, which the designer hides and places over buttonUpdate.
            if (_central.fltTyp == 3)
            {
                if (DEBUG_ENABLED)
                {
                    textBox1.Text += "Skickar data RequestSekStatus()\r\n";
                }
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.RequestSekStatus(_central, 0x00)));
            }
            else if (_central.fltTyp == 2)
            {
                if (groupBox_Sek1.Text.Contains("Varning"))
                {
                    if (DEBUG_ENABLED)
                    {
                        textBox1.Text += "Skickar data ClassicSekVarningStatus()\r\n";
                    }
                    con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicSekVarningStatus(_central)));
                }
            }

        }

        #region BUTTON ACTIONS
        protected void buttonReset_Click(object sender, EventArgs e)
        {
            // ClearStatus takes only the panel id, while the other Output commands take the whole
            // tblCE row.
            con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClearStatus(_central.id)));
        }
        protected void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which removes the event subscriptions.
            this.Close();
        }
        /// <summary>
        /// All three mode buttons stay disabled until a vred status arrives and re-enables them in
        /// OnVredReceived. A disconnect also leaves them disabled.
        /// </summary>
        protected void buttonOn_Click(object sender, EventArgs e)
        {
            btn_on.Enabled = false;
            btn_special.Enabled = false;
            btn_off.Enabled = false;

            // Type 3 uses the Central* commands. Every other type, not just type 2, falls to the
            // Classic* commands.
            if (_central.fltTyp == 3)
            {
                // Every command is built the same way: it is serialized under the name
                // "OnSendCentralCommand" and sent over the shared connection.
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.CentralOn(_central)));
            }
            else 
            {
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicOn(_central)));
            }
        }
        protected void buttonOff_Click(object sender, EventArgs e)
        {
            // Disables the buttons in the same way as buttonOn_Click before sending.
            btn_on.Enabled = false;
            btn_special.Enabled = false;
            btn_off.Enabled = false;

            if (_central.fltTyp == 3)
            {
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.CentralOff(_central)));
            }
            else
            {
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicOff(_central)));
            }
        }
        protected void buttonSpecial_Click(object sender, EventArgs e)
        {
            // Disables the buttons in the same way as buttonOn_Click before sending.
            btn_on.Enabled = false;
            btn_special.Enabled = false;
            btn_off.Enabled = false;

            if (_central.fltTyp == 3)
            {
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.CentralSpecial(_central)));
            }
            else 
            {
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicSpecial(_central)));
            }
        }
        /// <summary>
        /// Type 3 asks through RequestSekStatus; type 2 asks for classic section status. Other
        /// types send nothing.
        /// </summary>
        protected virtual void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (_central.fltTyp == 3)
            {
                if (DEBUG_ENABLED)
                {
                    textBox1.Text += "Skickar data RequestSekStatus()\r\n";
                }
                // Sends the same request that button1_Click sends for type 3.
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.RequestSekStatus(_central, 0x00)));
            }
            else if (_central.fltTyp == 2)
            {
                if (DEBUG_ENABLED)
                {
                    textBox1.Text += "Skickar data ClassicSekStatus()\r\n";
                }
                // Sends the plain section status request, not the warning variant that
                // button1_Click sends.
                con.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicSekStatus(_central)));
            }
        }
        /// <summary>
        /// The two section pages share one location. Bringing one to the front hides the other, and
        /// the enabled buttons always offer the page not shown.
        /// </summary>
        protected void buttonSek1_Click(object sender, EventArgs e)
        {
            buttonSek1.Enabled = false;
            buttonSek17.Enabled = true;
            groupBox_Sek1.BringToFront();
        }
        protected void buttonSek17_Click(object sender, EventArgs e)
        {
            buttonSek1.Enabled = true;
            buttonSek17.Enabled = false;
            groupBox_Sek17.BringToFront();
        }
        #endregion

        /// <summary>
        /// Sends at most one correction per tick because of the breaks below. With the designer
        /// interval of 10000 ms, 32 mismatched sections take up to 320 s to be re-sent in turn.
        /// Only the pairs expected 0 / reported 4 and expected 4 / reported 0 are corrected; any
        /// other mismatch is left alone.
        /// </summary>
        protected virtual void timer1_Tick(object sender, EventArgs e)//CHECK IF SECTION BUTTONS SHOULD BE TOGLED BY COMPARING EXPECTEDSTATUS TO CURRENT STATUS
        {
            // One-based, so it matches the section number shown in the log line rather than the
            // array index.
            int sectionIndex = 1;
            // Walks the sections in array order, so the lowest-numbered mismatched section is
            // corrected first.
            foreach (var section in _sektions) //Check all sections for ON/OFF status
            {
                // For example, section 5 with expectedStatus 4 and Status 0 is not matched here.
                // It takes the next branch, logs "sektion 5 ... FRÅN" and calls setSectionOff.
                if (section.expectedStatus == 0 && section.Status == 4)
                {
                    if (DEBUG_ENABLED) 
                    {
                        textBox1.Text += DateTime.Now.ToShortTimeString() + ": Skickar att sektion " + sectionIndex + " ska sättas till läge TILL.\r\n";
                        AutoScroll();
                    }
                    // The control sends the command itself. This form only chooses which section
                    // to correct.
                    section.setSectionOn();
                    // Stops after the first correction, so later sections wait for the next tick.
                    break;
                }
                else if (section.expectedStatus == 4 && section.Status == 0)
                { 
                    if (DEBUG_ENABLED)
                    {
                        textBox1.Text += DateTime.Now.ToShortTimeString() + ": Skickar att sektion " + sectionIndex + " ska sättas till läge FRÅN.\r\n";
                        AutoScroll();
                    }
                    section.setSectionOff();
                    break; 
                }
                // Incremented only for sections that were checked and skipped, so at a break it
                // still names the corrected section.
                sectionIndex++;
            }
        }

        /// <summary>
        /// Turning the log on starts it empty. Turning it off only hides the box and keeps its
        /// text.
        /// </summary>
        protected void radioButtonDebug_CheckedChanged(object sender, EventArgs e)
        {
            // The check box can only be changed while connected, because SetControl disables it
            // otherwise.
            if (radioButtonDebug.Checked == true)
            {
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
        /// Disposes the designer container. The event subscriptions made in the constructor are
        /// removed in LiveCentralForm_FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns timer1, so disposing it also disposes the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Both section pages share location (12, 41) and size 393 by 526, and the
        /// page for 17 to 32 starts hidden. Section controls sit 31 px apart from y = 19, so
        /// section 16 is at y = 484. buttonUpdate and the hidden buttonVarningStatus share one
        /// spot. textBox1 lives inside panelZoner at y = 284, under the zone labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveCentralForm));
            this.groupBox_Sek1 = new System.Windows.Forms.GroupBox();
            this.sektionControl16 = new SektionControl();
            this.sektionControl15 = new SektionControl();
            this.sektionControl14 = new SektionControl();
            this.sektionControl13 = new SektionControl();
            this.sektionControl12 = new SektionControl();
            this.sektionControl11 = new SektionControl();
            this.sektionControl10 = new SektionControl();
            this.sektionControl9 = new SektionControl();
            this.sektionControl8 = new SektionControl();
            this.sektionControl7 = new SektionControl();
            this.sektionControl6 = new SektionControl();
            this.sektionControl5 = new SektionControl();
            this.sektionControl4 = new SektionControl();
            this.sektionControl3 = new SektionControl();
            this.sektionControl2 = new SektionControl();
            this.sektionControl1 = new SektionControl();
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
            this.sektionControl32 = new SektionControl();
            this.sektionControl31 = new SektionControl();
            this.sektionControl30 = new SektionControl();
            this.sektionControl29 = new SektionControl();
            this.sektionControl28 = new SektionControl();
            this.sektionControl27 = new SektionControl();
            this.sektionControl26 = new SektionControl();
            this.sektionControl25 = new SektionControl();
            this.sektionControl24 = new SektionControl();
            this.sektionControl23 = new SektionControl();
            this.sektionControl22 = new SektionControl();
            this.sektionControl21 = new SektionControl();
            this.sektionControl20 = new SektionControl();
            this.sektionControl19 = new SektionControl();
            this.sektionControl18 = new SektionControl();
            this.sektionControl17 = new SektionControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.radioButtonDebug = new System.Windows.Forms.CheckBox();
            this.buttonVarningStatus = new System.Windows.Forms.Button();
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
            this.buttonReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReset.Location = new System.Drawing.Point(243, 498);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(84, 22);
            this.buttonReset.TabIndex = 28;
            this.buttonReset.Text = "Återställ status";
            this.buttonReset.UseVisualStyleBackColor = false;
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
            this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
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

        /// <summary>
        /// Container for designer components. timer1 is created inside it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonReset;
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
        private System.Windows.Forms.Panel panelZoner;
        private System.Windows.Forms.Label labelStatus;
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
        /// Toggles DEBUG_ENABLED and the visibility of textBox1 through
        /// radioButtonDebug_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox radioButtonDebug;
        /// <summary>
        /// Debug log. Handlers append to it while DEBUG_ENABLED is set, and SetControl clears it on
        /// disconnect.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox1;
        protected System.Windows.Forms.Button buttonClose;
        protected System.Windows.Forms.Button btn_on;
        protected System.Windows.Forms.Button btn_off;
        protected System.Windows.Forms.Button btn_special;
        protected System.Windows.Forms.Button buttonUpdate;
        protected System.Windows.Forms.Button buttonSek1;
        protected System.Windows.Forms.Button buttonSek17;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected System.Windows.Forms.GroupBox groupBox_Sek17;
        protected System.Windows.Forms.GroupBox groupBox_Sek1;
        /// <summary>
        /// 10000 ms interval from the designer. SetControl enables it only while connected.
        /// </summary>
        protected System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Shares its location with buttonUpdate and starts hidden. Its click runs button1_Click.
        /// </summary>
        protected System.Windows.Forms.Button buttonVarningStatus;

        /// <summary>
        /// Pairs a zone label with its database row. Zon is null for the parameterless form used
        /// for type 2 panels, so Zon must not be read for those.
        /// </summary>
        protected class Zone
        {
            /// <summary>
            /// Added to panelZoner by Init3000 or Init2000. Its Text is rewritten by SetZones.
            /// </summary>
            public Label Label;
            public tblZon Zon;

            public Zone()
            {
                Label = new Label();
                Label.AutoSize = true;
            }

            public Zone(tblZon zon)
            {
                // Kept so SetZones can match the zone to its status byte by fltNr.
                Zon = zon;
                Label = new Label();
                // The label shows the bare zone name until SetZones appends a state.
                Label.Text = zon.fltNamn;
                Label.AutoSize = true;
            }
        }

    }
}
