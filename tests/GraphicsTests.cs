using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using GraphicsModule;
using Xunit;

namespace TORRORO.Tests
{
    public class GraphicsTests : IDisposable
    {
        /// <summary>
        /// Id of the signed-in operator's estate, read after Login; seeding uses it so the rows
        /// belong to the estate GraphicsForm shows.
        /// </summary>
        readonly int estate;
        /// <summary>
        /// Every GraphicsForm opened by a test, so Dispose can close it even when the test fails
        /// first.
        /// </summary>
        readonly List<GraphicsForm> forms = new List<GraphicsForm>();

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts on freshly created and
        /// migrated databases. Login must follow Reset because it reads the seeded operator, and
        /// GraphicsMod is built before any form is opened.
        /// </summary>
        public GraphicsTests()
        {
            StandIns.Reset();
            StandIns.Login();
            new GraphicsMod(); // creates the module tables
            estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
        }

        public void Dispose()
        {
            // ExitButton stops the form's timers before it closes.
            foreach (GraphicsForm f in forms) Call(f, "ExitButton_Click", f, EventArgs.Empty);
            // ToList takes a snapshot, so disposing forms cannot change Application.OpenForms
            // while it is being enumerated; the open forms also include dialogs such as AddPlan
            // and ListForm that were never tracked.
            foreach (Form f in Application.OpenForms.Cast<Form>().Concat(forms).ToList()) f.Dispose();
        }

        GraphicsForm Open(bool editMode)
        {
            var form = new GraphicsForm(editMode);
            forms.Add(form);
            return form;
        }

        /// <summary>
        /// Finds an instance method by name, public or not, and invokes it. An unknown name throws
        /// NullReferenceException, and exceptions raised by the handler arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        static T Field<T>(object target, string name)
        {
            // Only non-public instance fields are searched, and the value is cast to T.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// A single click with no wheel delta, shaped like the arguments the handlers receive.
        /// </summary>
        static MouseEventArgs Mouse(MouseButtons b, int x, int y) { return new MouseEventArgs(b, 1, x, y, 0); }

        // A central of the current estate with a reader (number 7) and a zone (number 2).
        tblLasare SeedCentral()
        {
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var ce = new tblCE { fltNamn = "Central 1", fltIp = "127.0.0.1", fltTyp = 3, fltNr = 1, fltFastighet = estate, fltAktiverad = true };
                db.tblCEs.InsertOnSubmit(ce);
                // The central is submitted first so ce.id is filled in before the reader and zone
                // rows that refer to it.
                db.SubmitChanges();
                // Reader number 7 is the number that LastPassagesOfAReaderAreListedFromTheLog logs
                // its passages under.
                var reader = new tblLasare { fltNamn = "Entré", fltCE = ce.id, fltUC = 0, fltNr = 7, fltFastighet = estate };
                db.tblLasares.InsertOnSubmit(reader);
                db.tblZons.InsertOnSubmit(new tblZon { fltNamn = "Kontor", fltCE = ce.id, fltNr = 2 });
                db.SubmitChanges();
                return reader;
            }
        }

        /// <summary>
        /// Stores a blank 400×300 PNG as the estate's plan image and submits it so plan.id exists.
        /// Each extra action then runs with the same context and plan, and a second submit writes
        /// what those actions added.
        /// </summary>
        tblGPlan SeedPlan(params Action<GraphicsDataContext, tblGPlan>[] more)
        {
            using (var gdc = new GraphicsDataContext(Settings.Instance.SqlModul))
            using (var ms = new MemoryStream())
            {
                new Bitmap(400, 300).Save(ms, ImageFormat.Png);
                var plan = new tblGPlan { fltFastighet = estate, fltNamn = "Plan 1", fltBild = new System.Data.Linq.Binary(ms.ToArray()) };
                gdc.tblGPlans.InsertOnSubmit(plan);
                gdc.SubmitChanges();
                foreach (var m in more) m(gdc, plan);
                gdc.SubmitChanges();
                return plan;
            }
        }

