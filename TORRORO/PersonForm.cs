/*
 * Shows every tblPerson in a grid sorted by last name, then first name. For the selected person it
 * shows a PersonEgenskaper panel, the person's cards with an entry for a new card, and an OpProp
 * panel for the operator account. Selecting a row calls ShowPerson, which replaces the person
 * panel and reloads the cards and the operator. Retrieve rebinds the grid with _ignoreSelection
 * set, so its own reselection does not rebuild the panels. _personId holds the shown person, and 0
 * stands for none or one not yet saved, which blocks card and operator actions. While a panel
 * edits, LockList disables the grid, New and Delete.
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
    /// The person register: the list of tblPerson, the selected person's data in a
    /// PersonEgenskaper panel, the person's cards (tblKort) and the person's operator account (OpProp).
    /// </summary>
    public partial class PersonForm : Form
    {
        private PersonEgenskaper _personPanel;
        private OpProp _opPanel;
        private int _personId;
        /// <summary>
        /// True only while Retrieve rebinds and reselects rows, so SelectionChanged events raised
        /// then do not call ShowPerson.
        /// </summary>
        private bool _ignoreSelection;

        public PersonForm()
        {
            InitializeComponent();

            // Only the designer's columns are shown, and Retrieve and the selection handler read a
            // column named "id" from them.
            dataGridViewPersoner.AutoGenerateColumns = false;
            dataGridViewKort.AutoGenerateColumns = false;

            // The estate's templates, and the global templates that link one of them, do not depend
            // on the person, so they are read once.
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Templates with fltSenecta set are left out. The list holds the estate that is
                // current when the form is built and is not refilled later.
                var mallar = dc.tblMallars.Where(m => m.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id && !m.fltSenecta).OrderBy(m => m.fltNr).ToList();
                var ids = mallar.Select(m => m.id).ToList();
                // A global template is listed when any of its tblGlobalMallBehs rows points at one
                // of the estate templates just read.
                var globala = dc.tblGlobalMalls.Where(g => dc.tblGlobalMallBehs.Any(b => b.globalMallId == g.globalMallId && ids.Contains(b.fltMall))).OrderBy(g => g.fltNamn).ToList();
                // Each item pairs the display text with the row itself, so SelectedValue is either
                // a tblMallar or a tblGlobalMall. The card save tells them apart with as-casts.
                // Estate templates come first, then global ones.
                comboBoxMall.DataSource = mallar.Select(m => new KeyValuePair<string, object>(m.fltBeskrivning, m))
                    .Concat(globala.Select(g => new KeyValuePair<string, object>(g.fltNamn, g))).ToList();
            }
            comboBoxMall.DisplayMember = "Key";
            comboBoxMall.ValueMember = "Value";
            // No template is chosen at start, and a card saved that way gets no template link.
            comboBoxMall.SelectedIndex = -1;

            // With id 0 no row is selected by id, and Retrieve then shows the first person, if
            // there is one.
            Retrieve(0);
        }

        /// <summary>
        /// Fills the list and selects the person with the given id, or the first one, without
        /// replacing the panels.
        /// </summary>
        private void Retrieve(int personId)
        {
            _ignoreSelection = true;
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                dataGridViewPersoner.DataSource = dc.tblPersons.OrderBy(p => p.fltENamn).ThenBy(p => p.fltFNamn).ToList();
            }
            foreach (DataGridViewRow row in dataGridViewPersoner.Rows)
                row.Selected = (int)row.Cells["id"].Value == personId;
            _ignoreSelection = false;

            // Only a call with 0 shows a person. With a real id, the callers (updateRow, addRow)
            // already show that person, so the panels are kept.
            if (personId == 0 && dataGridViewPersoner.Rows.Count > 0)
                ShowPerson((int)dataGridViewPersoner.Rows[0].Cells["id"].Value);
        }

        private void ShowPerson(int personId)
        {
            _personId = personId;

            if (_personPanel != null)
            {
                tabPagePerson.Controls.Remove(_personPanel);
                _personPanel.Dispose();
            }
            // Id 0 builds an empty panel for a new person; any other id loads that person.
            _personPanel = personId == 0 ? new PersonEgenskaper(this) : new PersonEgenskaper(personId, this);
            // Events are wired to each new panel; the previous panel was removed and disposed
            // above, so its handlers no longer fire into this form.
            _personPanel.lockThisForm += (s, e) => LockList(true);
            _personPanel.unlockThisForm += (s, e) => LockList(false);
            _personPanel.addRow += personPanel_addRow;
            // After an edit the list is reloaded with the same person selected, and the panels
            // stay as they are.
            _personPanel.updateRow += (s, e) => Retrieve(_personId);
            tabPagePerson.Controls.Add(_personPanel);

            RetrieveCards();
            ShowOperator();
        }

        private void LockList(bool locked)
        {
            dataGridViewPersoner.Enabled = !locked;
            buttonNew.Enabled = !locked;
            buttonDelete.Enabled = !locked;
        }

        private void personPanel_addRow(object sender, EventArgs e)
        {
            // addRow passes the saved tblPerson as sender. Its id becomes _personId so the new
            // person is selected and card and operator actions open for it.
            _personId = ((tblPerson)sender).id;
            Retrieve(_personId);
            RetrieveCards();
            ShowOperator();
        }

        private void RetrieveCards()
        {
            // The entry group is closed after every reload; only addCardToPerson opens it.
            groupBoxNyttKort.Enabled = false;
            // A person not yet saved cannot get cards.
            buttonAddCard.Enabled = _personId != 0;
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                dataGridViewKort.DataSource = dc.tblKorts.Where(k => k.fltPerson == _personId).OrderBy(k => k.fltNr).ToList();
            }
            comboBoxMall.SelectedIndex = -1;
        }

        /// <summary>
        /// Shows the operator account of the person in an OpProp panel, or the button that makes
        /// the person an operator.
        /// </summary>
        private void ShowOperator()
        {
            if (_opPanel != null)
            {
                tabPageOperator.Controls.Remove(_opPanel);
                _opPanel.Dispose();
                _opPanel = null;
            }
            tblOperator op;
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                op = dc.tblOperators.FirstOrDefault(o => o.fltPerson == _personId);
            }
            // The button shows only when the person has no account and works only for a saved
            // person.
            buttonOperator.Visible = op == null;
            buttonOperator.Enabled = _personId != 0;
            if (op != null)
                AddOpPanel(new OpProp(op.id, true));
        }

        private void AddOpPanel(OpProp panel)
        {
            _opPanel = panel;
            _opPanel.lockThisForm += (s, e) => LockList(true);
            // ShowOperator is deferred with BeginInvoke so the panel raising this event is not
            // removed and disposed while its handler still runs.
            _opPanel.unlockThisForm += (s, e) =>
            {
                LockList(false);
                // A cancelled new operator: the button comes back in place of the panel.
                if ("dispose".Equals(s))
                    BeginInvoke(new MethodInvoker(ShowOperator));
            };
            tabPageOperator.Controls.Add(_opPanel);
        }

        /// <summary>
        /// Opens the card entry of the selected person; the card is saved by "Spara kort".
        /// </summary>
        public void addCardToPerson()
        {
            if (_personId == 0)
                return;
            tabControlPerson.SelectedTab = tabPageKort;
            textBoxKortNr.Text = textBoxKod.Text = "";
            comboBoxMall.SelectedIndex = -1;
            groupBoxNyttKort.Enabled = true;
            textBoxKortNr.Focus();
        }

        /// <summary>
        /// Opens a new operator account for the selected person.
        /// </summary>
        public void addOperatorToPerson()
        {
            // Nothing happens while a panel already exists, so a second new-account panel cannot
            // be added on top.
            if (_personId == 0 || _opPanel != null)
                return;
            tabControlPerson.SelectedTab = tabPageOperator;
            buttonOperator.Visible = false;
            AddOpPanel(new OpProp(_personId, false));
        }

        /// <summary>
        /// Deletes the selected person after a question; the person's cards and operator account
        /// go with it (ON DELETE CASCADE).
        /// </summary>
        public void deletePerson()
        {
            // With no saved person selected, or any answer but Yes, nothing is deleted.
            if (_personId == 0 || MessageBox.Show("Vill du verkligen ta bort personen och dess kort?", "Bekräfta borttagning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    var person = dc.tblPersons.FirstOrDefault(p => p.id == _personId);
                    if (person != null)
                    {
                        // The links to global templates have no cascade of their own.
                        dc.tblKortTillhorGlobalMalls.DeleteAllOnSubmit(dc.tblKortTillhorGlobalMalls.Where(k => k.tblKort.fltPerson == _personId));
                        // Submitted on its own so these link rows are gone before the person's
                        // delete is sent.
                        Data.Submit(dc);
                        dc.tblPersons.DeleteOnSubmit(person);
                        Data.Submit(dc);
                    }
                }
            }
            catch (Exception ex)
            {
                // After an error the list is still reloaded below, so it shows what the database
                // now holds.
                MessageBox.Show(ex.Message, "Fel");
            }
            // The first person in the reloaded list, if any, is then shown.
            _personId = 0;
            Retrieve(0);
        }

        private void dataGridViewPersoner_SelectionChanged(object sender, EventArgs e)
        {
            // The first selected row decides which person is shown.
            if (!_ignoreSelection && dataGridViewPersoner.SelectedRows.Count > 0)
                ShowPerson((int)dataGridViewPersoner.SelectedRows[0].Cells["id"].Value);
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // With no row selected, SelectionChanged finds no selected rows and does not call
            // ShowPerson. The empty panel then comes from ShowPerson(0), and the list stays locked
            // until that panel raises unlockThisForm.
            dataGridViewPersoner.ClearSelection();
            ShowPerson(0);
            tabControlPerson.SelectedTab = tabPagePerson;
            LockList(true);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            deletePerson();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonAddCard_Click(object sender, EventArgs e)
        {
            addCardToPerson();
        }

        private void buttonOperator_Click(object sender, EventArgs e)
        {
            addOperatorToPerson();
        }

        /// <summary>
        /// Saves the new card of the person: the card, its position in the estate, its template,
        /// and sends it to the estate's centrals.
        /// </summary>
        private void buttonSparaKort_Click(object sender, EventArgs e)
        {
            // The trimmed number is used for the uniqueness check, as the stored number and as the
            // code's key.
            string nr = textBoxKortNr.Text.Trim();
            int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
            if (nr == "")
            {
                MessageBox.Show("Du måste fylla i ett kortnummer", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    // The check covers cards of all estates, not only the current one.
                    if (dc.tblKorts.Any(k => k.fltNr == nr))
                        throw new Exception("Kortnumret är redan inlagt i databasen!");
                    if (ClassLibrary.Common.GetFreeCardpositions(estate, dc) == 0)
                        throw new Exception("Det finns inga lediga kortpositioner i fastigheten!");

                    string op = ClientSettings.Instance.CurrentUser.CurrentOperator.Akronym;
                    var kort = new tblKort
                    {
                        fltNr = nr,
                        // Encrypted with the card number as key, as PasserkodPropForm stores its codes.
                        fltKod = Cryptography.encrypt(textBoxKod.Text, nr),
                        fltFritext = "",
                        fltUtlamnadAv = op,
                        fltSenastAndradAv = op,
                        fltPerson = _personId,
                        fltForetag = ClientSettings.Instance.CurrentUser.CurrentEstate.CompanyId
                    };
                    dc.tblKorts.InsertOnSubmit(kort);
                    // Submitted first so kort.id is set for the position and template rows below.
                    Data.Submit(dc);

                    // The lowest position of the estate that no card holds.
                    var used = dc.tblKortPositons.Where(p => p.fltFastighet == estate).Select(p => p.fltKortPosition).ToList();
                    short pos = (short)Common.LowestFreeNumber(used.Select(p => (int)p), short.MaxValue);
                    dc.tblKortPositons.InsertOnSubmit(new tblKortPositon { fltKort = kort.id, fltFastighet = estate, fltKortPosition = pos });
                    // At most one of the two casts succeeds. With no template chosen both are null
                    // and no link row is written.
                    var mall = comboBoxMall.SelectedValue as tblMallar;
                    if (mall != null)
                        dc.tblKortTillhorMalls.InsertOnSubmit(new tblKortTillhorMall { fltKort = kort.id, fltKortMall = mall.id });
                    var globalMall = comboBoxMall.SelectedValue as tblGlobalMall;
                    if (globalMall != null)
                        dc.tblKortTillhorGlobalMalls.InsertOnSubmit(new tblKortTillhorGlobalMall { fltKort = kort.id, globalMallId = globalMall.globalMallId });
                    Data.Submit(dc);

                    // Only the new card's id is sent, in the same way MallPropForm sends a
                    // template's cards.
                    Output.Instance.Card(new[] { kort.id }, estate);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel");
                // On error the entry stays open with its text, since RetrieveCards would close and
                // clear it.
                return;
            }
            // The reload shows the new card, closes the entry and clears the template choice.
            RetrieveCards();
        }
    }
}
