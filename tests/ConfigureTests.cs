/*
 * UI tests that drive the configuration forms through reflection. They set private controls, call
 * private click handlers, and then check the rows written through LORMETRODataContext. Each test
 * object first calls StandIns.Ensure and StandIns.Login, and the tests then use
 * ClientSettings.Instance.CurrentUser for the current estate, company and operator. Modal dialogs
 * and message boxes are answered by OnModal, which is armed before the click that opens them,
 * because that click blocks until the modal closes. Forms that program a central in a
 * BackgroundWorker are awaited with WaitForWorker, and FakeServer takes the server side of
 * Connection so that sent frames can be read and replies pushed back.
 */
using System;
using BackgroundWorker = System.ComponentModel.BackgroundWorker;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using Xunit;

namespace TORRORO.Tests
{
    public class ConfigureTests
    {
        public ConfigureTests()
        {
            StandIns.Ensure();
            StandIns.Login();
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so the
        /// call fails with NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Calls a private instance method. Any exception it throws arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static void Click(object form, string handler)
        {
            // The sender is null, so this only works for handlers that do not look at their
            // sender.
            Call(form, handler, null, EventArgs.Empty);
        }

        static LORMETRODataContext Db()
        {
            return new LORMETRODataContext(Settings.Instance.SqlSys);
        }

        /// <summary>
        /// The first five bytes of a queued output, read as ASCII, name the kind of command, such
        /// as the prog tags counted below.
        /// </summary>
        static string Tag(tblUtdata u)
        {
            return Encoding.ASCII.GetString(u.fltData.ToArray(), 0, 5);
        }

        /// <summary>
        /// Runs act on the next modal window (a dialog or a message box) from a timer that ticks
        /// inside its modal loop.
        /// </summary>
        static void OnModal(Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread, and a modal loop keeps pumping messages. So
            // the tick can run while ShowDialog or MessageBox.Show is blocking.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Ticks that find no modal window simply wait for the next tick. The timer is
                // disposed before act runs so that it cannot fire a second time.
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (modal == null) return;
                timer.Dispose();
                act(modal);
            };
            timer.Start();
        }

        static void Answer(Form dialog, string name)
        {
            // Fills in the dialog's name box and runs its OK handler, as a user would.
            Field<TextBox>(dialog, "textBoxName").Text = name;
            Click(dialog, "buttonOk_Click");
        }

        static tblCE NewCentral(int nr, byte typ)
        {
            using (var db = Db())
            {
                // The central is placed in the logged-in user's current estate.
                var central = new tblCE { fltNr = nr, fltNamn = "Central " + nr, fltIp = "", fltTyp = typ, fltFastighet = ClientSettings.Instance.CurrentUser.CurrentEstate.Id };
                db.tblCEs.InsertOnSubmit(central);
                // SubmitChanges fills in the generated id. Callers read it from the returned
                // entity after the context has been disposed.
                db.SubmitChanges();
                return central;
            }
        }

        /// <summary>
        /// Plays the server: the program's Connection is connected to a listener on 127.0.0.1.
        /// </summary>
        sealed class FakeServer : IDisposable
        {
            readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly Socket Socket;

            public FakeServer()
            {
                _listener.Start();
                // Replaces the static Connection so the forms send through this socket. Dispose
                // disconnects it and sets it back to null.
                Connection.instance = new Connection();
                Connection.Instance.Connect("127.0.0.1", ((IPEndPoint)_listener.LocalEndpoint).Port);
                Socket = _listener.AcceptSocket();
                Socket.ReceiveTimeout = 5000;
                // Allows up to 100 × 20 ms = 2 s for the client side to report that it is
                // connected.
                for (int i = 0; i < 100 && !Connection.Instance.isConnected(); i++) Thread.Sleep(20);
            }

            void Read(byte[] buffer)
            {
                // Loops until the buffer is full. The 5 s ReceiveTimeout turns a stalled read into
                // a SocketException.
                for (int read = 0; read < buffer.Length; )
                    read += Socket.Receive(buffer, read, buffer.Length - read, SocketFlags.None);
            }

