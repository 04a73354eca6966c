/*
 * Exercises the Central3000ConfigModule plug-in by driving its forms and controls through their
 * private handlers and fields, then checking what reached the database: the rows a new central
 * gets, and the packets queued in tblUtdata. Two tests instead put a loopback TCP listener in
 * place of the server and read back the framed message that the client's Connection sends.
 * NewCentral and NewSubCentral build their fixtures through CentralForm itself, and each runs
 * StandIns.Login before the form is created. Tests that replace the static Connection.instance set
 * it back to null in finally, and the sub-central tests call StandIns.Reset.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using Central3000ConfigModule;
using Xunit;

namespace TORRORO.Tests
{
    /// <summary>The plug-in Central3000ConfigModule: its editors and the packets they queue in tblUtdata.</summary>
    public class Central3000ConfigModuleTests
    {
        /// <summary>
        /// Invokes an instance method by name, public or private, with the given arguments.
        /// GetMethod returns null for an unknown name, which surfaces as a NullReferenceException.
        /// An overloaded name throws AmbiguousMatchException. An exception thrown by the method
        /// itself arrives wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Reads an instance field by name and casts it to T. A wrong T throws
        /// InvalidCastException. Private fields declared only on a base class are not found by
        /// GetField, so the field must belong to the runtime type or be visible to it.
        /// </summary>
        static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>A 3000 central added through CentralForm's "Lägg till central"; the new central is left selected.</summary>
        static tblCE NewCentral(Central3000ConfigModule.CentralForm form)
        {
            // The handler gets a null sender and EventArgs.Empty, as a menu click would pass it,
            // apart from the sender.
            Call(form, "addCentralMenuItem_Click", null, EventArgs.Empty);
            // The new central is known only through the tree's selected node, so its Tag is the
            // value returned. IsType fails the test if the tag is anything but a tblCE.
            return Assert.IsType<tblCE>(Field<IO>(form, "io1").treeView1.SelectedNode.Tag);
        }

        static tblCE NewCentral()
        {
            StandIns.Login();
            // Disposing the form does not remove the central: the tests below find it in the
            // database by its id.
            using (var form = new Central3000ConfigModule.CentralForm())
                return NewCentral(form);
        }

        /// <summary>A sub-central with the given inputs and 4 outputs, added under a new central through CentralForm.</summary>
        static tblUC NewSubCentral(int inputs = 16)
        {
            StandIns.Login();
            using (var form = new Central3000ConfigModule.CentralForm())
            {
                NewCentral(form);
                // Adds a sub-central with the requested number of inputs and 4 outputs. The tree
                // then selects the new sub-central, whose tblUC is read from the tag.
                Call(form, "addUC", inputs, 4);
                return Assert.IsType<tblUC>(Field<IO>(form, "io1").treeView1.SelectedNode.Tag);
            }
        }

        /// <summary>
        /// Returns every packet queued for one central, ordered by id. The tests rely on this
        /// order, for example taking the last packet of a step by its index.
        /// </summary>
        static tblUtdata[] Queued(int ce)
        {
            // A new context on each call, so the rows read are those committed by the forms' own
            // contexts.
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                return db.tblUtdatas.Where(u => u.fltCE == ce).OrderBy(u => u.id).ToArray();
        }

        [Fact]
        public void CentralAddedThroughCentralFormHasItsZonesInputsAndOutputs()
        {
            tblCE ce = NewCentral();
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // These counts are what a single "Lägg till central" must create. Any change to
                // how a central is populated shows up here first: 128 inactive zones, 48 section
                // settings of type 65, 16 virtual sections, 10 outputs, and 16 virtual outputs
                // with fltUC 0.
                Assert.Equal(3, db.tblCEs.Single(c => c.id == ce.id).fltTyp);
                Assert.Equal(128, db.tblZons.Count(z => z.fltCE == ce.id && !z.fltAktiv));
                Assert.Equal(48, db.tblSektionsInstallningars.Count(s => s.tblSektion.fltCE == ce.id && s.fltTyp == 65));
                Assert.Equal(16, db.tblSektions.Count(s => s.fltCE == ce.id && s.fltNamn.StartsWith("Virtuell")));
                Assert.Equal(10, db.tblUtgangs.Count(u => u.fltCE == ce.id));
                Assert.Equal(16, db.tblVUtgangs.Count(u => u.fltCE == ce.id && u.fltUC == 0));
            }
        }

        [Fact]
        public void ContextMenuOfACentralOffersRemovalAndOpensItsLiveView()
        {
            StandIns.Login();
            // The main form is an MDI container and is shown, so that the live view opened from
            // the menu becomes one of its MdiChildren and can be found there.
            using (var main = new Form { IsMdiContainer = true })
            using (var form = new Central3000ConfigModule.CentralForm { MdiParent = main })
            {
                main.Show();
                tblCE ce = NewCentral(form);
                // The Opening handler sets each item's Enabled from the current selection, which
                // here is the new central.
                Call(form, "rightClickContextMenu_Opening", null, new System.ComponentModel.CancelEventArgs());
                Assert.True(Field<ToolStripMenuItem>(form, "removeMenuItem").Enabled);
                Assert.True(Field<ToolStripMenuItem>(form, "addUCMenuItem").Enabled);
                Assert.True(Field<ToolStripMenuItem>(form, "livevisningMenuItem").Enabled);

                Call(form, "livevisningMenuItem_Click", null, EventArgs.Empty);
                Central3000ConfigModule.LiveCentralForm live = main.MdiChildren.OfType<Central3000ConfigModule.LiveCentralForm>().Single();
                // Single fails the test if the menu opened no live view, or more than one.
                Assert.Equal(ce.id, live.Central.id);
                Application.DoEvents(); // a connection event waiting on a closed window would hold its thread
                live.Close();
            }
        }

        [Fact]
        public void ContextMenuWithNothingSelectedOffersOnlyNewCentrals()
        {
            StandIns.Login();
            using (var form = new Central3000ConfigModule.CentralForm())
            {
                // Clears the selection first, so the Opening handler sees nothing selected.
                Call(form, "unselectMenuItem_Click", null, EventArgs.Empty);
                Call(form, "rightClickContextMenu_Opening", null, new System.ComponentModel.CancelEventArgs());
                Assert.False(Field<ToolStripMenuItem>(form, "addUCMenuItem").Enabled);
                Assert.False(Field<ToolStripMenuItem>(form, "livevisningMenuItem").Enabled);
                Assert.True(Field<ToolStripMenuItem>(form, "addNordicCEMenuItem").Available);
                Call(form, "addNordicCEMenuItem_Click", null, EventArgs.Empty);
                // The central added from this item has fltTyp 5, unlike the 3 that "Lägg till
                // central" gives.
                Assert.Equal(5, Assert.IsType<tblCE>(Field<IO>(form, "io1").treeView1.SelectedNode.Tag).fltTyp);
            }
        }

        [Fact]
        public void MenuEntryInAMenuCopyShowsTheStatusWindow()
        {
            StandIns.Login();
            var plugin = new _Central3000ConfigModule();
            using (var main = new Form { IsMdiContainer = true })
            {
                main.Show();
                MenuItem[] items = plugin.getMenuItems(main);
                // Both entries get the same text and hang under two parents: items[0] under
                // "Konfigurera", and items[1] and items[2] under "Status".
                items[0].Text = items[1].Text = "Centralapparater";
                new MenuItem("Konfigurera", new[] { items[0] });
                new MenuItem("Status", new[] { items[1], items[2] });
                // The copy of the menu that Mono shows while an MDI child is maximised
                ((MenuItem)items[1].Parent).CloneMenu().MenuItems[0].PerformClick();
                // The click goes to a clone of the Status menu, not to items[1], so this checks
                // that the copied entry still opens the status window, stored at forms[1].
                Assert.IsType<CE_UC_StatusForm>(BasePlugin.forms[1]);
                Assert.True(BasePlugin.forms[1].Visible);
                BasePlugin.forms[1].Close();
            }
        }

        [Fact]
        public void InputSavedAndSentQueuesItsProgZPacket()
        {
            tblCE ce = NewCentral();
            using (var form = new Form())
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Section number 2 of the new central, with its single settings row passed in
                // alongside it.
                tblSektion sek = db.tblSektions.Single(s => s.fltCE == ce.id && s.fltNr == 2);
                var ingang = new Ingang();
                form.Controls.Add(ingang);
                ingang.setInput(sek, db.tblSektionsInstallningars.Single(s => s.fltSektion == sek.id));
                Field<TextBox>(ingang, "textBoxInNamn").Text = "Entré";
                // The type is set twice, so the editor handles a change between two types. The
                // alarm-code box must be enabled for "Fördröjd sektion".
                Field<ComboBox>(ingang, "comboBoxInTyp").SelectedItem = "Bomblarm";
                Field<ComboBox>(ingang, "comboBoxInTyp").SelectedItem = "Fördröjd sektion";
                Assert.True(Field<ComboBox>(ingang, "comboBoxLarmkod").Enabled);
                Field<NumericUpDown>(ingang, "inZon").Value = 7;
                // Saves the section and queues its packet in one click.
                Call(ingang, "buttonLadda_Click", null, EventArgs.Empty);

                using (var db2 = new LORMETRODataContext(Settings.Instance.SqlSys))
                    Assert.Equal("Entré", db2.tblSektions.Single(s => s.id == sek.id).fltNamn);
                tblUtdata ut = Assert.Single(Queued(ce.id));
                // The packet begins with the five ASCII letters "progZ". The next four bytes are
                // checked exactly and include the section number 2 and the zone 7.
                Assert.Equal("progZ", System.Text.Encoding.ASCII.GetString(ut.fltData, 0, 5));
                Assert.Equal(new byte[] { 2, 66, 1, 7 }, ut.fltData.Skip(5).Take(4).ToArray());
                // The stored checksum must equal Checksum.checksum of the packet, called with 5
                // and the packet length.
                Assert.Equal(Checksum.checksum(ut.fltData, 5, ut.fltData.Length), ut.fltChecksumma);
                // The packet is marked as awaiting an answer.
                Assert.True(ut.fltVantasSvar);
            }
        }

        [Fact]
        public void OutputSavedAndSentQueuesItsProgOPacket()
        {
            tblCE ce = NewCentral();
            using (var form = new Form())
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var utgang = new Utgang();
                form.Controls.Add(utgang);
                tblUtgang row = db.tblUtgangs.Single(u => u.fltCE == ce.id && u.fltNr == 3);
                utgang.setOutput(row);
                Field<TextBox>(utgang, "textBoxNamn").Text = "Siren";
                Field<ComboBox>(utgang, "comboBoxFunktion").SelectedItem = "Utlöst larm";
                Field<NumericUpDown>(utgang, "numericUpDownAutoTid").Value = 5;
                Field<NumericUpDown>(utgang, "numericUpDownZon").Value = 2;
                Call(utgang, "buttonLadda_Click", null, EventArgs.Empty);

                using (var db2 = new LORMETRODataContext(Settings.Instance.SqlSys))
                    Assert.Equal("Siren", db2.tblUtgangs.Single(u => u.id == row.id).fltNamn);
                tblUtdata ut = Assert.Single(Queued(ce.id));
                // After the header "progO" come output number 3, auto time 5, a 1, zone 2 and a
                // final 0.
                Assert.Equal(new byte[] { (byte)'p', (byte)'r', (byte)'o', (byte)'g', (byte)'O', 3, 5, 1, 2, 0 }, ut.fltData);
                // 11 equals the sum of the bytes after the header, 3 + 5 + 1 + 2 + 0.
                Assert.Equal((byte)11, ut.fltChecksumma);

                // A door environment is kept to what the stored byte holds.
                Field<ComboBox>(utgang, "comboBoxFunktion").SelectedItem = "Dörrmiljö, dörrlarm";
                // Text is set rather than Value, so 300 is not clamped by the control's Maximum
                // before the save runs.
                Field<NumericUpDown>(utgang, "numericUpDownZon").Text = "300";
                Call(utgang, "buttonOutputSave_Click", null, EventArgs.Empty);
                using (var db2 = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    // The stored zone is 255, the largest value a byte holds, rather than 300.
                    Assert.Equal(255, db2.tblUtgangs.Single(u => u.id == row.id).fltZon);
                    // Loaded again after an output with the narrower zone range, it shows its zone.
                    utgang.setOutput(db2.tblUtgangs.Single(u => u.fltCE == ce.id && u.fltNr == 4));
                    utgang.setOutput(db2.tblUtgangs.Single(u => u.id == row.id));
                }
                Assert.Equal(255, Field<NumericUpDown>(utgang, "numericUpDownZon").Value);
            }
        }

        [Fact]
        public void SendZonQueuesTheZonesProgAPacket()
        {
            tblCE ce = NewCentral();
            int zonId;
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblZon zon = db.tblZons.Single(z => z.fltCE == ce.id && z.fltNr == 2);
                // Zone 2 is given a switch-on time of 30 and a first superior zone of 1 before it
                // is sent, so both values appear in the packet.
                zon.fltTillkopplingsTid = 30;
                zon.fltOverordnad1 = 1;
                db.SubmitChanges();
                zonId = zon.id;
            }
            Zon.SendZon(zonId, ce.id, false);
            tblUtdata ut = Assert.Single(Queued(ce.id));
            // After "progA" come zone number 2, then 30, 0, 1 and zeros.
            Assert.Equal(new byte[] { (byte)'p', (byte)'r', (byte)'o', (byte)'g', (byte)'A', 2, 30, 0, 1, 0, 0, 0, 0, 0 }, ut.fltData);
            // 33 equals the sum of the bytes after the header, 2 + 30 + 1.
            Assert.Equal((byte)33, ut.fltChecksumma);
        }
    
        [Fact]
        public void StatusFormsVersionRequestReachesTheServerAsACentralCommand()
        {
            tblCE ce = NewCentral();
            // Port 0 lets the operating system pick a free port, which is read back from
            // LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // A fresh Connection replaces the shared instance, so this test's socket is not mixed
            // with any earlier one. The finally block clears it again.
            Connection.instance = new Connection();
            try
            {
                Connection.Instance.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                Socket server = listener.AcceptSocket();
                server.Blocking = true;
                // Receive fails after five seconds, so a message that is never sent ends the test
                // instead of hanging it.
                server.ReceiveTimeout = 5000;
                // Polls at most 100 times, 20 ms apart, so up to about 2 seconds, for the client
                // side to report itself connected.
                for (int i = 0; i < 100 && !Connection.Instance.isConnected(); i++) System.Threading.Thread.Sleep(20);
                using (var form = new CE_UC_StatusForm())
                {
                    form.Show();
                    CentralStatus row = Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls.Cast<CentralStatus>()
                        .Single(c => Field<tblCE>(c, "ce").id == ce.id);
                    row.buttonAskVersion.PerformClick();
                    // The 15-minute check reads the answers again later, as a click does.
                    Timer refresh = Field<Timer>(form, "readFromDBTimer");
                    // The refresh timer is stopped first. The tick must start it again for the
                    // assertion below to pass.
                    refresh.Stop();
                    Call(form, "timerNormalCheck_Tick", null, EventArgs.Empty);
                    Assert.True(refresh.Enabled);
                }
                // Each message is a 256-byte header of UTF-16 text, split on ';' into body length,
                // type and method, then followed by the body. The loops repeat because Receive may
                // return fewer bytes than requested.
                byte[] header = new byte[256];
                for (int read = 0; read < header.Length; ) read += server.Receive(header, read, header.Length - read, SocketFlags.None);
                string[] fields = System.Text.Encoding.Unicode.GetString(header).Split(';');
                State state = new State { Type = fields[1], Method = fields[2], Body = new byte[int.Parse(fields[0])] };
                for (int read = 0; read < state.Body.Length; ) read += server.Receive(state.Body, read, state.Body.Length - read, SocketFlags.None);
                Assert.Equal("OnSendCentralCommand", state.Method);
                CentralCommand cmd = Assert.IsType<CentralCommand>(ByteConverter.Deserialize(state));
                Assert.Equal(ce.id, cmd.Central);
                // The bytes sent must be exactly those of Output.RequestVersion for this central.
                Assert.Equal(Output.RequestVersion(ce).Bytes, cmd.Bytes);
                Connection.Instance.Disconnect();
            }
            finally
            {
                listener.Stop();
                Connection.instance = null;
            }
        }

        [Fact]
        public void FireCentralSectionTurnsOrangeWhenDisconnectedAfterReconnection()
        {
            var section = new TORRORO.SektionControl { Type = 2 };
            section.Status = 5;
            section.Status = 4;
            // Assert.Same requires the shared Brushes.Orange instance itself, not merely an orange
            // brush, after the status goes from 5 to 4.
            Assert.Same(System.Drawing.Brushes.Orange, Field<System.Drawing.Brush>(section, "statusColor"));
        }

        [Fact]
        public void LiveViewShowsOnlyItsOwnZonesAndBlinksWithoutAny()
        {
            StandIns.Login();
            using (var form = new Central3000ConfigModule.CentralForm())
            {
                tblCE ce = NewCentral(form);
                using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    // An extra zone numbered 0 is added, to check how a zone without a status bit
                    // is labelled.
                    db.tblZons.InsertOnSubmit(new tblZon { fltCE = ce.id, fltNr = 0, fltNamn = "Nollzon" });
                    db.SubmitChanges();
                }
                using (var live = new Central3000ConfigModule.LiveCentralForm(ce))
                {
                    live.Show();
                    var zones = Field<Panel>(live, "panelZoner").Controls.Cast<Control>();
                    // A status for another central, with its first byte set, must leave the labels
                    // unchanged: "Zon 1" keeps its plain text.
                    var other = new ZoneStatus { Central = ce.id + 1 };
                    other.Bytes[0] = 1;
                    live.ZoneStatus(other);
                    Assert.Contains(zones, z => z.Text == "Zon 1");
                    // The same byte for this central marks zone 1 as "Pålarmad". The zone numbered
                    // 0 is shown with an empty status.
                    var own = new ZoneStatus { Central = ce.id };
                    own.Bytes[0] = 1;
                    live.ZoneStatus(own);
                    Assert.Contains(zones, z => z.Text == "Zon 1: Pålarmad");
                    Assert.Contains(zones, z => z.Text == "Nollzon: ");
                    Application.DoEvents(); // a connection event waiting on a closed window would hold its thread
                    live.Close();
                }
                Call(form, "addNordicCEMenuItem_Click", null, EventArgs.Empty);
                using (var nordicLive = new Central3000ConfigModule.LiveCentralForm(Assert.IsType<tblCE>(Field<IO>(form, "io1").treeView1.SelectedNode.Tag)))
                {
                    nordicLive.Show();
                    // The Nordic central's live view is shown and its blink timer is ticked once.
                    // The test passes if nothing throws, the case the test name describes as
                    // blinking without zones.
                    Call(nordicLive, "blinkTimer_Tick", null, EventArgs.Empty);
                    Application.DoEvents();
                    nordicLive.Close();
                }
            }
        }

        [Fact]
        public void SubCentralSwitchedOnThenLoadedInactiveQueuesOnlyItsStatus()
        {
            tblUC uc = NewSubCentral();
            try
            {
                using (var host = new Form())
                {
                    var panel = new Central();
                    host.Controls.Add(panel);
                    panel.setData(uc, true);
                    // A time status for the sub-central's own central is delivered before loading,
                    // through the panel's private handler.
                    Call(panel, "Instance_OnCentralTimeReceived", new CentralTimeStatus { Central = uc.fltCE });
                    Call(panel, "ladda_som_aktiv_button_Click", null, EventArgs.Empty);
                    // The number of packets queued after switching on, used below to split them
                    // into the two steps.
                    int switchedOn = Queued(uc.fltCE).Length;
                    Field<CheckBox>(panel, "checkBox1").Checked = false;
                    Call(panel, "buttonLoadAll_Click", null, EventArgs.Empty);
                    tblUtdata[] queued = Queued(uc.fltCE);
                    // The last switch-on packet carries the sub-central's number followed by 1.
                    Assert.Equal(new byte[] { 85, 99, (byte)uc.fltNr, 1 }, queued[switchedOn - 1].fltData);
                    // After unchecking the box and loading again, exactly one further packet is
                    // queued, ending in 0 instead of 1.
                    Assert.Equal(new byte[] { 85, 99, (byte)uc.fltNr, 0 }, Assert.Single(queued.Skip(switchedOn)).fltData);
                }
            }
            finally
            {
                StandIns.Reset(); // the sub-central stays out of the other tests' status lists
            }
        }

        [Fact]
        public void SectionSwitchedOffInASubCentralsLiveViewAddressesTheSubCentral()
        {
            // Four inputs, so the sixteen virtual sections push the total past one page of
            // sixteen.
            tblUC uc = NewSubCentral(4);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Connection.instance = new Connection();
            try
            {
                Connection.Instance.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                Socket server = listener.AcceptSocket();
                server.ReceiveTimeout = 5000;
                for (int i = 0; i < 100 && !Connection.Instance.isConnected(); i++) System.Threading.Thread.Sleep(20);
                using (var live = new Central3000ConfigModule.LiveCentralForm(uc))
                {
                    live.Show(); // so that Close leaves the connection's events
                    // Four inputs and sixteen virtual ones: the page for sections 17-32 is offered.
                    Button page2 = Field<Button>(live, "buttonSek17");
                    Assert.True(page2.Visible && page2.Enabled);
                    // Switches off the first section shown, which the expected command addresses
                    // as section 1 of this sub-central.
                    Field<TORRORO.SektionControl[]>(live, "_sektions")[0].setSectionOff();
                    Application.DoEvents(); // a connection event waiting on a closed window would hold its thread
                    live.Close();
                }
                CentralCommand cmd = null;
                // "as" gives null for any message that is not a CentralCommand, so those are read
                // and skipped.
                while (cmd == null) // the live view's status request comes first
                {
                    byte[] header = new byte[256];
                    for (int read = 0; read < header.Length; ) read += server.Receive(header, read, header.Length - read, SocketFlags.None);
                    string[] fields = System.Text.Encoding.Unicode.GetString(header).Split(';');
                    State state = new State { Type = fields[1], Method = fields[2], Body = new byte[int.Parse(fields[0])] };
                    for (int read = 0; read < state.Body.Length; ) read += server.Receive(state.Body, read, state.Body.Length - read, SocketFlags.None);
                    cmd = ByteConverter.Deserialize(state) as CentralCommand;
                }
                // The command must equal Output.SektionOff for section 1, carrying the
                // sub-central's number so that it reaches the sub-central, not the central.
                Assert.Equal(Output.SektionOff(uc.fltCE, 1, (byte)uc.fltNr).Bytes, cmd.Bytes);
                Connection.Instance.Disconnect();
            }
            finally
            {
                listener.Stop();
                Connection.instance = null;
                StandIns.Reset(); // the sub-central stays out of the other tests' status lists
            }
        }
    }
}
