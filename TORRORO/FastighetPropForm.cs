/*
 * Edits one property row in a fixed dialog. One constructor prepares a new row with a suggested
 * number, and the other copies an existing row into the controls and remembers its id. OK checks
 * that the name is not blank; Save then writes every control back through a fresh data context,
 * inserting when the remembered id is 0 and updating otherwise, and raises DataRefreshed
 * afterwards. A new row also gets the current estate's company and one link row for the current
 * operator.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// New or edited property (tblFastighet). A new property is tied to the current operator, so
    /// it shows up in the operator's list in Fastighet.
    /// </summary>
    public partial class FastighetPropForm : Form
    {
        /// <summary>
        /// Save chooses update over insert once this is non-zero, so it is refreshed after every
        /// submit.
        /// </summary>
        int _id;    // 0 for a new property

        public event EventHandler DataRefreshed;

        public FastighetPropForm()
        {
            InitializeComponent();
            this.Text = "Ny fastighet";
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Offers the lowest number from 1 upward that no property has.
                // When all 1..255 are taken the designer's value stays.
                int nr = Common.LowestFreeNumber(db.tblFastighets.Select(f => f.fltNr).ToArray().Select(n => (int)n), byte.MaxValue);
                if (nr != 0)
                    numericUpDownNr.Value = nr;
            }
        }

        public FastighetPropForm(tblFastighet fastighet)
        {
            InitializeComponent();
            _id = fastighet.id;
            this.Text = "Redigera fastighet";
            // fltNr is a byte, so it always fits the control's 0..255 range set in the designer.
            numericUpDownNr.Value = fastighet.fltNr;
            textBoxName.Text = fastighet.fltNamn;
            numericUpDownMaxCards.Value = fastighet.fltMaxAntalKort;
            checkBoxMifare.Checked = fastighet.fltHarMifare;
            // An empty (null) value is shown as 0, and 0 is stored back as null: no limit.
            numericUpDownLogDays.Value = fastighet.fltMaxLoggDagar ?? 0;
            numericUpDownPasswordDays.Value = fastighet.fltBytLosenordDagar ?? 0;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Trim makes a name of only spaces count as empty; the dialog then stays open and
            // nothing is saved.
            if (textBoxName.Text.Trim() == "")
            {
                MessageBox.Show(this, "Fastigheten måste ha ett namn.", "Fel!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Save()
        {
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblFastighet fastighet;
                if (_id == 0)
                {
                    fastighet = new tblFastighet();
                    fastighet.fltForetag = ClientSettings.Instance.CurrentUser.CurrentEstate.CompanyId;
                    // The link row is added through the association, so it is inserted with the
                    // new property in the same submit.
                    fastighet.tblOperatorBehFastighets.Add(new tblOperatorBehFastighet { fltOperator = ClientSettings.Instance.CurrentUser.CurrentOperator.Id });
                    db.tblFastighets.InsertOnSubmit(fastighet);
                }
                else
                {
                    // First throws if no row with this id exists any more, for example if it was
                    // deleted after the dialog opened.
                    fastighet = db.tblFastighets.First(f => f.id == _id);
                }
                fastighet.fltNr = (byte)numericUpDownNr.Value;
                fastighet.fltNamn = textBoxName.Text.Trim();
                fastighet.fltMaxAntalKort = (int)numericUpDownMaxCards.Value;
                fastighet.fltHarMifare = checkBoxMifare.Checked;
                fastighet.fltMaxLoggDagar = numericUpDownLogDays.Value == 0 ? (int?)null : (int)numericUpDownLogDays.Value;
                fastighet.fltBytLosenordDagar = numericUpDownPasswordDays.Value == 0 ? (int?)null : (int)numericUpDownPasswordDays.Value;
                Data.Submit(db);
                // Keeping the id after the submit means a further Save takes the update branch
                // instead of inserting a second row.
                _id = fastighet.id;
            }
            // Raised only after the save has run and the context is disposed, and never on cancel
            // or a blank name.
            if (DataRefreshed != null)
                DataRefreshed(this, EventArgs.Empty);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; Esc does the same, since this button is the form's
            // CancelButton.
            this.Close();
        }
    }
}