            /// <summary>The next frame the program sends with the given method.</summary>
            public object Next(string method)
            {
                // Frames with any other method are read in full and then dropped, so the stream
                // stays aligned on frame boundaries. If no matching frame arrives, the receive
                // timeout ends the wait.
                while (true)
                {
                    State state = new State();
                    // Reads exactly as many bytes as the State header buffer holds, then exactly
                    // the body length that the header names.
                    Read(state.Header);
                    string[] header = Encoding.Unicode.GetString(state.Header).Split(';');
                    state.Type = header[1];
                    state.Body = new byte[int.Parse(header[0])];
                    Read(state.Body);
                    if (header[2] == method)
                        return ByteConverter.Deserialize(state);
                }
            }

            public void Dispose()
            {
                // The client is disconnected before the listener stops, and the shared instance is
                // then cleared for the next test.
                Connection.Instance.Disconnect();
                _listener.Stop();
                Connection.instance = null;
            }
        }

        static void SaveAndProgram(ExpandingList form)
        {
            Click(form, "button_save_Click");
            WaitForWorker(form);
        }

        /// <summary>Lets the dialog's programming worker finish, with its completion run on this thread.</summary>
        static void WaitForWorker(ExpandingList form)
        {
            // The worker's completion is posted to this thread, so messages are pumped with
            // DoEvents. Without that, IsBusy would not clear and the loop would run to its 30 s
            // limit. Reaching the limit returns silently, and the test's asserts then fail
            // instead.
            var worker = Field<BackgroundWorker>(form, "backgroundWorker1");
            var watch = Stopwatch.StartNew();
            while (worker.IsBusy && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void NewIndustrialCentralIsStoredInTheChosenEstateAndProgrammed()
        {
            // A second estate in the current company. Choosing it in the form stores the central
            // outside the user's current estate.
            var estate = new tblFastighet { fltNamn = "Annan fastighet", fltMaxAntalKort = 1000, fltForetag = ClientSettings.Instance.CurrentUser.CurrentCompany.Id };
            using (var db = Db())
            {
                db.tblFastighets.InsertOnSubmit(estate);
                db.SubmitChanges();
            }
            // (byte)3 selects central type 3, which the assert on fltTyp expects.
            using (var form = new ExpandingList((byte)3))
            {
                Field<TextBox>(form, "textBox_name").Text = "Industri 3000";
                // A combo box bound to a data source gets no items until it has a BindingContext.
                // The form is never shown here, so one is assigned by hand before SelectedValue is
                // set.
                form.BindingContext = new BindingContext();
                Field<ComboBox>(form, "comboBox_estate").SelectedValue = estate.id;
                SaveAndProgram(form);
            }
            tblCE ce;
            using (var db = Db())
            {
                ce = db.tblCEs.Single(c => c.fltNamn == "Industri 3000");
                Assert.Equal(3, ce.fltTyp);
                Assert.Equal(estate.id, ce.fltFastighet);
                // Saving a new type 3 central creates 64 zones, 16 sections each with one settings
                // row, and 10 outputs. It also queues awaited commands: 16 progZ, 10 progO and 64
                // progA.
                Assert.Equal(64, db.tblZons.Count(z => z.fltCE == ce.id));
                Assert.Equal(16, db.tblSektions.Count(s => s.fltCE == ce.id));
                Assert.Equal(16, db.tblSektionsInstallningars.Count(s => s.tblSektion.fltCE == ce.id));
                Assert.Equal(10, db.tblUtgangs.Count(u => u.fltCE == ce.id));
                // ToList loads the rows first, because Tag decodes bytes in memory, which the
                // query provider cannot translate.
                var queued = db.tblUtdatas.Where(u => u.fltCE == ce.id && u.fltVantasSvar).ToList().Select(Tag).ToList();
                Assert.Equal(16, queued.Count(t => t == "progZ"));
                Assert.Equal(10, queued.Count(t => t == "progO"));
                Assert.Equal(64, queued.Count(t => t == "progA"));
            }

            // A global user moves it back to the own estate; a port that is not a number is stored as 0.
            int own = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
            using (var db = Db())
                ClientSettings.Instance.CurrentUser.CurrentEstate = new Estate(db.tblFastighets.First(f => f.fltGlobal));
            using (var form = new ExpandingList(ce, (byte)3))
            {
                form.BindingContext = new BindingContext();
                Field<ComboBox>(form, "comboBox_estate").SelectedValue = own;
                Field<TextBox>(form, "textBox_port").Text = "x";
                // No save click follows. Program all must therefore also store the estate and the
                // port, which are checked afterwards.
                Click(form, "button_prgmAll_Click");
                WaitForWorker(form);
            }
            using (var db = Db())
            {
                ce = db.tblCEs.Single(c => c.id == ce.id);
                Assert.Equal(own, ce.fltFastighet);
                Assert.Equal(0, ce.fltPort);
            }
        }
    
        [Fact]
        public void EditInOpenSectionPanelIsSavedAndProgrammed()
        {
            using (var form = new ExpandingList((byte)3))
            {
                Field<TextBox>(form, "textBox_name").Text = "Panel 3000";
                // Picking the sections entry adds a second list, listbox2, to the flow panel.
                // Index 1 there is section 2, as the fltNr == 2 checks below show.
                Field<ListboxLabelButtonControl>(form, "listboxLabelButtonControl1").listbox.SelectedIndex = 0;   // Sektioner
                var sections = (ListboxLabelButtonControl)Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls.Find("listbox2", false)[0];
                sections.listbox.SelectedIndex = 1;
                // _window holds the detail controls for the chosen section, and its name box is
                // edited directly.
                Field<TextBox>(form._window, "txtBox_inputName").Text = "Entré";
                // Shown so that Visible can reveal when the dialog closes itself.
                form.Show();
                // Programmed first, then saved while that still runs: the central stays one.
                Click(form, "button_prgmAll_Click");
                Click(form, "button_save_Click");
                // The dialog stays open while its worker reads the shared data handler.
                Assert.True(form.Visible);
                WaitForWorker(form);
                // Once the worker is done, the save requested during its run closes the dialog.
                Assert.False(form.Visible);
            }
            tblCE ce;
            using (var db = Db())
            {
                ce = db.tblCEs.Single(c => c.fltNamn == "Panel 3000");
                Assert.Equal("Entré", db.tblSektions.Single(s => s.fltCE == ce.id && s.fltNr == 2).fltNamn);
                // The queued text has the section number and the new name run together, so
                // Contains matches on that.
                Assert.Contains(db.tblUtdatas.Where(u => u.fltCE == ce.id).ToList(), u => u.fltText.Contains("sektion 2 tillEntré"));
                tblSektionsInstallningar settings = db.tblSektionsInstallningars.Single(i => i.tblSektion.fltCE == ce.id && i.tblSektion.fltNr == 2);
                // Camera and alarm code are set straight in the database, to check that a later
                // edit through the dialog does not overwrite them.
                settings.fltCam = 5;
                settings.fltLarmKod = 7;
                db.SubmitChanges();
            }

            // Edited again once stored and all programmed: the section keeps its camera and alarm code.
            using (var form = new ExpandingList(ce, (byte)3))
            {
                Field<ListboxLabelButtonControl>(form, "listboxLabelButtonControl1").listbox.SelectedIndex = 0;
                var sections = (ListboxLabelButtonControl)Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls.Find("listbox2", false)[0];
                sections.listbox.SelectedIndex = 1;
                Field<TextBox>(form._window, "txtBox_inputName").Text = "Kontor";
                Click(form, "button_prgmAll_Click");
                // The second click may come while the worker from the first is still busy. The
                // test waits only once, afterwards.
                Click(form, "button_prgmAll_Click");
                WaitForWorker(form);
            }
            using (var db = Db())
            {
                Assert.Contains(db.tblUtdatas.Where(u => u.fltCE == ce.id).ToList(), u => u.fltText.Contains("sektion 2 tillKontor"));
                tblSektionsInstallningar settings = db.tblSektionsInstallningars.Single(i => i.tblSektion.fltCE == ce.id && i.tblSektion.fltNr == 2);
                Assert.Equal(5, settings.fltCam);
                Assert.Equal(7, settings.fltLarmKod);
            }
        }
    
        [Fact]
        public void SuperiorZoneTypedBesideItsLabelIsTheOneSaved()
        {
            using (var form = new ExpandingList((byte)3))
            {
                Field<TextBox>(form, "textBox_name").Text = "Zoner 3000";
                // Zone 1 is made active in the singleton data handler that the form reads from,
                // before the zones list is opened.
                CentralConfiguration.CentralConfigurationsSettingsDataHandler.Instance.zoner[0].fltAktiv = true;
                Field<ListboxLabelButtonControl>(form, "listboxLabelButtonControl1").listbox.SelectedIndex = 2;   // Zoner
                var zones = (ListboxLabelButtonControl)Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls.Find("listbox2", false)[0];
                zones.listbox.SelectedIndex = 0;
                Label label = Field<Label>(form._window, "lbl_zonSuperiorOne");
                // The text box for the first superior zone is found by position. It is the box in
                // panel5 whose Top is closest to the label's Top.
                Field<Panel>(form._window, "panel5").Controls.OfType<TextBox>().OrderBy(t => Math.Abs(t.Top - label.Top)).First().Text = "3";
                Click(form, "button_save_Click");
            }
            using (var db = Db())
            {
                tblCE ce = db.tblCEs.Single(c => c.fltNamn == "Zoner 3000");
                tblZon zon = db.tblZons.Single(z => z.fltCE == ce.id && z.fltNr == 1);
                // Only the first superior zone gets 3, and the second stays 0.
                Assert.Equal(new byte[] { 3, 0 }, new[] { zon.fltOverordnad1, zon.fltOverordnad2 });
            }
        }

        [Fact]
        public void SectionChosenInANewFireCentralIsTheOneSaved()
        {
            using (var form = new ExpandingList((byte)2))
            {
                Field<TextBox>(form, "textBox_name").Text = "Brand 2000";
                // Answers Yes to whichever modal window the steps below open first.
                OnModal(f => f.DialogResult = DialogResult.Yes);
                var sixteen = Field<RadioButton>(form, "radioButton1");
                sixteen.Checked = true;
                Call(form, "radioBtn_CheckedChanged", sixteen, EventArgs.Empty);
                Field<ListboxLabelButtonControl>(form, "listboxLabelButtonControl1").listbox.SelectedIndex = 0;   // Sektioner
                var sections = (ListboxLabelButtonControl)Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls.Find("listbox2", false)[0];
                // Index 2 is section 3. Sections 1 and 2 keep the default name checked at the end.
                sections.listbox.SelectedIndex = 2;
                Field<TextBox>(form._window, "txtBox_inputClassicName").Text = "Pannrum";
                Click(form, "button_save_Click");
            }
            using (var db = Db())
            {
                tblCE ce = db.tblCEs.Single(c => c.fltNamn == "Brand 2000");
                Assert.Equal(new[] { "Används ej", "Används ej", "Pannrum" }, db.tblSektions.Where(s => s.fltCE == ce.id && s.fltNr <= 3).OrderBy(s => s.fltNr).Select(s => s.fltNamn).ToArray());
            }
        }
    
        [Fact]
        public void EstateIsCreatedEditedAndDeletedWithItsCentrals()
        {
            using (var list = new Fastighet())
            {
                list.Show();
                var grid = Field<DataGridView>(list, "dataGridView_Delsystem");
                // Armed before the click, because buttonNew_Click blocks in the name dialog until
                // Answer runs OK.
                OnModal(f => Answer(f, "Nya huset"));
                Click(list, "buttonNew_Click");
                // The new row is found by the name typed in. Its id then links it to the checks
                // made after the delete.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["column_name"].Value == "Nya huset");
                int id = (int)row.Cells["id"].Value;

                row.Selected = true;
                OnModal(f => Answer(f, "Gamla huset"));
                // A double-click on a cell of the selected row opens the same name dialog, this
                // time for editing.
                Call(list, "dataGridViewDelsystem_CellDoubleClick", null, new DataGridViewCellEventArgs(0, row.Index));
                // Looked up again by id, so the check does not depend on the old row object still
                // being in the grid.
                row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["id"].Value == id);
                Assert.Equal("Gamla huset", row.Cells["column_name"].Value);

                int ce;
                using (var db = Db())
                {
                    // A central with one zone and one reader in the new estate, used to check that
                    // deleting the estate removes them too.
                    var central = new tblCE { fltNr = 90, fltNamn = "C", fltIp = "", fltTyp = 3, fltFastighet = id };
                    central.tblZons.Add(new tblZon { fltNr = 1, fltNamn = "Zon 1" });
                    db.tblCEs.InsertOnSubmit(central);
                    db.tblLasares.InsertOnSubmit(new tblLasare { fltNr = 1, fltNamn = "L", tblCE = central, fltFastighet = id });
                    db.SubmitChanges();
                    ce = central.id;
                }

                row.Selected = true;
                // Yes confirms the delete question.
                OnModal(f => f.DialogResult = DialogResult.Yes);
                Click(list, "buttonDelete_Click");
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (int)r.Cells["id"].Value == id);
                using (var db = Db())
                {
                    Assert.False(db.tblFastighets.Any(f => f.id == id));
                    // The links between operators and the estate must go as well.
                    Assert.False(db.tblOperatorBehFastighets.Any(b => b.fltFastighet == id));
                    Assert.False(db.tblCEs.Any(c => c.id == ce));
                    Assert.False(db.tblZons.Any(z => z.fltCE == ce));
                    Assert.False(db.tblLasares.Any(l => l.fltCE == ce));
                }
            }
        }
    
