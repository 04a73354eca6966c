/*
 * Tests the administration forms and controls for persons, operators, schedules, auto-arming,
 * templates, global templates and passage codes. Each test sets their private controls through
 * reflection, invokes their handlers, and reads back what was stored in the system and log
 * databases or queued in tblUtdata. Unlike GraphicsTests, the databases are not reset between
 * tests, so rows pile up within the class: queries pick rows by unique names or ids, and each test
 * that needs a central adds its own. ManageFixture resets the databases once after the class.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using Xunit;

namespace TORRORO.Tests
{
    /// <summary>Leaves fresh databases to the test classes that run after ManageTests.</summary>
    public class ManageFixture : IDisposable
    {
        /// <summary>
        /// Runs once, after every test in ManageTests, replacing the databases those tests wrote
        /// to.
        /// </summary>
        public void Dispose()
        {
            StandIns.Reset();
        }
    }

    /// <summary>Persons, operators, passage codes, templates, schedules and auto-arming.</summary>
    public class ManageTests : IClassFixture<ManageFixture>
    {
        public ManageTests()
        {
            StandIns.Login();
        }

        static object Get(object o, string field)
        {
            // Reads a private instance field; callers cast the result to the control's type.
            return o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Click(object o, string handler)
        {
            // Invokes a handler as a click with a null sender and empty arguments.
            Call(o, handler, null, EventArgs.Empty);
        }

        static void Call(object o, string method, params object[] args)
        {
            try
            {
                o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception, so a failing test reports its real type
                // and message instead of the reflection wrapper.
                throw e.InnerException;
            }
        }

        /// <summary>A central of type 3 with one reader in the seeded estate; returns the central's id.</summary>
        static int AddCentral(out int readerId)
        {
            using (var db = Sys())
            {
                var ce = new tblCE { fltNr = 1, fltNamn = "Central", fltIp = "127.0.0.1", fltPort = 0, fltTyp = 3, fltFastighet = Estate, fltAktiverad = true };
                db.tblCEs.InsertOnSubmit(ce);
                // The central is submitted first so ce.id can be stored in the reader row.
                db.SubmitChanges();
                // Reader number 1 is the number that appears in the queued card data checked in
                // CardLinkedToGlobalTemplateInPersonFormCarriesItsTemplatesReaders.
                var reader = new tblLasare { fltNr = 1, fltNamn = "Entré", fltCE = ce.id, fltFastighet = Estate };
                db.tblLasares.InsertOnSubmit(reader);
                db.SubmitChanges();
                readerId = reader.id;
                return ce.id;
            }
        }

        /// <summary>Whether a row for the central is queued in tblUtdata within 5 s.</summary>
        static bool Queued(int ce)
        {
            // Polls for up to 100 × 50 ms, five seconds, with a new context each round so rows
            // written since the last check are seen.
            for (int i = 0; i < 100; i++)
            {
                using (var db = Sys())
                    if (db.tblUtdatas.Any(u => u.fltCE == ce))
                        return true;
                System.Threading.Thread.Sleep(50);
            }
            return false;
        }

        static int Estate
        {
            // Read on every use because Login replaces CurrentUser before each test.
            get { return ClientSettings.Instance.CurrentUser.CurrentEstate.Id; }
        }

        static LORMETRODataContext Sys()
        {
            // Returns a new context on every call; callers dispose it with using.
            return new LORMETRODataContext(Settings.Instance.SqlSys);
        }

        [Fact]
        public void PersonAddedThroughPersonEgenskaperIsStoredAndLogged()
        {
            using (var form = new PersonForm())
            {
                Click(form, "buttonNew_Click");
                var panel = (PersonEgenskaper)Get(form, "_personPanel");
                ((TextBox)Get(panel, "textBox_FName")).Text = "Anna";
                ((TextBox)Get(panel, "textBox_SName")).Text = "Berg";
                // The question after adding is answered "Ja" from a timer of the dialog's own message loop.
                var timer = new Timer { Interval = 50 };
                // The save handler opens a modal dialog. Its message loop still runs this Windows
                // Forms timer, so the tick finds the dialog and clicks Yes, which lets
                // btn_save_Click return. The timer stops first so it cannot click again.
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<Forms.UserInput.MessageBoxUserOperator>().FirstOrDefault();
                    if (dialog != null) { timer.Stop(); Click(dialog, "buttonYes_Click"); }
                };
                timer.Start();
                Click(panel, "btn_save_Click");
                timer.Dispose();

                // After the question is answered yes, the group for adding a new card is enabled.
                Assert.True(((GroupBox)Get(form, "groupBoxNyttKort")).Enabled);
            }
            using (var db = Sys())
                Assert.Equal(1, db.tblPersons.Count(p => p.fltFNamn == "Anna" && p.fltENamn == "Berg"));
            using (var log = new LogDataContext(Settings.Instance.SqlLog))
                Assert.Equal(1, log.tblHandelseLogs.Count(l => l.fltHandelseNr == (int)LogClass.PersonAdded && l.fltText == "Anna Berg"));
        }

        [Fact]
        public void PersonEditedThroughPersonEgenskaperStaysPresent()
        {
            // The person starts as present, so the last assertion shows that saving a changed
            // surname leaves fltNarvarande true.
            var person = new tblPerson { fltFNamn = "Per", fltENamn = "Ek", fltEpost = "", fltAnstnr = "", fltFtg = "", fltAvd = "", fltFritext = "", fltTelNr = "", fltNarvarande = true, fltSenastSparad = DateTime.Now };
            using (var db = Sys())
            {
                db.tblPersons.InsertOnSubmit(person);
                db.SubmitChanges();
            }
            using (var form = new PersonForm())
            {
                Call(form, "ShowPerson", person.id);
                var panel = (PersonEgenskaper)Get(form, "_personPanel");
                ((TextBox)Get(panel, "textBox_SName")).Text = "Ekberg";
                Click(panel, "btn_save_Click");
            }
            using (var db = Sys())
            {
                tblPerson saved = db.tblPersons.Single(p => p.id == person.id);
                Assert.Equal("Ekberg", saved.fltENamn);
                Assert.True(saved.fltNarvarande);
            }
        }

        [Fact]
        public void OperatorSavedThroughOpPropLogsIn()
        {
            int personId;
            using (var db = Sys())
            {
                var person = new tblPerson { fltFNamn = "Karl", fltENamn = "Ek", fltEpost = "", fltAnstnr = "", fltFtg = "", fltAvd = "", fltFritext = "", fltTelNr = "", fltSenastSparad = DateTime.Now };
                db.tblPersons.InsertOnSubmit(person);
                db.SubmitChanges();
                personId = person.id;
            }
            using (var form = new Form())
            {
                // The OpProp control is given a parent Form, and the using block disposes the two
                // together.
                var op = new OpProp(personId, false);
                form.Controls.Add(op);
                ((TextBox)Get(op, "textBoxUser")).Text = "karl";
                ((TextBox)Get(op, "textBoxPass1")).Text = "hemligt";
                ((TextBox)Get(op, "textBoxPass2")).Text = "hemligt";
                ((CheckBox)Get(op, "checkBox_Log")).Checked = true;
                Click(op, "buttonOk_Click");
            }
            using (var db = Sys())
            {
                var row = db.tblOperators.Single(o => o.fltAkronym == "karl");
                // LoginForm's rule: the password encrypted with the row's time stamp is the stored one.
                Assert.Equal(row.fltLosenord, Cryptography.encrypt("hemligt", row.time_stamp.ToString()));
                Assert.Equal(64, row.fltSecLev);
                Assert.Equal(personId, row.fltPerson);
            }
        }

        [Fact]
        public void ScheduleSavedIsReadBack()
        {
            using (var form = new SchemaForm())
            {
                ((NumericUpDown)Get(form, "numericUpDownNr")).Value = 3;
                ((TextBox)Get(form, "textBoxNamn")).Text = "Kontorstid";
                var days = (DataGridView)Get(form, "dataGridViewDagar");
                days.Rows[0].Cells[1].Value = "7:30";
                days.Rows[0].Cells[2].Value = "16:00";
                Call(form, "SubmitData");
            }
            using (var db = Sys())
            {
                var schema = db.tblSchemas.Single(s => s.fltFastighet == Estate && s.fltNamn == "Kontorstid");
                Assert.Equal("Kontorstid", schema.fltNamn);
                // The entered 7:30 is stored zero-padded as 07:30. Intervals are joined by ',' and
                // days by ';', so each day with one set interval still carries a second
                // 00:00-00:00 interval.
                Assert.StartsWith("07:30-16:00,00:00-00:00;00:00-00:00,00:00-00:00;", schema.fltDagar);
            }
            using (var form = new SchemaForm())
            {
                var days = (DataGridView)Get(form, "dataGridViewDagar");
                Assert.Equal("07:30", days.Rows[0].Cells[1].Value);
                // A day with no times is read back as an empty cell, not as 00:00.
                Assert.Equal("", days.Rows[1].Cells[1].Value);
            }
        }

        [Fact]
        public void AutoArmingSavedIsReadBack()
        {
            using (var form = new AutoTillkForm())
            {
                ((ComboBox)Get(form, "comboBoxDagTyp")).SelectedIndex = 5;
                ((TextBox)Get(form, "textBoxTid")).Text = "22:15";
                Call(form, "SubmitData");
            }
            using (var db = Sys())
            {
                var row = db.tblAutoTillks.Where(a => a.fltFastighet == Estate).ToList().Single(a => a.fltTid == "22:15");
                // In this case combo index 5 is stored as fltDagTyp 6.
                Assert.Equal(6, row.fltDagTyp);
                Assert.Equal("22:15", row.fltTid);
                // No on-time was entered, so fltOnTid stays null.
                Assert.Null(row.fltOnTid);
            }
        }

        /// <summary>
        /// A template "Entré" of the estate, giving the reader (if any) level 3, and a global template that links it;
        /// returns the global template's id.
        /// </summary>
        static int GlobalTemplate(string name, int readerId = 0)
        {
            using (var db = Sys())
            {
                var mall = new tblMallar { fltNr = "1", fltBeskrivning = "Entré", fltFriText = "", fltFastighet = Estate };
                var global = new tblGlobalMall { fltNamn = name, fltBeskrivning = "", fltFastighet = Estate };
                db.tblMallars.InsertOnSubmit(mall);
                db.tblGlobalMalls.InsertOnSubmit(global);
                // The template and the global template are submitted first so their ids exist for
                // the link rows.
                db.SubmitChanges();
                if (readerId != 0)
                    db.tblMallBehs.InsertOnSubmit(new tblMallBeh { fltMall = mall.id, fltLasare = readerId, fltNiva = 3 });
                db.tblGlobalMallBehs.InsertOnSubmit(new tblGlobalMallBeh { globalMallId = global.globalMallId, fltMall = mall.id });
                db.SubmitChanges();
                return global.globalMallId;
            }
        }

        [Fact]
        public void GlobalTemplateSavedKeepsItsLinks()
        {
            int globalId = GlobalTemplate("Alla");
            using (var form = new GlobalMallPropForm(globalId))
            {
                ((TextBox)Get(form, "textBox_Namn")).Text = "Alla dörrar";
                // SubmitData takes a single flag, passed as false here, and saves the name typed
                // into the form.
                Call(form, "SubmitData", false);
            }
            using (var db = Sys())
            {
                Assert.Equal("Alla dörrar", db.tblGlobalMalls.Single(g => g.globalMallId == globalId).fltNamn);
                // Renaming keeps the one link row that GlobalTemplate created.
                Assert.Equal(1, db.tblGlobalMallBehs.Count(b => b.globalMallId == globalId));
            }
        }

        [Fact]
        public void CardLinkedToGlobalTemplateInPersonFormCarriesItsTemplatesReaders()
        {
            int readerId;
            int ce = AddCentral(out readerId);
            GlobalTemplate("Alla entréer", readerId);
            using (var form = new PersonForm())
            {
                // Sets the form up for a new card, so the card number box and the template combo
                // can be filled in.
                form.addCardToPerson();
                ((TextBox)Get(form, "textBoxKortNr")).Text = "555001";
                var combo = (ComboBox)Get(form, "comboBoxMall");
                combo.SelectedIndex = combo.FindStringExact("Alla entréer");
                Click(form, "buttonSparaKort_Click");
            }
            // The row may not be queued yet when the handler returns, so Queued polls for it
            // before the data is read.
            Assert.True(Queued(ce));
            using (var db = Sys())
            {
                Assert.Equal(1, db.tblKortTillhorGlobalMalls.Count(k => k.tblKort.fltNr == "555001"));
                // Single works because every test adds its own central, so only this card's row
                // carries this ce id.
                byte[] data = db.tblUtdatas.Single(u => u.fltCE == ce).fltData;
                // Reader number 1, then the level of the template that the global template links.
                Assert.Equal(new byte[] { 0, 1, 3 }, data.Skip(data.Length - 3).ToArray());
            }
        }

        [Fact]
        public void PassageCodeSavedIsStoredEncryptedAndItsLoadIsQueued()
        {
            int readerId;
            int ce = AddCentral(out readerId);
            int id;
            using (var form = new PasserkodPropForm())
            {
                ((TextBox)Get(form, "textBoxCode1")).Text = "4711";
                ((TextBox)Get(form, "textBoxCode2")).Text = "4711";
                Click(form, "button_spara_Click");
                // The form's passerkod field holds the saved entity, and its id was filled in by
                // the save.
                id = ((tblPasserkod)Get(form, "passerkod")).id;
            }
            using (var db = Sys())
            {
                var code = db.tblPasserkods.Single(p => p.id == id);
                Assert.NotEqual("4711", code.fltKod);
                // The code is decrypted with the row's own fltNr as the key.
                Assert.Equal("4711", Cryptography.decrypt(code.fltKod, code.fltNr));
            }
            Assert.True(Queued(ce));
        }

        [Fact]
        public void TemplateReaderSchedulesChosenAreSavedAndResendItsCards()
        {
            int readerId;
            int ce = AddCentral(out readerId);
            int mallId, reader2Id;
            using (var db = Sys())
            {
                var mall = new tblMallar { fltNr = "1", fltBeskrivning = "Personal", fltFriText = "", fltFastighet = Estate };
                db.tblMallars.InsertOnSubmit(mall);
                db.tblSchemas.InsertOnSubmit(new tblSchema { fltNr = 2, fltNamn = "Dagtid", fltDagar = "", fltFastighet = Estate, fltAktiv = true });
                db.tblSchemas.InsertOnSubmit(new tblSchema { fltNr = 4, fltNamn = "Kväll", fltDagar = "", fltFastighet = Estate, fltAktiv = true });
                var reader2 = new tblLasare { fltNr = 2, fltNamn = "Kontor", fltCE = ce, fltFastighet = Estate };
                db.tblLasares.InsertOnSubmit(reader2);
                // The card's code is encrypted with the card number as the key, and the card is
                // linked to the template so that saving the template queues it for the central.
                var kort = new tblKort { fltNr = "123456", fltKod = Cryptography.encrypt("1234", "123456"), fltFritext = "", fltUtlamnadAv = "", fltSenastAndradAv = "", fltPerson = ClientSettings.Instance.CurrentUser.CurrentPerson.Id, fltForetag = ClientSettings.Instance.CurrentUser.CurrentEstate.CompanyId };
                db.tblKorts.InsertOnSubmit(kort);
                db.SubmitChanges();
                db.tblKortPositons.InsertOnSubmit(new tblKortPositon { fltKort = kort.id, fltFastighet = Estate, fltKortPosition = 1 });
                db.tblKortTillhorMalls.InsertOnSubmit(new tblKortTillhorMall { fltKort = kort.id, fltKortMall = mall.id });
                db.SubmitChanges();
                mallId = mall.id;
                reader2Id = reader2.id;
            }
            using (var form = new MallPropForm(mallId, false))
            {
                // Show lets the grid create its editing control, which BeginEdit and
                // EditingControl need.
                form.Show();
                var grid = (DataGridView)Get(form, "dataGridViewLasare");
                // Each schedule is chosen in its row's combo as the user does; leaving the grid ends the last edit.
                foreach (var pick in new[] { Tuple.Create(readerId, "Dagtid"), Tuple.Create(reader2Id, "Kväll") })
                {
                    // Rows are found by their lasareId cell. Moving CurrentCell to the second row
                    // commits the edit made in the first.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["lasareId"].Value == pick.Item1).Cells["schema"];
                    grid.BeginEdit(true);
                    ((ComboBox)grid.EditingControl).SelectedItem = pick.Item2;
                }
                grid.EndEdit();
                Click(form, "buttonOk_Click");
            }
            using (var db = Sys())
            {
                // fltSchema holds the schedule's number, not its row id: Dagtid has number 2 and
                // Kväll has number 4.
                Assert.Equal(2, db.tblMallBehs.Single(b => b.fltMall == mallId && b.fltLasare == readerId).fltSchema);
                Assert.Equal(4, db.tblMallBehs.Single(b => b.fltMall == mallId && b.fltLasare == reader2Id).fltSchema);
            }
            Assert.True(Queued(ce));
        }
    }
}