        [Fact]
        public void PlanAddedThroughAddPlanIsChosenInGraphicsForm()
        {
            string file = Path.Combine(Path.GetTempPath(), "plan-test.png");
            // The size 320×240 differs from SeedPlan's 400×300, so the last assertion can tell
            // that this file became the background.
            new Bitmap(320, 240).Save(file, ImageFormat.Png);
            var form = Open(true);
            Call(form, "AddPButton_Click", form, EventArgs.Empty);
            // Single expects exactly one AddPlan among the open forms after the click.
            AddPlan add = Application.OpenForms.OfType<AddPlan>().Single();
            Field<TextBox>(add, "textBoxNamn").Text = "Våning 2";
            Field<TextBox>(add, "textBoxFil").Text = file;
            Call(add, "buttonSpara_Click", add, EventArgs.Empty);

            // Closing AddPlan refills the plan list; the new plan is chosen and becomes the background.
            var plan = (tblGPlan)Field<ComboBox>(form, "comboBox1").SelectedItem;
            Assert.Equal("Våning 2", plan.fltNamn);
            Assert.Equal(estate, plan.fltFastighet);
            Assert.Equal(new Size(320, 240), Field<Panel>(form, "panel1").BackgroundImage.Size);
            Assert.True(add.IsDisposed);
        }

        [Fact]
        public void ReaderIsPlacedAndMovedOnThePlan()
        {
            tblLasare reader = SeedCentral();
            SeedPlan();
            var form = Open(true);
            // The central is seeded before the form opens, so comboBox2 lists its reader and
            // preselects it; AddButton_Click places that reader.
            Assert.Equal(reader.id, ((tblLasare)Field<ComboBox>(form, "comboBox2").SelectedItem).id);
            Call(form, "AddButton_Click", form, EventArgs.Empty);

            var gdc = new GraphicsDataContext(Settings.Instance.SqlModul);
            tblGLasare placed = gdc.tblGLasares.Single();
            Assert.Equal(reader.id, placed.fltLasare);
            Assert.Equal(20, placed.y);

            Panel panel = Field<Panel>(form, "panel1");
            // The press lands 5 pixels inside the symbol's stored corner so it hits the symbol.
            // After the move and release at 100,50, the stored corner is 90,40, which is 10 pixels
            // left of and above the release point.
            Call(form, "panel1_MouseDown", panel, Mouse(MouseButtons.Left, placed.x + 5, placed.y + 5));
            Call(form, "panel1_MouseMove", panel, Mouse(MouseButtons.Left, 100, 50));
            Call(form, "panel1_MouseUp", panel, Mouse(MouseButtons.Left, 100, 50));

            gdc.Dispose();
            // A fresh context is needed because LINQ to SQL returns its cached entity for a row it
            // has already loaded, which would still hold the old x and y.
            gdc = new GraphicsDataContext(Settings.Instance.SqlModul);
            placed = gdc.tblGLasares.Single();
            Assert.Equal(90, placed.x);
            Assert.Equal(40, placed.y);
        }

        [Fact]
        public void ZoneOutlineIsDrawnAndRemoved()
        {
            SeedCentral();
            SeedPlan();
            var form = Open(true);
            // Show gives the panel a handle and a screen position, which PointToScreen and the
            // context menu need.
            form.Show();
            Panel panel = Field<Panel>(form, "panel1");
            Call(form, "addZoneButton_Click", form, EventArgs.Empty);
            // The fourth click at 53,53 falls within 3 pixels of the first point, at 50,50.
            foreach (Point p in new[] { new Point(50, 50), new Point(150, 50), new Point(150, 150), new Point(53, 53) })
                Call(form, "panel1_MouseClick", panel, Mouse(MouseButtons.Left, p.X, p.Y));

            // The click in the first point's box closes the outline, which is saved with three points.
            using (var gdc = new GraphicsDataContext(Settings.Instance.SqlModul))
            {
                tblGZoner zone = gdc.tblGZoners.Single();
                Assert.Equal(3, gdc.tblZonePoints.Count(p => p.fltGZon == zone.id));
            }

            // A right click inside the outline picks the zone for its menu; "Ta bort" removes it.
            Cursor.Position = panel.PointToScreen(new Point(120, 80));
            // Moving the cursor inside the outline and processing pending messages means the
            // cursor position and the event coordinates both point at the zone.
            Application.DoEvents();
            Call(form, "panel1_MouseClick", panel, Mouse(MouseButtons.Right, 120, 80));
            // Closing the menu that the right click opened leaves the picked zone set, and
            // taBortZonMenuItem_Click acts on that zone.
            Field<ContextMenuStrip>(form, "contextMenuStripZon").Close();
            Call(form, "taBortZonMenuItem_Click", form, EventArgs.Empty);
            using (var gdc = new GraphicsDataContext(Settings.Instance.SqlModul))
            {
                Assert.Empty(gdc.tblGZoners);
                Assert.Empty(gdc.tblZonePoints);
            }
        }

