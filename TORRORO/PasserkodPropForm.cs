/*
 * Creates or edits one passerkod record for the current user's estate. The parameterless
 * constructor picks the next free position and derives a card number from it, while the id
 * constructor loads an existing row and decrypts its code. Both constructors call getData, which
 * binds the reader, template and schedule lists and, for an existing code, checks its current
 * links. Saving validates the code, writes the passerkod row, syncs the reader and template link
 * tables to the checked items, queues a background load-package build and closes the form.
 * _isDirty tracks edits; it is cleared on first activation and after a save, and
 * PasserkodPropForm_FormClosing reads it to ask before closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClassLibrary.db;
using ClassLibrary;
using ClassLibraryClient;
using System.Threading;

namespace TORRORO
{
    /// <summary>
    /// Form to present and edit data for a passerkod.
    /// </summary>
    public partial class PasserkodPropForm : Form
    {

        #region vars & props
        /// <summary>
        /// The record the form edits: a new unsaved entity from the parameterless constructor, or
        /// the row loaded by id. The save paths write it, and buildLoadPackage reads its fltNr on a
        /// pool thread.
        /// </summary>
        tblPasserkod passerkod;
        /// <summary>
        /// Keyed by reader id for each permission row of an existing code, each holding the same
        /// fixed value string. Hashtable.Add throws on a repeated key, so two rows for one reader
        /// make getData throw.
        /// </summary>
        private Hashtable _kortBeh = new Hashtable();
        /// <summary>
        /// Active schedules of the estate numbered below 16, with an "Inget" entry of number 0 put
        /// first. The combo box binds to this list, and the save paths cast its items back to
        /// tblSchema.
        /// </summary>
        List<tblSchema> _schema = null;
        /// <summary>
        /// False until the row exists in the database. It chooses the insert or update path in
        /// SubmitData, getData and the save button, and is set true after the first save.
        /// </summary>
        bool _isAnUpdate;
        bool _isSelecting;
        /// <summary>
        /// Set by the edit handlers. PasserkodPropForm_FormClosing checks it to ask before
        /// discarding changes.
        /// </summary>
        bool _isDirty = false;

        /// <summary>
        /// Start time of the latest queued build. Its string form names that build in both
        /// ThreadStatusChanged calls.
        /// </summary>
        DateTime _identifyThread;

        /// <summary>
        /// Database id of the row. It is given to the id constructor, or taken from passerkod.id
        /// after addNewDBRow inserts, and updateDBRow uses it to find the row.
        /// </summary>
        int id;
        #endregion

        #region CardPropForm

        #region Construct

        /// <summary>
        /// Sets up a new code: it takes the next free position in the estate, derives a card number
        /// from it, fills the fields and loads the lists. Nothing is written until save.
        /// </summary>
        public PasserkodPropForm()
        {
            InitializeComponent();

            textBox_card.Enabled = true;
            textBoxCode1.Enabled = textBoxCode2.Enabled = true;

            _isAnUpdate = false;
            passerkod = new tblPasserkod();

            // find next free position for card

            short firstFreePos = 0;
            tblPasserkod[] tblPasserkodPositions;
            // The query loads every code of the current estate once, and the loops below search
            // that array in memory for taken positions.
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblPasserkodPositions = (from p in dc.tblPasserkods
                          where p.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id
                          orderby p.fltNr descending
                          select p).ToArray();

                // Estates whose MaxNbrOfCards is 900 search from position 890, and all others from
                // 1949. The loop steps up past every position already held. Example: with 890 and
                // 891 taken and 892 free, firstFreePos ends at 892.
                if (ClientSettings.Instance.CurrentUser.CurrentEstate.MaxNbrOfCards == 900)
                {
                    firstFreePos = 890;
                    while (tblPasserkodPositions.Where(p => p.fltPosition == firstFreePos).FirstOrDefault() != null)
                    {
                        firstFreePos++;
                    }
                }
                else
                {
                    firstFreePos = 1949;
                    while (tblPasserkodPositions.Where(p => p.fltPosition == firstFreePos).FirstOrDefault() != null)
                    {
                        firstFreePos++;
                    }
                }
            }

            //find next free card number

            if (firstFreePos == 0)
            {
                if (ClientSettings.Instance.CurrentUser.CurrentEstate.MaxNbrOfCards == 900)
                {
                    firstFreePos = 890;
                }
                else
                {
                    firstFreePos = 1949;
                }
            }

            string nextNumber = "";
            // The card number follows from the position. Below 900 it counts up from 999990, or
            // from 16777205 written in hex for Mifare estates; otherwise it counts from 999900, or
            // from 16777115. Example: position 892 gives 999992, or the hex of 16777207; position
            // 1950 gives 999901.
            if (ClientSettings.Instance.CurrentUser.CurrentEstate.IsMifare)
            {
                if (firstFreePos < 900)
                {
                    nextNumber = (16777205 + firstFreePos - 890).ToString("X");
                }
                else
                {
                    nextNumber = (16777115 + firstFreePos - 1949).ToString("X");
                }
            }
            else
            {
                if (firstFreePos < 900)
                {
                    nextNumber = (999990 + firstFreePos - 890).ToString();
                }
                else
                {
                    nextNumber = (999900 + firstFreePos - 1949).ToString();
                }
            }

            // The entity keeps its estate, position and number now. addNewDBRow sets the rest from
            // the controls before it inserts.
            passerkod.fltFastighet = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
            passerkod.fltPosition = firstFreePos;
            passerkod.fltNr = nextNumber;

            // The number is generated, so the card box is locked. The save paths read the number
            // back from textBox_card.Text.
            textBox_card.Enabled = false;

            // Setting the name raises TextChanged and marks the form dirty.
            // PasserkodPropForm_Activated clears that flag on first activation.
            textBox_name.Text = "Passerkod";
            textBox_name.SelectAll();

            textBox_card.Text = nextNumber;

            buttonOk.Enabled = false;
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            comboBoxSchema.Enabled = true;
            // getData runs last with _isAnUpdate false, so it binds the lists without looking up
            // existing links.
            getData();
        }

        /// <summary>
        /// Det här är formen för att uppdatera befintligt kort.
        /// <param name="id">Kort-id</param>
        /// </summary>
        public PasserkodPropForm(int id)
        {
            _isDirty = false;
            this.id = id;
            InitializeComponent();

            textBox_card.Enabled = false;

            textBoxCode1.Enabled = textBoxCode2.Enabled = true;
            comboBoxSchema.Enabled = true;

            // _isAnUpdate must be true before getData runs, so that getData loads this code's
            // reader and template links.
            _isAnUpdate = true;

            try
            {
                using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    // FirstOrDefault returns null for an unknown id. The message box below reports
                    // that case and closes the form once OK is pressed.
                    passerkod = dc.tblPasserkods.FirstOrDefault(r => r.id == id);

                    if (passerkod == null)
                    {
                        if (MessageBox.Show(this, "Ett fel uppstod när data skulle hämtas från databasen!") ==
                            DialogResult.OK)
                        {
                            Close();
                        }
                    }
                    textBox_name.Text = passerkod.fltNamn;
                    textBox_card.Text = passerkod.fltNr.ToString();
                    // The stored code is decrypted with the card number as key. Both code boxes
                    // get it, so validateData's equality check passes without retyping; saving
                    // re-encrypts with the current card number.
                    textBoxCode1.Text = textBoxCode2.Text = Cryptography.decrypt(passerkod.fltKod, passerkod.fltNr.ToString());
                    buttonOk.Enabled = false;
                    // Setting Checked raises CheckStateChanged, and getData's SetItemChecked calls
                    // raise ItemCheck. Both mark the form dirty until first activation clears the
                    // flag.
                    checkBox_aktivt.Checked = passerkod.fltAktiv;
                    getData();
                    groupBox1.Enabled = true;
                    groupBox2.Enabled = true;
                }
            }
            catch (Exception e)
            {
                // Any failure while loading, including one inside getData, is shown, and the form
                // stays open with whatever was filled so far.
                MessageBox.Show(this, "Fel: " + e.Message);
            }
        }

        public event EventHandler lockThisForm;
        public event EventHandler unlockThisForm;
        public event EventHandler addRow;

        /// <summary>
        /// True until the first Activated event, which clears the dirty flag set while the
        /// constructor filled the controls.
        /// </summary>
        private bool firstActivate = true;

        /// <summary>
        /// Hämta data om kortet till formen
        /// </summary>
        private void getData()
        {
            // Binds the reader, template and schedule lists to rows of the current estate and, for
            // an existing code, checks the readers and templates it is linked to. It must run
            // after passerkod is set, since it reads its id and fltSchema.
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // hämta gränser i kortet, dessa läggs i en hashtable med hash-koden för den behörigheten på kortet

                if (_isAnUpdate)
                {
                    foreach (var row in dc.tblPasserkodBehs.Where(rows => rows.fltPasserkod == passerkod.id))
                    {
                        _kortBeh.Add(row.fltLasare, ";true;0;0");
                    }
                }

                // The reader and template lists are bound while the context is open. Their items
                // are tblLasare and tblMallar rows, which the check loops and the update methods
                // cast back to read id.
                readerCheckedListBox.DataSource = dc.tblLasares.Where(r => r.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id).OrderBy(r => r.fltNr);
                readerCheckedListBox.ValueMember = "id";
                readerCheckedListBox.DisplayMember = "fltNamn";

                mallarCheckedListBox.DataSource = dc.tblMallars.Where(r => r.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id).OrderBy(r => r.fltNr);
                mallarCheckedListBox.ValueMember = "id";
                mallarCheckedListBox.DisplayMember = "fltBeskrivning";

                if (_isAnUpdate)
                {
                    foreach (var row in (from row in dc.tblPasserkodTillhorMalls
                                         join mall in dc.tblMallars on row.fltMall equals mall.id
                                         where
                                             row.fltPasserKod == passerkod.id &&
                                             mall.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id
                                         select row))
                    {
                        // For each template link, the matching list item is found by id and
                        // checked; break stops at the first match.
                        mallarCheckedListBox.SelectedValue = row.tblMallar.id;
                        for (int i = 0; i < mallarCheckedListBox.Items.Count; i++)
                        {
                            if (((tblMallar)mallarCheckedListBox.Items[i]).id == row.fltMall)
                            {
                                mallarCheckedListBox.SetItemChecked(i, true);
                                break;
                            }
                        }
                    }
                    // ToArray runs the reader-link query once, before the loop checks items in the
                    // list.
                    foreach (var row in (from row in dc.tblPasserkodBehs
                                         join tmpLasare in dc.tblLasares on row.fltLasare equals tmpLasare.id
                                         where
                                             row.fltPasserkod == passerkod.id &&
                                             tmpLasare.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id
                                         select row).ToArray())
                    {
                        for (int i = 0; i < readerCheckedListBox.Items.Count; i++)
                        {
                            if (((tblLasare)readerCheckedListBox.Items[i]).id == row.fltLasare)
                            {
                                readerCheckedListBox.SetItemChecked(i, true);
                                break;
                            }
                        }

                    }
                }

                _schema = dc.tblSchemas.Where(s => s.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id && s.fltNr < 16 && s.fltAktiv == true).OrderBy(s => s.fltNr).ToList();
                _schema.Insert(0, new tblSchema() { fltNr = 0, fltNamn = "Inget" });

                comboBoxSchema.DataSource = _schema;

                // These replace the designer's Name and fltId members. ValueMember must be fltNr
                // before SelectedValue is set, since the lookup compares against that property. A
                // stored number with no matching entry leaves no selection, with index -1.
                comboBoxSchema.DisplayMember = "fltNamn";
                comboBoxSchema.ValueMember = "fltNr";
                comboBoxSchema.SelectedValue = Byte.Parse(passerkod.fltSchema.ToString());
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Spara data i databasen.
        /// </summary>
        private void SubmitData()
        {
            // Stops on invalid codes; validateData has already shown the message.
            if (validateData() != 0)
                return;

            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                if (!_isAnUpdate)
                {
                    // Kolla om kortnumret redan finns
                    var kollaBefintlighet = dc.tblPasserkods.FirstOrDefault(row => row.fltNr == textBox_card.Text);
                    // A new code whose number already exists in any estate aborts with an
                    // exception before anything is changed.
                    if (kollaBefintlighet != null)
                    {
                        throw new Exception("Kortnummret är redan inlagt i databasen!");
                    }
                }

                // The controls are disabled during the write and enabled again after the using
                // block.
                panel_allControls.Enabled = false;

                if (_isAnUpdate)
                {
                    // An update reloads the row in this context so the change is tracked. The
                    // number is then copied from the card box.
                    passerkod = dc.tblPasserkods.FirstOrDefault(k => k.id == passerkod.id);
                }

                passerkod.fltNr = textBox_card.Text;

                if (!_isAnUpdate)
                {
                    dc.tblPasserkods.InsertOnSubmit(passerkod);
                }

                // Data.Submit writes the changes, and the load-package build is queued only after
                // that.
                Data.Submit(dc);

                ThreadPool.QueueUserWorkItem(buildLoadPackage);
            }

            panel_allControls.Enabled = true;
        }

        #region MouseMove

        private void checkedListBoxMallar_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            _isDirty = true;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dataGridViewReaders_SelectionChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }
        #endregion


        private void checkBox_nyKod_CheckedChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void button_codeGenerator_Click(object sender, EventArgs e)
        {

        }

        private void textBoxCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dataGridViewReaders_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        private void timer_lockUpdate_Tick(object sender, EventArgs e)
        {
        }

        private void CardPropForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void timer_idleControll_Tick(object sender, EventArgs e)
        {
        }

        #region mouse move eventhandlers

        private void CardPropForm_MouseMove(object sender, MouseEventArgs e)
        {
        }

        #endregion

        private void checkBoxBlocked_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion



        #region Checkbox events

        private void checkBox_unlimited_CheckStateChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxSchema_SelectedIndexChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void checkBox_master_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox_IT_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBox_card_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void dateTimePicker_from_ValueChanged(object sender, EventArgs e)
        {

        }


        private void button_reset_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion
        /// <summary>
        /// Validera indata från GUI.
        /// </summary>
        /// <returns>-1 vid fel, annars 0.</returns>
        private int validateData()
        {
            //0= OK
            //-1 = fel
            Regex regex = new Regex(@"[0-9]{4}");

            // The two boxes must match first, then each must contain four consecutive digits.
            // Example: "1234" in both passes, while "12a4" fails the format check. Returns -1
            // after showing a message, otherwise 0.
            if (textBoxCode1.Text != textBoxCode2.Text)
            {
                MessageBox.Show(this, "Koden är inte lika i de två kodfälten!");
                return -1;
            }

            if (!regex.IsMatch(textBoxCode1.Text) || !regex.IsMatch(textBoxCode2.Text))
            {
                MessageBox.Show(this, "Koden har felaktigt format!");
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Saves and closes. It validates, inserts or updates the row and its links, queues the
        /// build and closes the form.
        /// </summary>
        private void button_spara_Click(object sender, EventArgs e)
        {
            if (validateData() == -1)
            {
                return;
            }

            if (!_isAnUpdate)
            {
                try
                {
                    // addNewDBRow rethrows errors that are not change conflicts. They are shown
                    // here, and return keeps the form open with its input.
                    addNewDBRow();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Fel: " + ex.Message);
                    return;
                }
            }
            else
            {
                // This path has no try block; updateDBRow and the link updates catch their own
                // exceptions.
                updateDBRow();
            }

            // _isDirty is cleared before Close, so FormClosing does not ask to discard changes
            // that were just saved.
            _isAnUpdate = true;

            _isDirty = false;

            ThreadPool.QueueUserWorkItem(buildLoadPackage);

            Close();
        }


        /// <summary>
        /// Makes the template links of this code match the list's checks. A checked template
        /// without a link row gets one, an unchecked one with rows has them all deleted, and one
        /// SubmitChanges writes the whole batch. It uses passerkod.id, so the code row must be
        /// saved first.
        /// </summary>
        private void updateReaderMall()
        {
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                try
                {
                    for (int i = 0; i < mallarCheckedListBox.Items.Count; i++ )
                    {

                        int mallId = ((tblMallar)mallarCheckedListBox.Items[i]).id;
                        var deleteRow = dc.tblPasserkodTillhorMalls.Where(r => r.fltMall == mallId && r.fltPasserKod == passerkod.id).FirstOrDefault();
                        if (mallarCheckedListBox.GetItemChecked(i))
                        {

                            if (deleteRow == null)
                            {
                                tblPasserkodTillhorMall row = new tblPasserkodTillhorMall();
                                row.fltMall = mallId;
                                row.fltPasserKod = passerkod.id;
                                dc.tblPasserkodTillhorMalls.InsertOnSubmit(row);
                            }
                        }
                        else
                        { //uncheck

                            if (deleteRow != null)
                            {
                                // All matching rows are deleted, not just the one found, so
                                // duplicate links for one template are removed too.
                                var deleteMallRow = dc.tblPasserkodTillhorMalls.Where(r => r.fltMall == mallId && r.fltPasserKod == passerkod.id).ToArray();
                                dc.tblPasserkodTillhorMalls.DeleteAllOnSubmit(deleteMallRow);
                            }
                        }
                    }
                    dc.SubmitChanges();
                }
                catch (Exception exc)
                {
                    // On any failure, the context's conflicts are resolved keeping local values
                    // and the batch is submitted again, continuing past conflicts.
                    dc.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                    dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
            }
        }
        /// <summary>
        /// Applies the same sync as updateReaderMall to reader permission rows in tblPasserkodBehs,
        /// keeping one row per checked reader.
        /// </summary>
        private void updateReaderPassage()
        {
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                try
                {

                    for (int i = 0; i < readerCheckedListBox.Items.Count; i++)
                    {
                        int readerId = ((tblLasare)readerCheckedListBox.Items[i]).id;



                        // The existence check and the later deletion use the same filter on reader
                        // and code id.
                        var deleteRow = dc.tblPasserkodBehs.Where(r => r.fltLasare == readerId && r.fltPasserkod == passerkod.id).FirstOrDefault();
                        if (readerCheckedListBox.GetItemChecked(i))
                        {
                            
                            if (deleteRow == null) //add new rows
                            {
                                tblPasserkodBeh row = new tblPasserkodBeh();
                                row.fltLasare = readerId;
                                row.fltPasserkod = passerkod.id;
                                dc.tblPasserkodBehs.InsertOnSubmit(row);

                            }
                        }
                        else
                        { //uncheck

                            if (deleteRow != null)  //removed rows
                            {

                                var deleteReaderRows = dc.tblPasserkodBehs.Where(r => r.fltLasare == readerId && r.fltPasserkod == passerkod.id).ToArray();
                                dc.tblPasserkodBehs.DeleteAllOnSubmit(deleteReaderRows);
                            }
                        }

                    }

                    dc.SubmitChanges();
                }
                catch (Exception exc)
                {
                    dc.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                    dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
            }
        }
        /// <summary>
        /// Lägger till en ny rad i DB.
        /// </summary>
        private void addNewDBRow()
        {
            // Fills the entity from the controls and inserts it. The code is encrypted with the
            // card number as key, matching the decrypt in the id constructor.
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                try
                {
                    passerkod.fltAktiv = checkBox_aktivt.Checked;
                    passerkod.fltFastighet = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                    passerkod.fltKod = Cryptography.encrypt(textBoxCode1.Text, textBox_card.Text);
                    passerkod.fltNamn = textBox_name.Text;
                    passerkod.fltSchema = 0;
                    // The selected schedule's number is saved, and 0 stands for "Inget".
                    // SelectedIndex -1 makes the Items lookup throw; the catch below passes that
                    // on to button_spara_Click, which shows it and keeps the form open.
                    passerkod.fltSchema = ((tblSchema)comboBoxSchema.Items[comboBoxSchema.SelectedIndex]).fltNr;
                    dc.tblPasserkods.InsertOnSubmit(passerkod);
                    dc.SubmitChanges();
                    // SubmitChanges sets the generated id on the entity. It is kept in id so later
                    // saves and the link updates refer to the new row.
                    id = passerkod.id;
                }
                catch (Exception exc)
                {
                    // Only change conflicts are handled here; any other exception goes to the
                    // caller.
                    if (!(exc is ChangeConflictException))
                        throw;
                    dc.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                    dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
            }

            // The link updates run after the insert, since they need passerkod.id.
            updateReaderPassage(); //Update or create readlist
            updateReaderMall();
        }

        /// <summary>
        /// Uppdatera befintlig rad i DB.
        /// </summary>
        private void updateDBRow()
        {
            // Loads the row by id in a fresh context, copies every edited field from the controls
            // and submits. The code is re-encrypted with the current card number on each save.
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                try
                {

                    var row = dc.tblPasserkods.Where(m => m.id == id).FirstOrDefault();
                    if (row == null)
                    {
                        // A missing row is only reported; the link updates below still run.
                        MessageBox.Show(this, "Ett fel uppstod när data skulle hämtas från databasen!");
                    }
                    else
                    {
                        row.fltAktiv = checkBox_aktivt.Checked;
                        row.fltKod = Cryptography.encrypt(textBoxCode1.Text, textBox_card.Text);
                        row.fltNamn = textBox_name.Text;
                        row.fltNr = textBox_card.Text;
                        row.fltSchema = ((tblSchema)comboBoxSchema.Items[comboBoxSchema.SelectedIndex]).fltNr;

                        dc.SubmitChanges();
                    }

                }
                catch (Exception exc)
                {
                    // Every exception lands here, and after conflict resolution the submit is
                    // tried once more.
                    dc.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                    dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
            }

            updateReaderPassage(); //Update or create readlist
            updateReaderMall();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks only when _isDirty is set; any answer other than Yes cancels the close.
        /// </summary>
        private void PasserkodPropForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Kolla om något har ändrats
            if (_isDirty)
            {
                var msg = "Är du säker på att du vill avsluta? Ändringar som inte sparats och kommer att försvinna.";
                if (MessageBox.Show(this, msg, "Vill du verkligen avsluta?", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Re-enables the input panels. The button itself starts disabled in both constructors.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            panel_allControls.Enabled = groupBox1.Enabled = groupBox2.Enabled = true;
        }

        /// <summary>
        /// Queues a load-package build without saving. The button's DialogResult of Cancel closes
        /// the form when it is shown modally.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(buildLoadPackage);
        }

        private void textBox_name_TextChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void readerCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            _isDirty = true;
        }

        private void checkBox_aktivt_CheckStateChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void mallarCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            _isDirty = true;
        }

        /// <summary>
        /// On the first activation the dirty flag is cleared, which drops changes raised while the
        /// constructor filled the controls. Later activations leave the flag alone.
        /// </summary>
        private void PasserkodPropForm_Activated(object sender, EventArgs e)
        {
            if (firstActivate)
            {
                _isDirty = false;
                firstActivate = false;
            }
        }

        /// <summary>
        /// Has the WaitCallback shape that ThreadPool.QueueUserWorkItem needs; stateInfo is not
        /// read.
        /// </summary>
        private void buildLoadPackage(object stateInfo)
        {
            // This runs on a pool thread and reads only the saved number and the estate id, not
            // any controls. It reports itself running and then done, so MainForm waits for it before
            // it closes.
            string identifyThread = (_identifyThread = DateTime.Now).ToString();
            ClientEvents.Instance.ThreadStatusChanged(identifyThread, false);
            Output.BuildPassage(passerkod.fltNr, ClientSettings.Instance.CurrentUser.CurrentEstate.Id);
            ClientEvents.Instance.ThreadStatusChanged(identifyThread, true);
        }

    }
}
