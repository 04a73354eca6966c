/*
 * Shows one person record in a panel and lets the operator add or edit it. The add constructor
 * starts from a new entity whose id is 0. The edit constructor loads the row by id in a
 * short-lived LINQ to SQL context and copies its columns into the fields. Both constructors then
 * enter edit mode through unlockForm, and the save button's text decides whether a click reopens
 * editing or writes the fields back. A save opens a fresh context, inserts or re-fetches the
 * entity, copies the fields, submits, logs and raises addRow or updateRow to the host. Card,
 * operator and delete actions go to the owning PersonForm.
 */
using System;
using System.Windows.Forms;
using ClassLibrary.db;
using TORRORO.Forms.UserInput;
using ClassLibraryClient;
using System.Linq;

namespace TORRORO
{
    /// <summary>
    /// Panel for adding or editing one tblPerson. The host listens to lockThisForm and
    /// unlockThisForm to lock or free the rest of its UI while this panel is being edited.
    /// </summary>
    public class PersonEgenskaper : UserControl
    {
        /// <summary>
        /// Raised from unlockForm when the panel enters edit mode, with a null sender.
        /// </summary>
        public event EventHandler lockThisForm;
        /// <summary>
        /// Raised with a null sender from lockForm, and with the string "dispose" as sender after a
        /// save or a cancel.
        /// </summary>
        public event EventHandler unlockThisForm;
        /// <summary>
        /// Raised after a successful edit save, with "first last" as sender rather than the entity.
        /// </summary>
        public event EventHandler updateRow;
        /// <summary>
        /// Raised after the first save of a new person, with the saved entity as sender.
        /// </summary>
        public event EventHandler addRow;

        /// <summary>
        /// In add mode this is a new entity with id 0 until it is saved. In edit mode it is first
        /// the entity from the constructor's context, then it is replaced on each save by the copy
        /// fetched in the save context.
        /// </summary>
        private tblPerson _person;
        /// <summary>
        /// False only for a panel built by the add constructor, and only until its first successful
        /// save.
        /// </summary>
        private bool _isAnUpdate;
        /// <summary>
        /// Receives the card, operator and delete requests that this panel does not handle itself.
        /// </summary>
        private PersonForm _parent;

        #region CONSTRUCTORS
        /// <summary>
        /// Constructor 
        /// used when adding
        /// </summary>
        public PersonEgenskaper(PersonForm _parent)
        {
            // Must run before anything touches the child controls, which it creates.
            InitializeComponent();
            _person = new tblPerson();
            this._parent = _parent;
            unlockForm();
        }