        GraphicsForm ViewWithReaderAt30(tblLasare reader)
        {
            // Places symbol 1 for the given reader at 30,30 on a new plan, so callers must seed
            // the reader first; the form opens in view mode.
            SeedPlan((gdc, plan) => gdc.tblGLasares.InsertOnSubmit(new tblGLasare { fltLasare = reader.id, fltGPlan = plan.id, fltGSymbol = 1, x = 30, y = 30 }));
            var form = Open(false);
            // A right click on the reader picks it for the reader menu.
            Call(form, "panel1_MouseClick", Field<Panel>(form, "panel1"), Mouse(MouseButtons.Right, 35, 35));
            Field<ContextMenuStrip>(form, "contextMenuStripLasare").Close();
            return form;
        }

        [Fact]
        public void ReaderStatusFromTheSystemDatabaseIsPaintedOnThePlan()
        {
            tblLasare reader = SeedCentral();
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                db.tblLasares.Single(l => l.id == reader.id).fltLasStatus = 2; // unlocked
                db.SubmitChanges();
            }
            var form = ViewWithReaderAt30(reader);
            // Calling timerTick directly reads the reader status now instead of waiting for the
            // form's timer.
            Call(form, "timerTick", form, EventArgs.Empty);
            // Painting through the panel's Paint handler into a 100×100 bitmap makes the pixels
            // checkable without a screen.
            var plan = new Bitmap(100, 100);
            using (Graphics g = Graphics.FromImage(plan))
                Call(form, "panel1_Paint", Field<Panel>(form, "panel1"), new PaintEventArgs(g, new Rectangle(0, 0, 100, 100)));
            // An unlocked reader gets a lime green ring at its place.
            var ring = from x in Enumerable.Range(28, 22) from y in Enumerable.Range(28, 22) select plan.GetPixel(x, y).ToArgb();
            Assert.Contains(Color.LimeGreen.ToArgb(), ring);
        }