        [Fact]
        public void DiallerIsMadeForTheEstateAndThenEdited()
        {
            int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
            using (var form = new CallerPropForm())
            {
                // The first opening finds no dialler for the estate, and OK creates one.
                Field<TextBox>(form, "textBoxNumber1").Text = "0701234567";
                Click(form, "buttonOk_Click");
            }
            using (var form = new CallerPropForm())
            {
                Assert.Equal("0701234567", Field<TextBox>(form, "textBoxNumber1").Text);
                // The fifth entry of the grid's bound list, stored as fltNr 5, is edited through
                // the data source instead of through the cells.
                var code = ((System.Collections.Generic.List<tblUppringarKod>)Field<DataGridView>(form, "dataGridViewCodes").DataSource)[4];
                code.fltKod = "1234";
                code.fltAktiv = true;
                Click(form, "buttonOk_Click");
            }
            using (var db = Db())
            {
                // The dialler is stored as a central of type 20 in the current estate.
                tblCE ce = db.tblCEs.Single(c => c.fltTyp == 20 && c.fltFastighet == estate);
                tblUppringare caller = db.tblUppringares.Single(u => u.fltCE == ce.id);
                // Ordered by id, the typed number comes first and a second number row holds "0".
                Assert.Equal(new[] { "0701234567", "0" }, db.tblUppringarNrs.Where(n => n.fltUppringare == caller.id).OrderBy(n => n.id).Select(n => n.fltNummer).ToArray());
                // One hundred code rows exist for the dialler, not only the one that was edited.
                Assert.Equal(100, db.tblUppringarKods.Count(k => k.fltUppringare == caller.id));
                tblUppringarKod kod = db.tblUppringarKods.Single(k => k.fltUppringare == caller.id && k.fltNr == 5);
                // Trimmed before comparing, so any padding in the stored value does not matter.
                Assert.Equal("1234", kod.fltKod.Trim());
                Assert.True(kod.fltAktiv);
            }
        }
    