        /// <summary>
        /// Constructor 
        /// used when editing
        /// </summary>
        public PersonEgenskaper(int personId, PersonForm _parent)
        {
            // Controls must exist before the fill below writes to them.
            InitializeComponent();
            _isAnUpdate = true;
            this._parent = _parent;
            // The record is read in a short-lived context. The save step looks it up again by id.
            using (var dc = new LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
            {
                _person = dc.tblPersons.FirstOrDefault(row => row.id == personId);

                //fills form with info
                Text = _person.fltFNamn + " " + _person.fltENamn;
                textBox_FName.Text = _person.fltFNamn;
                textBox_SName.Text = _person.fltENamn;
                textBox_Anstnr.Text = _person.fltAnstnr;
                textBox_Avd.Text = _person.fltAvd;
                textBox_Email.Text = _person.fltEpost;
                textBox_company.Text = _person.fltFtg;
                textBox_Fritext.Text = _person.fltFritext;
                // fltPersonnr is NULL on rows older than the column; a MaskedTextBox takes no null under Mono.
                textBoxPersnnr.Text = _person.fltPersonnr ?? "";
                maskedTextBox_mobileNbr.Text = _person.fltTelNr;
            }

            unlockForm();
        }
        #endregion
        #region FORM RELATED
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The save button's text also holds the mode. "Redigera" means the fields are in view
            // mode and the click only reopens editing. "Spara" means the click saves.
            if (btn_save.Text == "Redigera")
                unlockForm();
            else
            {
                // Only the first name is required. A value made of spaces passes this check.
                if (textBox_FName.Text == "")
                    MessageBox.Show("Du måste fylla i ett namn", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                {
                    // Every save opens its own context, so the entity it changes is tracked by
                    // this dc and nothing else.
                    using (LORMETRODataContext dc = new LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                    {
                        //if new person
                        if (_person.id == 0)
                            dc.tblPersons.InsertOnSubmit(_person);
                        else
                            _person = dc.tblPersons.FirstOrDefault(row => row.id == _person.id);

                        //adding and editing of person
                        _person.fltFNamn = textBox_FName.Text;
                        _person.fltENamn = textBox_SName.Text;
                        // With the default TextMaskFormat the literal hyphen is kept, so entering
                        // 070 and 1234567 stores "070-1234567".
                        _person.fltTelNr = maskedTextBox_mobileNbr.Text;
                        _person.fltAnstnr = textBox_Anstnr.Text;
                        _person.fltAvd = textBox_Avd.Text;
                        _person.fltFtg = textBox_company.Text;
                        _person.fltEpost = textBox_Email.Text;
                        // Local time, set on every save, both for an insert and for an edit.
                        _person.fltSenastSparad = DateTime.Now;
                        _person.fltFritext = textBox_Fritext.Text;
                        // A new person is saved as not present; an edit keeps the current presence.
                        if (_person.id == 0)
                            _person.fltNarvarande = false;
                        _person.fltPersonnr = textBoxPersnnr.Text;

                        // Changes made above are written only here; they are tracked because the
                        // entity was either queued for insert or fetched through dc.
                        Data.Submit(dc);

                        // Raised with the string "dispose" as sender, inside the using block and
                        // before the log entry is written.
                        unlockThisForm("dispose", null);
                    }
                    // Log the action
                    if (_isAnUpdate)
                    {
                        // The logged name comes from the entity's fields, which now hold the
                        // form's values.
                        LogHandler.InsertOpLog((short)LogClass.PersonEdited, _person.fltFNamn + " " + _person.fltENamn);
                    }
                    else
                    {
                        LogHandler.InsertOpLog((short)LogClass.PersonAdded, _person.fltFNamn + " " + _person.fltENamn);
                    }

                    // if new else update row
                    if (!_isAnUpdate && addRow != null)
                    {
                        // Raised only after Data.Submit, so the listener receives the stored
                        // entity rather than the unsaved form values.
                        addRow(_person, null);

                        // Stays 0 unless the dialog sets its respons field, and then no card is
                        // assigned.
                        int respons = 0;
                        //Show OperatorMesageBox and control respons and take action
                        using (MessageBoxUserOperator oDlg = new MessageBoxUserOperator())
                        {
                            // A modal dialog, so the card step waits for the operator's answer.
                            // Only a response of 1 goes on to assign a card.
                            oDlg.ShowDialog();
                            // Read before the using block disposes the dialog.
                            respons = oDlg.respons;
                        }

                        //tilldela kort
                        if (respons == 1)
                            _parent.addCardToPerson();

                    }
                    else if (_isAnUpdate && updateRow != null)
                        updateRow(textBox_FName.Text + " " + textBox_SName.Text, null);
                    
                    // From here on the panel counts as an update. Later saves are logged as edits
                    // and raise updateRow instead of addRow, and the operator is not asked about a
                    // card again.
                    _isAnUpdate = true;
                    // Only the buttons are switched back to view mode. lockForm is not called, so
                    // neither lock event is raised here.
                    btn_cancel.Visible = false;
                    // The next click on this button reopens editing instead of saving.
                    btn_save.Text = "Redigera";
                }
            }
        }

        /// <summary>
        /// Puts the panel in edit mode and raises lockThisForm so the host locks its other
        /// controls. Both constructors call this, so the panel opens editable even though the
        /// designer sets the fields to read-only.
        /// </summary>
        private void unlockForm()
        {
            // The cancel button is only visible in edit mode.
            btn_cancel.Visible = true;
            btn_save.Text = "Spara";

            // Makes the textboxes read-write
            foreach (Control control in groupBox_personInformation.Controls)
                if (control is TextBox)
                    (control as TextBox).ReadOnly = false;
                else if (control is MaskedTextBox)
                    (control as MaskedTextBox).ReadOnly = false;
                
            // When called from a constructor, no handler can be attached yet, so this event is not
            // raised then.
            if (lockThisForm != null)
                lockThisForm(null, null);
        }

        /// <summary>
        /// Puts the panel in view mode and raises unlockThisForm with a null sender.
        /// </summary>
        private void lockForm()
        {
            // Hides cancel and switches the button back to the edit label, the reverse of
            // unlockForm.
            btn_cancel.Visible = false;
            btn_save.Text = "Redigera";

            // Makes the textboxes read-only
            foreach (Control control in groupBox_personInformation.Controls)
                if (control is TextBox)
                    (control as TextBox).ReadOnly = true;
                else if (control is MaskedTextBox)
                    (control as MaskedTextBox).ReadOnly = true;

            if (unlockThisForm != null)
                unlockThisForm(null, null);               
        }

        /// <summary>
        /// The host gets unlockThisForm twice: first with a null sender from lockForm, then with
        /// "dispose" as sender.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Returns the fields to read-only first and raises unlockThisForm with a null sender.
            lockForm();
            // Raised without a null check, so the host must subscribe to unlockThisForm before
            // cancel is clicked.
            unlockThisForm("dispose", null);
        }

        private void kortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parent.addCardToPerson();
        }