        [Fact]
        public void UnlockDoorSendsOutputUnlockThroughConnection()
        {
            tblLasare reader = SeedCentral();
            var form = ViewWithReaderAt30(reader);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // A fresh Connection replaces the shared instance, and finally sets it back to null so
            // later tests do not inherit this socket.
            Connection.instance = new Connection();
            try
            {
                Connection.Instance.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                Socket server = listener.AcceptSocket();
                // Waits up to 100 × 20 ms, two seconds, for the connection to report itself
                // connected.
                for (int i = 0; i < 100 && !Connection.Instance.isConnected(); i++) System.Threading.Thread.Sleep(20);

                Call(form, "låsUppDörrToolStripMenuItem_Click", form, EventArgs.Empty);

                // With a receive timeout, a message that never arrives fails the test with a
                // socket error instead of hanging it.
                server.ReceiveTimeout = 5000;
                byte[] header = Receive(server, 256);
                // The header is a fixed 256 bytes of UTF-16 text split on ';': body length, type,
                // then method name.
                string[] parts = System.Text.Encoding.Unicode.GetString(header).Split(';');
                Assert.Equal("OnSendCentralCommand", parts[2]);
                // Rebuilding a State from the header parts and the body lets ByteConverter turn it
                // back into the object that was sent.
                State state = new State { Type = parts[1], Method = parts[2], Body = Receive(server, int.Parse(parts[0])) };
                CentralCommand sent = Assert.IsType<CentralCommand>(ByteConverter.Deserialize(state));
                using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    // The expected command is built by Output.Unlock from the same reader row, so
                    // central and bytes must match exactly.
                    CentralCommand expected = Output.Unlock(db.tblLasares.Single(l => l.id == reader.id));
                    Assert.Equal(expected.Central, sent.Central);
                    Assert.Equal(expected.Bytes, sent.Bytes);
                }
                using (var log = new LogDataContext(Settings.Instance.SqlLog))
                    Assert.Contains(log.tblHandelseLogs, h => h.fltHandelseNr == 506);
                Connection.Instance.Disconnect();
            }
            finally
            {
                listener.Stop();
                Connection.instance = null;
            }
        }

        static byte[] Receive(Socket s, int length)
        {
            byte[] b = new byte[length];
            int read = 0;
            while (read < length) read += s.Receive(b, read, length - read, SocketFlags.None);
            return b;
        }

        [Fact]
        public void LastPassagesOfAReaderAreListedFromTheLog()
        {
            tblLasare reader = SeedCentral();
            using (var log = new LogDataContext(Settings.Instance.SqlLog))
            {
                DateTime t0 = new DateTime(2026, 12, 1, 8, 0, 0);
                for (int i = 0; i < 12; i++)
                    log.tblHandelseLogs.InsertOnSubmit(Passage(7, estate, "Person " + i, t0.AddMinutes(i)));
                // These two later passages are newer than the twelve but belong to another reader
                // or another estate, so they would head the list if either filter were dropped.
                log.tblHandelseLogs.InsertOnSubmit(Passage(8, estate, "Annan läsare", t0.AddHours(1)));
                log.tblHandelseLogs.InsertOnSubmit(Passage(7, estate + 1, "Annan fastighet", t0.AddHours(1)));
                log.SubmitChanges();
            }
            var form = ViewWithReaderAt30(reader);
            Call(form, "visaSenastePassageToolStripMenuItem_Click", form, EventArgs.Empty);

            ListForm list = Application.OpenForms.OfType<ListForm>().Single();
            Assert.Equal("Entré", list.Text);
            ListView view = Field<ListView>(list, "listView1");
            // The ten newest passages of this reader in this estate, newest first.
            Assert.Equal(Enumerable.Range(2, 10).Reverse().Select(i => "Person " + i), view.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void ResetAllAlarmsAcknowledgesTheLarmNetCentralsOfTheCurrentEstate()
        {
            tblCE here;
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // The estate's id differs from its company's, unlike the first estate's.
                var second = new tblFastighet { fltNr = 2, fltNamn = "Fastighet 2", fltMaxAntalKort = 1000, fltForetag = ClientSettings.Instance.CurrentUser.CurrentCompany.Id };
                db.tblFastighets.InsertOnSubmit(second);
                db.SubmitChanges();
                here = new tblCE { fltNamn = "LarmNet 2", fltIp = "", fltTyp = 6, fltNr = 2, fltFastighet = second.id };
                db.tblCEs.InsertOnSubmit(here);
                db.tblCEs.InsertOnSubmit(new tblCE { fltNamn = "LarmNet 1", fltIp = "", fltTyp = 6, fltNr = 1, fltFastighet = estate });
                db.SubmitChanges();
                // The current estate is switched to the second estate before the form is opened,
                // so the form works with that estate.
                ClientSettings.Instance.CurrentUser.CurrentEstate = new Estate(second);
            }
            var form = Open(false);
            // The cast makes params wrap the null in a one-element array; a bare null would be
            // taken as the argument array itself.
            Call(form, "KvitteraAllaLarmnet", (object)null);
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                Assert.Equal(new[] { here.id }, db.tblUtdatas.Where(u => u.fltText == "LarmNet: kvittera alla larm").Select(u => u.fltCE).ToArray());
        }

        static tblHandelseLog Passage(int lasare, int fastighet, string namn, DateTime tid)
        {
            // A passage row for a reader number and estate, with a fixed card number and empty
            // strings in the other text columns.
            return new tblHandelseLog { fltLasare = lasare, fltFastighet = fastighet, fltNamn = namn, fltKortNr = "1234", fltTid = tid, fltText = "", fltFastighetNamn = "", fltLopNr = "" };
        }
    }
}