        [Fact]
        public void ReaderEditedFromTheListIsQueuedForItsCentral()
        {
            tblCE central = NewCentral(91, 3);
            using (var db = Db())
            {
                db.tblLasares.InsertOnSubmit(new tblLasare { fltNr = 7, fltNamn = "Portläsare", fltCE = central.id, fltFastighet = central.fltFastighet });
                db.SubmitChanges();
            }
            using (var list = new ReaderForm())
            {
                list.Show();
                var grid = Field<DataGridView>(list, "dataGridViewReaders");
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["column_name"].Value == "Portläsare").Selected = true;
                // Sets the open time and the name in the reader dialog, then presses OK through
                // Answer.
                OnModal(f =>
                {
                    Field<NumericUpDown>(f, "numericUpDownOpenTime").Value = 12;
                    Answer(f, "Huvudentré");
                });
                Click(list, "buttonEdit_Click");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["column_name"].Value == "Huvudentré");
            }
            using (var db = Db())
            {
                Assert.Equal(12, db.tblLasares.Single(l => l.fltCE == central.id).fltTidForOppenDorr);
                // The reader itself and, on a 3000 central, its door configuration.
                Assert.Equal(2, db.tblUtdatas.Count(u => u.fltCE == central.id));
            }
        }

        [Fact]
        public void DoubleClickOnTheHeaderOfTheCentralListOpensNothing()
        {
            NewCentral(94, 3);
            using (var list = new CentralForm())
            {
                list.Show();
                Field<DataGridView>(list, "dataGridView_Centrals").Rows[0].Selected = true;
                // Row index -1 is the column header, so the handler must return without opening a
                // live view or a configuration dialog.
                Call(list, "dataGridViewCentrals_CellDoubleClick", null, new DataGridViewCellEventArgs(0, -1));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is LiveCentralForm || f is ExpandingList);
            }
        }

        [Fact]
        public void OnlyAnOperatorWhoMayAddCentralsMayRemoveThem()
        {
            NewCentral(95, 3);
            // Clears the lowest bit of SecLev. With that bit cleared, configure stays enabled
            // while erase is disabled.
            ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev &= ~1;
            using (var list = new CentralForm())
            {
                list.Show();
                // NewCentral above ensures that the grid has at least a first row.
                Field<DataGridView>(list, "dataGridView_Centrals").Rows[0].Selected = true;
                Assert.True(Field<Button>(list, "buttonConfig").Enabled);
                Assert.False(Field<Button>(list, "button_erase").Enabled);
            }
        }

        [Fact]
        public void ClockOfACentralIsAskedForAndItsReplyShown()
        {
            tblCE central = NewCentral(92, 3);
            // The server is created before the form so the form's requests go through its socket,
            // and it is disposed after the form.
            using (var server = new FakeServer())
            using (var form = new TimeForm())
            {
                form.Show();
                var grid = Field<DataGridView>(form, "dataGridViewCentrals");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["column_id"].Value == central.id);
                // Only this central's row stays selected, so only its clock is asked for.
                grid.ClearSelection();
                row.Selected = true;
                Click(form, "buttonGetTime_Click");
                // The sent command must carry exactly the bytes that Output.RequestTime builds for
                // this central.
                Assert.Equal(Output.RequestTime(central).Bytes, ((CentralCommand)server.Next("OnSendCentralCommand")).Bytes);

                DateTime time = new DateTime(2026, 1, 2, 3, 4, 5);
                server.Socket.Send(ByteConverter.Serialize("OnCentralTimeReceived", new CentralTimeStatus { Central = central.id, Time = time, dayType = 2 }));
                var watch = Stopwatch.StartNew();
                // Pumps messages so the form can write the reply into the cell. It gives up after
                // 5 s, and the assert then fails.
                while ((string)row.Cells["column_time"].Value == "" && watch.Elapsed.TotalSeconds < 5)
                    Application.DoEvents();
                // The cell shows DateTime.ToString in the current culture.
                Assert.Equal(time.ToString(), row.Cells["column_time"].Value);
                form.Close();
            }
        }

        [Fact]
        public void LiveViewResetsTheStatusOfItsCentral()
        {
            tblCE central = NewCentral(93, 3);
            using (var db = Db())
            {
                // A zone numbered 0 and a zone 1, plus 20 sections.
                db.tblZons.InsertOnSubmit(new tblZon { fltCE = central.id, fltNr = 0, fltNamn = "Nollzon" });
                db.tblZons.InsertOnSubmit(new tblZon { fltCE = central.id, fltNr = 1, fltNamn = "Zon 1" });
                for (byte nr = 1; nr <= 20; nr++)
                    db.tblSektions.InsertOnSubmit(new tblSektion { fltCE = central.id, fltNr = nr, fltNamn = "Sektion " + nr });
                db.SubmitChanges();
            }
            using (var server = new FakeServer())
            using (var form = new LiveCentralForm(central))
            {
                form.Show();
                // Twenty sections: the page for sections 17-32 is offered.
                Button page2 = Field<Button>(form, "buttonSek17");
                Assert.True(page2.Visible && page2.Enabled);
                Click(form, "buttonReset_Click");
                // Reset must send exactly the bytes that Output.ClearStatus builds for this
                // central.
                Assert.Equal(Output.ClearStatus(central.id).Bytes, ((CentralCommand)server.Next("OnSendCentralCommand")).Bytes);

                // Zone states: only those of this central, and a zone numbered 0 shows its bare name.
                var zones = Field<Panel>(form, "panelZoner").Controls;
                // A status for another central, with Bytes[0] set to 1, must leave the panel
                // unchanged, so "Zon 1" is still there afterwards.
                var other = new ZoneStatus { Central = central.id + 1 };
                other.Bytes[0] = 1;
                form.ZoneStatus(other);
                Assert.Contains("Zon 1", zones.Cast<Control>().Select(c => c.Text));
                var own = new ZoneStatus { Central = central.id };
                // With Bytes[0] set to 3 for this central, the label for zone 1 gains its status
                // text. Nollzon keeps only its name and the separator.
                own.Bytes[0] = 3;
                form.ZoneStatus(own);
                Assert.Contains("Zon 1: Utlöst larm", zones.Cast<Control>().Select(c => c.Text));
                Assert.Contains("Nollzon: ", zones.Cast<Control>().Select(c => c.Text));
                Application.DoEvents(); // a connection event waiting on a closed window would hold its thread
                form.Close();
            }
        }
    }
}