        private void operatörToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parent.addOperatorToPerson();
        }

        private void redigeraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Has the same effect as clicking the save button while it reads "Redigera".
            unlockForm();
        }

        private void raderaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletion is handled entirely by the owning form.
            _parent.deletePerson();
        }
        #endregion

        #region Designer code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the context menu strip, which was created with it, so disposing
            // the container releases the menu as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Disposes the child controls through the base UserControl.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_personInformation = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_mobileNbr = new System.Windows.Forms.MaskedTextBox();
            this.label_phoneNbr = new System.Windows.Forms.Label();
            this.label_eName = new System.Windows.Forms.Label();
            this.textBox_SName = new System.Windows.Forms.TextBox();
            this.textBox_FName = new System.Windows.Forms.TextBox();
            this.label_fName = new System.Windows.Forms.Label();
            this.textBox_company = new System.Windows.Forms.TextBox();
            this.label_company = new System.Windows.Forms.Label();
            this.textBox_Avd = new System.Windows.Forms.TextBox();
            this.label_section = new System.Windows.Forms.Label();
            this.textBox_Email = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label_eMail = new System.Windows.Forms.Label();
            this.textBox_Fritext = new System.Windows.Forms.TextBox();
            this.textBox_Anstnr = new System.Windows.Forms.TextBox();
            this.label_employeeNumber = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.contextMenuStrip_datagridViewInventory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.läggTillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operatörToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nycklarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redigeraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raderaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPersnnr = new System.Windows.Forms.MaskedTextBox();
            this.groupBox_personInformation.SuspendLayout();
            this.contextMenuStrip_datagridViewInventory.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_personInformation
            // 
            this.groupBox_personInformation.Controls.Add(this.textBoxPersnnr);
            this.groupBox_personInformation.Controls.Add(this.label1);
            this.groupBox_personInformation.Controls.Add(this.maskedTextBox_mobileNbr);
            this.groupBox_personInformation.Controls.Add(this.label_phoneNbr);
            this.groupBox_personInformation.Controls.Add(this.label_eName);
            this.groupBox_personInformation.Controls.Add(this.textBox_SName);
            this.groupBox_personInformation.Controls.Add(this.textBox_FName);
            this.groupBox_personInformation.Controls.Add(this.label_fName);
            this.groupBox_personInformation.Controls.Add(this.textBox_company);
            this.groupBox_personInformation.Controls.Add(this.label_company);
            this.groupBox_personInformation.Controls.Add(this.textBox_Avd);
            this.groupBox_personInformation.Controls.Add(this.label_section);
            this.groupBox_personInformation.Controls.Add(this.textBox_Email);
            this.groupBox_personInformation.Controls.Add(this.label12);
            this.groupBox_personInformation.Controls.Add(this.label_eMail);
            this.groupBox_personInformation.Controls.Add(this.textBox_Fritext);
            this.groupBox_personInformation.Controls.Add(this.textBox_Anstnr);
            this.groupBox_personInformation.Controls.Add(this.label_employeeNumber);
            this.groupBox_personInformation.Location = new System.Drawing.Point(12, 12);
            this.groupBox_personInformation.Name = "groupBox_personInformation";
            this.groupBox_personInformation.Size = new System.Drawing.Size(340, 357);
            this.groupBox_personInformation.TabIndex = 114;
            this.groupBox_personInformation.TabStop = false;
            this.groupBox_personInformation.Text = "Personuppgifter";
            // 
            // maskedTextBox_mobileNbr
            // 
            this.maskedTextBox_mobileNbr.Location = new System.Drawing.Point(177, 169);
            this.maskedTextBox_mobileNbr.Mask = "000-0000000";
            this.maskedTextBox_mobileNbr.Name = "maskedTextBox_mobileNbr";
            this.maskedTextBox_mobileNbr.ReadOnly = true;
            this.maskedTextBox_mobileNbr.Size = new System.Drawing.Size(149, 20);
            this.maskedTextBox_mobileNbr.TabIndex = 6;
            // 
            // label_phoneNbr
            // 
            this.label_phoneNbr.AutoSize = true;
            this.label_phoneNbr.Location = new System.Drawing.Point(174, 154);
            this.label_phoneNbr.Name = "label_phoneNbr";
            this.label_phoneNbr.Size = new System.Drawing.Size(80, 13);
            this.label_phoneNbr.TabIndex = 106;
            this.label_phoneNbr.Text = "Telefonnummer";
            // 
            // label_eName
            // 
            this.label_eName.AutoSize = true;
            this.label_eName.Location = new System.Drawing.Point(175, 21);
            this.label_eName.Name = "label_eName";
            this.label_eName.Size = new System.Drawing.Size(55, 13);
            this.label_eName.TabIndex = 85;
            this.label_eName.Text = "Efternamn";
            // 
            // textBox_SName
            // 
            this.textBox_SName.Location = new System.Drawing.Point(178, 37);
            this.textBox_SName.Name = "textBox_SName";
            this.textBox_SName.ReadOnly = true;
            this.textBox_SName.Size = new System.Drawing.Size(149, 20);
            this.textBox_SName.TabIndex = 2;
            // 
            // textBox_FName
            // 
            this.textBox_FName.Location = new System.Drawing.Point(10, 37);
            this.textBox_FName.Name = "textBox_FName";
            this.textBox_FName.ReadOnly = true;
            this.textBox_FName.Size = new System.Drawing.Size(149, 20);
            this.textBox_FName.TabIndex = 1;
            // 
            // label_fName
            // 
            this.label_fName.AutoSize = true;
            this.label_fName.Location = new System.Drawing.Point(7, 21);
            this.label_fName.Name = "label_fName";
            this.label_fName.Size = new System.Drawing.Size(48, 13);
            this.label_fName.TabIndex = 87;
            this.label_fName.Text = "Förnamn";
            // 
            // textBox_company
            // 
            this.textBox_company.Location = new System.Drawing.Point(9, 124);
            this.textBox_company.Name = "textBox_company";
            this.textBox_company.ReadOnly = true;
            this.textBox_company.Size = new System.Drawing.Size(149, 20);
            this.textBox_company.TabIndex = 3;
            // 
            // label_company
            // 
            this.label_company.AutoSize = true;
            this.label_company.Location = new System.Drawing.Point(6, 108);
            this.label_company.Name = "label_company";
            this.label_company.Size = new System.Drawing.Size(43, 13);
            this.label_company.TabIndex = 91;
            this.label_company.Text = "Företag";
            // 
            // textBox_Avd
            // 
            this.textBox_Avd.Location = new System.Drawing.Point(177, 124);
            this.textBox_Avd.Name = "textBox_Avd";
            this.textBox_Avd.ReadOnly = true;
            this.textBox_Avd.Size = new System.Drawing.Size(149, 20);
            this.textBox_Avd.TabIndex = 4;
            // 
            // label_section
            // 
            this.label_section.AutoSize = true;
            this.label_section.Location = new System.Drawing.Point(174, 108);
            this.label_section.Name = "label_section";
            this.label_section.Size = new System.Drawing.Size(54, 13);
            this.label_section.TabIndex = 94;
            this.label_section.Text = "Avdelning";
            // 
            // textBox_Email
            // 
            this.textBox_Email.Location = new System.Drawing.Point(9, 212);
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.ReadOnly = true;
            this.textBox_Email.Size = new System.Drawing.Size(317, 20);
            this.textBox_Email.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 240);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 105;
            this.label12.Text = "Fritext";
            // 
            // label_eMail
            // 
            this.label_eMail.AutoSize = true;
            this.label_eMail.Location = new System.Drawing.Point(6, 196);
            this.label_eMail.Name = "label_eMail";
            this.label_eMail.Size = new System.Drawing.Size(35, 13);
            this.label_eMail.TabIndex = 97;
            this.label_eMail.Text = "E-mail";
            // 
            // textBox_Fritext
            // 
            this.textBox_Fritext.Location = new System.Drawing.Point(10, 255);
            this.textBox_Fritext.Multiline = true;
            this.textBox_Fritext.Name = "textBox_Fritext";
            this.textBox_Fritext.ReadOnly = true;
            this.textBox_Fritext.Size = new System.Drawing.Size(316, 63);
            this.textBox_Fritext.TabIndex = 9;
            // 
            // textBox_Anstnr
            // 
            this.textBox_Anstnr.Location = new System.Drawing.Point(10, 169);
            this.textBox_Anstnr.MaxLength = 50;
            this.textBox_Anstnr.Name = "textBox_Anstnr";
            this.textBox_Anstnr.ReadOnly = true;
            this.textBox_Anstnr.Size = new System.Drawing.Size(97, 20);
            this.textBox_Anstnr.TabIndex = 5;
            // 
            // label_employeeNumber
            // 
            this.label_employeeNumber.AutoSize = true;
            this.label_employeeNumber.Location = new System.Drawing.Point(7, 154);
            this.label_employeeNumber.Name = "label_employeeNumber";
            this.label_employeeNumber.Size = new System.Drawing.Size(100, 13);
            this.label_employeeNumber.TabIndex = 99;
            this.label_employeeNumber.Text = "Anställningsnummer";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(196, 375);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 10;
            this.btn_save.Text = "Redigera";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(277, 375);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 11;
            this.btn_cancel.Text = "Avbryt";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Visible = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // contextMenuStrip_datagridViewInventory
            // 
            this.contextMenuStrip_datagridViewInventory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.läggTillToolStripMenuItem,
            this.redigeraToolStripMenuItem,
            this.raderaToolStripMenuItem});
            this.contextMenuStrip_datagridViewInventory.Name = "contextMenuStrip_datagridViewInventory";
            this.contextMenuStrip_datagridViewInventory.Size = new System.Drawing.Size(121, 70);
            // 
            // läggTillToolStripMenuItem
            // 
            this.läggTillToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kortToolStripMenuItem,
            this.operatörToolStripMenuItem,
            this.nycklarToolStripMenuItem});
            this.läggTillToolStripMenuItem.Name = "läggTillToolStripMenuItem";
            this.läggTillToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.läggTillToolStripMenuItem.Text = "Lägg till";
            // 
            // kortToolStripMenuItem
            // 
            this.kortToolStripMenuItem.Name = "kortToolStripMenuItem";
            this.kortToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.kortToolStripMenuItem.Text = "Kort";
            this.kortToolStripMenuItem.Click += new System.EventHandler(this.kortToolStripMenuItem_Click);
            // 
            // operatörToolStripMenuItem
            // 
            this.operatörToolStripMenuItem.Name = "operatörToolStripMenuItem";
            this.operatörToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.operatörToolStripMenuItem.Text = "Operatör";
            this.operatörToolStripMenuItem.Click += new System.EventHandler(this.operatörToolStripMenuItem_Click);
            // 
            // nycklarToolStripMenuItem
            // 
            this.nycklarToolStripMenuItem.Name = "nycklarToolStripMenuItem";
            this.nycklarToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.nycklarToolStripMenuItem.Text = "Nycklar";
            // 
            // redigeraToolStripMenuItem
            // 
            this.redigeraToolStripMenuItem.Name = "redigeraToolStripMenuItem";
            this.redigeraToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.redigeraToolStripMenuItem.Text = "Redigera";
            this.redigeraToolStripMenuItem.Click += new System.EventHandler(this.redigeraToolStripMenuItem_Click);
            // 
            // raderaToolStripMenuItem
            // 
            this.raderaToolStripMenuItem.Name = "raderaToolStripMenuItem";
            this.raderaToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.raderaToolStripMenuItem.Text = "Radera";
            this.raderaToolStripMenuItem.Click += new System.EventHandler(this.raderaToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Personnummer";
            // 
            // textBoxPersnnr
            // 
            this.textBoxPersnnr.Location = new System.Drawing.Point(10, 80);
            this.textBoxPersnnr.Mask = "######-####";
            this.textBoxPersnnr.Name = "textBoxPersnnr";
            this.textBoxPersnnr.Size = new System.Drawing.Size(100, 20);
            this.textBoxPersnnr.TabIndex = 109;
            // 
            // PersonEgenskaper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_personInformation);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.ContextMenuStrip = this.contextMenuStrip_datagridViewInventory;
            this.Name = "PersonEgenskaper";
            this.Size = new System.Drawing.Size(368, 404);
            this.groupBox_personInformation.ResumeLayout(false);
            this.groupBox_personInformation.PerformLayout();
            this.contextMenuStrip_datagridViewInventory.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// lockForm and unlockForm walk only the direct children of this group, so the save and
        /// cancel buttons outside it keep their state.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_personInformation;
        private System.Windows.Forms.Label label_eName;
        private System.Windows.Forms.TextBox textBox_SName;
        private System.Windows.Forms.TextBox textBox_FName;
        private System.Windows.Forms.Label label_fName;
        private System.Windows.Forms.TextBox textBox_company;
        private System.Windows.Forms.Label label_company;
        private System.Windows.Forms.TextBox textBox_Avd;
        private System.Windows.Forms.Label label_section;
        private System.Windows.Forms.TextBox textBox_Email;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_eMail;
        private System.Windows.Forms.TextBox textBox_Fritext;
        private System.Windows.Forms.TextBox textBox_Anstnr;
        private System.Windows.Forms.Label label_employeeNumber;
        /// <summary>
        /// Its Text doubles as the mode flag: "Redigera" for view mode and "Spara" for edit mode.
        /// </summary>
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
        /// <summary>
        /// Set as this control's ContextMenuStrip, so a right click anywhere on the panel opens it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_datagridViewInventory;
        private System.Windows.Forms.ToolStripMenuItem läggTillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operatörToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nycklarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redigeraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raderaToolStripMenuItem;
        private System.Windows.Forms.Label label_phoneNbr;
        /// <summary>
        /// Mask "000-0000000" takes three digits, a fixed hyphen and seven digits.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_mobileNbr;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Unlike the other fields, the designer does not set it read-only, but lockForm and
        /// unlockForm toggle it like the rest.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox textBoxPersnnr;
        #endregion
    }
}
