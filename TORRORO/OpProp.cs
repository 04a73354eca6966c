/*
 * Shows, edits and creates one operator: login name, password, a permission bitmask and the
 * properties it may use. The constructor either loads an existing operator through SetData or
 * starts a blank tblOperator, then binds the property list and checks the items already linked in
 * tblOperatorBehFastighet. buttonOk switches between view mode ("Redigera") and edit mode ("OK").
 * In edit mode it validates the input, submits the operator with the summed checkbox Tags as
 * fltSecLev, then adds or deletes the link rows. enableForm and disableForm raise lockThisForm and
 * unlockThisForm for the hosting window, and addRow reports a newly created operator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary.db;
using ClassLibrary;

namespace TORRORO
{
    public partial class OpProp : UserControl
    {
        /// <summary>
        /// The operator being shown. For a new operator it is an unsaved tblOperator with id 0, and
        /// buttonOk_Click uses that id to choose between insert and update.
        /// </summary>
        tblOperator _op;
        int _secLev;
        BindingSource _bs = new BindingSource();
        object _lock = new object();
        /// <summary>
        /// Index of the global property whose check state is being copied to every item, or -1 when
        /// none is, so the handler does not treat that item again.
        /// </summary>
        int _currentIndex = -1;

        /// <summary>
        /// For an update this is the operator id loaded by SetData; for a new operator it is
        /// written to fltPerson on insert.
        /// </summary>
        int _index;
        bool _isAnUpdate;

        /// <summary>
        /// Built with the same ordering as the list box data source, so fastList[e.Index] is the
        /// property shown at that index.
        /// </summary>
        List<tblFastighet> fastList = new List<tblFastighet>();

        public event EventHandler lockThisForm;
        public event EventHandler unlockThisForm;
        public event EventHandler addRow;

        public OpProp(int index, bool isAnUpdate)
        {
            InitializeComponent();

            _index = index;
            _isAnUpdate = isAnUpdate;
            if (_isAnUpdate)
                SetData();
            else
            {
                // New operator: the name is editable and a password is required from the start.
                _op = new tblOperator();
                enableForm();
                textBoxUser.ReadOnly = false;
                checkBox_newPwd.Checked = true;
            }

            using (LORMETRODataContext dbSys = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Ordering by fltGlobal descending puts global properties at the top of the list.
                checkedListBoxDelsys.DataSource = dbSys.tblFastighets.OrderByDescending(r => r.fltGlobal);
                checkedListBoxDelsys.DisplayMember = "fltNamn";
                checkedListBoxDelsys.ValueMember = "id";
                fastList = dbSys.tblFastighets.OrderByDescending(r => r.fltGlobal).ToList();
                // An item is checked only when a link row joins it to _op.id; for a new operator
                // that id is 0.
                for (int i = 0; i < checkedListBoxDelsys.Items.Count; i++)
                    if (dbSys.tblOperatorBehFastighets.FirstOrDefault(o => o.fltFastighet == (checkedListBoxDelsys.Items[i] as tblFastighet).id && o.fltOperator == _op.id) != null)
                        checkedListBoxDelsys.SetItemChecked(i, true);
                    else
                        checkedListBoxDelsys.SetItemChecked(i, false);
            }

            // Bit 1 of the logged-in operator's own level decides whether the almerix permission
            // can be seen at all.
            checkBox_almerix.Visible = (ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev & 1) != 0;

            // No handler can be attached before the constructor returns, so lockThisForm is not
            // raised from here.
            enableForm();
        }

        private void SetData()
        {
            using (LORMETRODataContext dbSys = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                _op = dbSys.tblOperators.FirstOrDefault(row => row.id == _index);
                textBoxUser.Text = _op.fltAkronym;
            }
            // Operators cannot edit their own record.
            if (ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentOperator.Id == _op.id)
                buttonOk.Enabled = false;

            // Each box mirrors the bit in its Tag. Setting Op fires its handler, so a stored value
            // of 70 (64+4+2) also shows Card, Schema and kortBeh checked.
            checkBox_visistorAdministration.Checked = (_op.fltSecLev & 128) != 0;
            checkBox_Log.Checked = (_op.fltSecLev & 64) != 0;
            checkBox_Card.Checked = (_op.fltSecLev & 32) != 0;
            checkBox_Schema.Checked = (_op.fltSecLev & 16) != 0;
            checkBox_kortBeh.Checked = (_op.fltSecLev & 8) != 0;
            checkBox_Reader.Checked = (_op.fltSecLev & 4) != 0;
            checkBox_Op.Checked = (_op.fltSecLev & 2) != 0;
            checkBox_almerix.Checked = (_op.fltSecLev & 1) != 0;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (buttonOk.Text == "Redigera")
            {
                enableForm();
            }
            else if (buttonOk.Text == "OK")
            {
                // The log entry is written before validation: code 278 for a new operator, 277 for
                // an existing one.
                if (_op.id == 0)
                    ClassLibraryClient.LogHandler.InsertOpLog(278, textBoxUser.Text, "", 0, 0);
                else
                    ClassLibraryClient.LogHandler.InsertOpLog(277, _op.fltAkronym, "", 0, 0);
                if (textBoxUser.Text == "")
                {
                    MessageBox.Show("Du måste fylla i ett användarnamn!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (textBoxPass1.Text != textBoxPass2.Text)
                {
                    MessageBox.Show("Verifierat lösenord stämmer inte", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                using (LORMETRODataContext dbSys = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    if (_op.id == 0)
                    {
                        dbSys.tblOperators.InsertOnSubmit(_op);
                        // The new operator is tied to the id passed to the constructor.
                        _op.fltPerson = _index;
                }
                    else
                    {
                        // The record is reloaded in this context so that the changes below are
                        // tracked and submitted.
                        _op = dbSys.tblOperators.FirstOrDefault(row => row.id == _op.id);
            }

                    // The Tags are distinct powers of two, so their sum equals a bitwise OR. For
                    // example, Log, Card and Reader give 64+32+4 = 100. Hidden boxes still count
                    // if they are checked.
                    int secLev = 0;
                    foreach (CheckBox check in flowLayoutPanel1.Controls)
                        if (check.Checked)
                            secLev += int.Parse(check.Tag.ToString());

                    _op.fltSecLev = secLev;
                    _op.fltAkronym = textBoxUser.Text;

                    if (checkBox_newPwd.Checked)
                    {
                        // The new timestamp's string is passed to encrypt, so it must be set
                        // before encrypt is called.
                        _op.time_stamp = DateTime.Now;
                        _op.fltLosenord = Cryptography.encrypt(textBoxPass1.Text, _op.time_stamp.ToString());
            }
                    // Submitted before the link rows, because those rows use _op.id.
                    Data.Submit(dbSys);

                    // Each checked property gets a link row, created if missing, and each
                    // unchecked one has any existing row deleted.
                    foreach (var obj in (checkedListBoxDelsys.Items))
                    {
                        if (checkedListBoxDelsys.CheckedItems.Count > 0 && checkedListBoxDelsys.CheckedItems.Contains(obj))
                        {
                            tblOperatorBehFastighet dbFast = dbSys.tblOperatorBehFastighets.FirstOrDefault(o => o.fltFastighet == (obj as tblFastighet).id && o.fltOperator == _op.id);
                            if (dbFast == null)
                                dbFast = new tblOperatorBehFastighet(); 

                            dbFast.fltOperator = _op.id;
                            dbFast.fltFastighet = (obj as tblFastighet).id;
                            // An id of 0 marks a row created just above that is not yet stored.
                            if (dbFast.id == 0)
                                dbSys.tblOperatorBehFastighets.InsertOnSubmit(dbFast);
      }
                        else
                        {
                            tblOperatorBehFastighet dbFast = dbSys.tblOperatorBehFastighets.FirstOrDefault(o => o.fltFastighet == (obj as tblFastighet).id && o.fltOperator == _op.id);
                            if (dbFast != null)
                                dbSys.tblOperatorBehFastighets.DeleteOnSubmit(dbFast);
      }
                        Data.Submit(dbSys);
                        }
                    disableForm();
          
                    // meddela fonstret att klassen räknar med en ny operator
                if (!_isAnUpdate && addRow != null)
                {
                    // Only a newly created operator is reported, with _op as the sender.
                    addRow(_op, null);
                }

            }
            }
            // Set after every click, so once a new operator has been handled the control treats it
            // as an existing one.
            _isAnUpdate = true;
        }

        /// <summary>
        /// While Op or almerix is checked, the dependent boxes are forced back on and cannot be
        /// cleared.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox)
                if (checkBox_Op.Checked || checkBox_almerix.Checked)
                    (sender as CheckBox).Checked = true;
        }

        private void checkedListBoxDelsys_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Unsubscribed while running, so the SetItemChecked calls below do not re-enter this
            // handler.
            checkedListBoxDelsys.ItemCheck -= new ItemCheckEventHandler(checkedListBoxDelsys_ItemCheck);
            if (checkedListBoxDelsys.Items.Count > 0 && e.Index != _currentIndex)
            {
                // Checking or clearing a global property applies the same state to every item.
                if (fastList[e.Index].fltGlobal)
                {
                    _currentIndex = e.Index;
                    for (int i = 0; i < checkedListBoxDelsys.Items.Count; i++)
                        checkedListBoxDelsys.SetItemChecked(i, e.NewValue == CheckState.Checked ? true : false);
                }
                else
                    checkedListBoxDelsys.SetItemChecked(e.Index, !checkedListBoxDelsys.GetItemChecked(e.Index));

                _currentIndex = -1;
            }
            checkedListBoxDelsys.ItemCheck += new ItemCheckEventHandler(checkedListBoxDelsys_ItemCheck);
        }

        /// <summary>
        /// Checking almerix grants every other permission. Unchecking it leaves them as they are.
        /// </summary>
        private void checkBox_it_CheckStateChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                checkBox_visistorAdministration.Checked = true;
                checkBox_Log.Checked = true;
                checkBox_Card.Checked = true;
                checkBox_Schema.Checked = true;
                checkBox_kortBeh.Checked = true;
                checkBox_Reader.Checked = true;
                checkBox_Op.Checked = true;
                checkBox_visistorSchedule.Checked = true;
            }
        }

        /// <summary>
        /// Checking Op also checks the permissions it implies. It cannot be cleared while almerix
        /// is checked.
        /// </summary>
        private void checkBox_Op_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_almerix.Checked)
                checkBox_Op.Checked = true;
            if (checkBox_Op.Checked)
            {
                checkBox_Log.Checked = true;
                checkBox_Card.Checked = true;
                checkBox_Schema.Checked = true;
                checkBox_kortBeh.Checked = true;
                checkBox_Reader.Checked = true;
            }
        }

        private void checkBox_newPwd_CheckedChanged(object sender, EventArgs e)
        {
            // A new operator cannot turn off the new-password option.
            if (!_isAnUpdate)
            checkBox_newPwd.Checked = true;
            textBoxPass1.Enabled = checkBox_newPwd.Checked;
            textBoxPass2.Enabled = checkBox_newPwd.Checked;
        }

        private void enableForm()
        {
            groupBox_checkboxes.Enabled = true;
            checkedListBoxDelsys.Enabled = true;
            checkBox_newPwd.Enabled = true;
            buttonClose.Visible = true;
            buttonOk.Text = "OK";
        
            // Lets the host lock other actions while this control is in edit mode.
            if (lockThisForm != null)
                lockThisForm(null, null);
    }

        private void disableForm()
        {
            textBoxUser.ReadOnly = true;
            groupBox_checkboxes.Enabled = false;
            checkedListBoxDelsys.Enabled = false;
            // Clearing this box runs checkBox_newPwd_CheckedChanged, which updates whether the
            // password boxes are enabled.
            checkBox_newPwd.Checked = false;
            checkBox_newPwd.Enabled = false;
            buttonClose.Visible = false;
            buttonOk.Text = "Redigera";
        
            if (unlockThisForm != null)
                unlockThisForm(null, null);
    }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            disableForm();
            // Reloads the stored values, discarding the edits on an existing operator.
            if (_isAnUpdate)
                SetData();
            // For an operator that was never saved, "dispose" is passed as the sender so the host
            // can tell a cancelled creation apart from a normal unlock.
            if (!_isAnUpdate && unlockThisForm != null)
                unlockThisForm("dispose", null);
        }
    }
}
