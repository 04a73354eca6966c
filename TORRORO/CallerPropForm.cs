/*
 * Loads the current estate's dialler into the dialog, or sets up a new one, and writes it back
 * when OK is pressed. The constructor reads the estate's type-20 central and its dialler row, then
 * keeps the numbers and codes in two lists that the text boxes and grid edit. Save opens a new
 * data context, finds or inserts the central by the kept id, and either inserts a dialler with
 * those lists or copies their values onto the stored rows by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// The dialler of the current property: a central of type 20 (tblCE) with its settings
    /// (tblUppringare), its two phone numbers (tblUppringarNr) and its 100 codes
    /// (tblUppringarKod). When the property has no dialler yet, the form makes a new one, set up
    /// as the plug-in sets up a dialler: numbers "0" and 100 inactive codes.
    /// </summary>
    public partial class CallerPropForm : Form
    {
        const byte CallerType = 20;    // tblCE.fltTyp of a dialler, as CentralForm names it

        /// <summary>
        /// Set by the constructor and read by Save, where 0 makes Save insert a new central.
        /// </summary>
        int _ceId;      // 0 for a new dialler
        /// <summary>
        /// These lists are filled in the constructor and read in Save. For a stored dialler they
        /// come from the constructor's context, which is closed by then, so Save uses only their
        /// values.
        /// </summary>
        List<tblUppringarNr> _numbers;
        List<tblUppringarKod> _codes;

        public CallerPropForm()
        {
            InitializeComponent();
            // Without this the grid adds a column for every property of tblUppringarKod, besides
            // the five designer columns bound by DataPropertyName.
            dataGridViewCodes.AutoGenerateColumns = false;
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                // When the estate has several type-20 centrals, the one with the lowest number is
                // taken.
                tblCE ce = db.tblCEs.Where(c => c.fltFastighet == estate && c.fltTyp == CallerType).OrderBy(c => c.fltNr).FirstOrDefault();
                tblUppringare caller = ce == null ? null : db.tblUppringares.FirstOrDefault(u => u.fltCE == ce.id);
                // This branch also runs when a central exists but has no dialler row. The
                // central's name, address and port are kept and _ceId points to it, so Save adds
                // the dialler to that central.
                if (caller == null)
                {
                    this.Text = "Ny uppringare";
                    textBoxName.Text = ce == null ? "Uppringare" : ce.fltNamn;
                    textBoxIp.Text = ce == null ? "" : ce.fltIp;
                    numericUpDownPort.Value = ce == null ? 0 : ce.fltPort;
                    _ceId = ce == null ? 0 : ce.id;
                    numericUpDownTries.Value = 1;
                    _numbers = new List<tblUppringarNr> { new tblUppringarNr { fltNummer = "0" }, new tblUppringarNr { fltNummer = "0" } };
                    _codes = new List<tblUppringarKod>();
                    for (int i = 1; i <= 100; i++)
                        _codes.Add(new tblUppringarKod { fltNr = i, fltBeskrivning = " ", fltFunktion = 0, fltAktiv = false, fltKod = "0" });
                }
                else
                {
                    this.Text = "Uppringare " + ce.fltNr + ": " + ce.fltNamn;
                    _ceId = ce.id;
                    textBoxName.Text = ce.fltNamn;
                    textBoxIp.Text = ce.fltIp;
                    numericUpDownPort.Value = ce.fltPort;
                    checkBoxActive.Checked = caller.fltAktiv;
                    textBoxFacilityId.Text = caller.fltAnlaggningsId;
                    numericUpDownType.Value = caller.fltTyp;
                    numericUpDownMode.Value = caller.fltMode;
                    numericUpDownTries.Value = caller.fltAntalForsok;
                    // Ordering by id makes the first and second text boxes map to the same rows
                    // every time.
                    _numbers = db.tblUppringarNrs.Where(n => n.fltUppringare == caller.id).OrderBy(n => n.id).ToList();
                    _codes = db.tblUppringarKods.Where(k => k.fltUppringare == caller.id).OrderBy(k => k.fltNr).ToList();
                }
            }
            // With fewer than two stored numbers the missing box stays empty, and Save does not
            // store its text.
            textBoxNumber1.Text = _numbers.Count > 0 ? _numbers[0].fltNummer : "";
            textBoxNumber2.Text = _numbers.Count > 1 ? _numbers[1].fltNummer : "";
            dataGridViewCodes.DataSource = _codes;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited into _codes, so Save sees the last change.
            dataGridViewCodes.EndEdit();
            Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Save()
        {
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblCE ce = db.tblCEs.FirstOrDefault(c => c.id == _ceId);
                // For a new dialler _ceId is 0, no row matches it, and a central is made.
                if (ce == null)
                {
                    ce = new tblCE();
                    // The lowest free central number, as ExpandingList numbers a new central.
                    ce.fltNr = Common.LowestFreeNumber(db.tblCEs.Select(c => c.fltNr).ToArray(), Int16.MaxValue - 1);
                    ce.fltTyp = CallerType;
                    ce.fltFastighet = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                    db.tblCEs.InsertOnSubmit(ce);
                }
                ce.fltNamn = textBoxName.Text;
                ce.fltIp = textBoxIp.Text;
                ce.fltPort = (int)numericUpDownPort.Value;
                // The same check box sets both the central's fltAktiverad and the dialler's
                // fltAktiv.
                ce.fltAktiverad = checkBoxActive.Checked;

                if (_numbers.Count > 0) _numbers[0].fltNummer = textBoxNumber1.Text;
                if (_numbers.Count > 1) _numbers[1].fltNummer = textBoxNumber2.Text;
                // A central inserted above still has id 0 until submit, so it is not queried.
                tblUppringare caller = ce.id == 0 ? null : db.tblUppringares.FirstOrDefault(u => u.fltCE == ce.id);
                if (caller == null)
                {
                    caller = new tblUppringare();
                    caller.tblCE = ce;
                    // Numbers and codes are attached through the new dialler's collections, so
                    // they are inserted with it on submit.
                    caller.tblUppringarNrs.AddRange(_numbers);
                    caller.tblUppringarKods.AddRange(_codes);
                    db.tblUppringares.InsertOnSubmit(caller);
                }
                else
                {
                    // The rows shown were read in another context; their values go to this one's
                    // rows by id.
                    foreach (tblUppringarNr nr in db.tblUppringarNrs.Where(n => n.fltUppringare == caller.id))
                        nr.fltNummer = _numbers.First(n => n.id == nr.id).fltNummer;
                    // First throws when a stored code has no entry of the same id in _codes.
                    foreach (tblUppringarKod kod in db.tblUppringarKods.Where(k => k.fltUppringare == caller.id))
                    {
                        tblUppringarKod edited = _codes.First(k => k.id == kod.id);
                        kod.fltKod = edited.fltKod;
                        kod.fltBeskrivning = edited.fltBeskrivning;
                        kod.fltFunktion = edited.fltFunktion;
                        kod.fltAktiv = edited.fltAktiv;
                    }
                }
                caller.fltAktiv = checkBoxActive.Checked;
                caller.fltAnlaggningsId = textBoxFacilityId.Text;
                caller.fltTyp = (int)numericUpDownType.Value;
                caller.fltMode = (int)numericUpDownMode.Value;
                caller.fltAntalForsok = (int)numericUpDownTries.Value;
                // Everything inserted or changed above is written in this one submit.
                Data.Submit(db);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling Save, so none of the dialog's edits reach the database.
            this.Close();
        }
    }
}
