/*
 * Lists the units (tblCE rows) of the operator's current estate in a grid and sends the operator
 * on to add, configure, view live or delete them. Retrieve binds a string projection of tblCEs to
 * the grid. The handlers read the unit id, and where needed the type code, back from hidden cells,
 * reload the row by id and open ExpandingList, LiveCentralForm or CallerPropForm depending on the
 * type code. Dialogs raise DataRefreshed, which moves onto the UI thread and calls Retrieve again.
 * Which buttons are enabled depends on bit 1 of the operator's SecLev and on the type of the
 * selected row. A deletion commits the dependent rows in one submit and the unit row in a second.
 */
#undef DebugUDP

using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Linq;

namespace TORRORO
{
	/// <summary>
	/// Apart from the type 20 dialler, new units and edits of existing ones go through
	/// ExpandingList. Live views open as siblings under this form's MDI parent.
	/// </summary>
	public class CentralForm : Form
	{
		#region Innehall

		#region Systemkod

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private Button button_New;
        private Button buttonConfig;
        private Button buttonSearch;
        private TextBox textBoxPlace;
        private Label label2;
        private TextBox textBoxNr;
        private Label label1;
        private Button button_close;
        private Button buttonShow;
        private DataGridView dataGridView_Centrals;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem lormeTro3000ToolStripMenuItem;
        private ToolStripMenuItem lormeTro2000ToolStripMenuItem;
        private ToolStripMenuItem keycardToolStripMenuItem;
        private ToolStripMenuItem uppringareToolStripMenuItem;
        /// <summary>
        /// column_id and column_type are hidden. They exist so that handlers can read the unit's id
        /// and type code from the selected row. Their DataPropertyName values must match the
        /// property names of the anonymous type built in Retrieve.
        /// </summary>
        private DataGridViewTextBoxColumn column_id;
        private DataGridViewTextBoxColumn column_type;
        private DataGridViewTextBoxColumn column_nbr;
        private DataGridViewTextBoxColumn column_name;
        private DataGridViewTextBoxColumn column_typeName;
        private DataGridViewTextBoxColumn column_ip;
        private Button button_erase;
		
		#endregion

		#endregion Innehall

		#region Konstruktorer

		public CentralForm()
		{
			InitializeComponent();
            // Adding units requires bit 1 of the operator's SecLev. Otherwise the button keeps the
            // Enabled = false set by the designer.
            if ((ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev & 1) != 0)
            {
                button_New.Enabled = true;
            }
            // This must be set before the first Retrieve, so that only the designer columns bound
            // by DataPropertyName are shown.
            dataGridView_Centrals.AutoGenerateColumns = false;

			// Retrieve reads CurrentUser.CurrentEstate without a null check. Because the query
			// runs inside a try, a missing estate shows up as an error box rather than an
			// exception from the constructor.
			Retrieve();

		}

		#endregion

		#region Data

        /// <summary>
        /// Opens a new data context on every call, so each refresh reflects the database as it is
        /// now. Any exception from the query is shown in a message box titled Fel rather than
        /// thrown to the caller.
        /// </summary>
        void Retrieve()
        {
            try
            {
                using (var entities = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    // A global estate lists every unit. Any other estate lists only units whose
                    // fltFastighet matches its Id.
                    if (ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal)
                    {
                        // GetTypeName is a local method, so it can only run in the final
                        // projection. That projection is evaluated in memory. Every value is
                        // turned into a string, and the click handlers parse the id and type back
                        // from the cell text.
                        dataGridView_Centrals.DataSource = entities.tblCEs.Select(c => new { id = c.id.ToString(), c.fltTyp, fltTypNamn = GetTypeName(c.fltTyp), fltNr = c.fltNr.ToString(), fltNamn = c.fltNamn.ToString(), fltIp = c.fltIp.ToString() });
                    }
                    else
                    {
                        // The estate Id is read when the query is built and sent as a parameter.
                        // The Where filter therefore runs in SQL, while the projection that calls
                        // GetTypeName runs on the returned rows.
                        dataGridView_Centrals.DataSource = entities.tblCEs.Where(c => c.fltFastighet == ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id).Select(c => new { id = c.id.ToString(), c.fltTyp, fltTypNamn = GetTypeName(c.fltTyp), fltNr = c.fltNr.ToString(), fltNamn = c.fltNamn.ToString(), fltIp = c.fltIp.ToString() });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel");
            }

        }

        /// <summary>
        /// Maps a type code to the label shown in the Typ column. Example: 3 gives "3000", and 20
        /// gives "Uppringare". Codes with no case give an empty string.
        /// </summary>
        private String GetTypeName(Int32 type)
        {
            string name = "";
            switch (type)
            {
                case 1:
                    name = "CI4";
                    break;
                case 2:
                    name = "2000";
                    break;
                case 3:
                    name = "3000";
                    break;
                case 4:
                    name = "Annan";
                    break;
                // Code 20 marks a dialler. This form creates diallers through CallerPropForm, not
                // ExpandingList.
                case 20:
                    name = "Uppringare";
                    break;
            }
            return name;
        }


		#endregion

		#region Events

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			// Reloads the grid with the same estate filter that the constructor used.
			Retrieve();
		}

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // The menu opens 70 pixels above the button, which lets it appear over the
            // bottom-anchored button rather than below the form edge.
            contextMenuStrip.Show(this, new Point(button_New.Location.X, button_New.Location.Y - 70));
        }

		private void buttonConfig_Click(object sender, EventArgs e)
		{
            if (dataGridView_Centrals.RowCount > 0 && dataGridView_Centrals.SelectedRows.Count > 0)
			{
                // Byte.Parse throws for a type code above 255. Opening from this button always
                // starts the non-live path.
                OpenConfiguration(Int32.Parse(dataGridView_Centrals.SelectedRows[0].Cells["column_id"].Value.ToString()), Byte.Parse(dataGridView_Centrals.SelectedRows[0].Cells["column_type"].Value.ToString()), false);
			}
		}

		private void buttonShow_Click(object sender, EventArgs e)
		{
			if (dataGridView_Centrals.SelectedRows.Count > 0)
			{
                // Finns det redan ett öppet live-fönster? Isf körs focus-event på detta
                for (int i = 0; i < this.MdiChildren.Length; i++)
                {
                    // Unlike the live branch of OpenConfiguration, this check does not compare
                    // unit ids, so the first LiveCentralForm found is focused whichever unit it
                    // shows.
                    if (MdiChildren[i] is LiveCentralForm)
                    {
                        MdiChildren[i].Focus();
                        return;
                    }
                }


				using (var entities = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
				{
                    // Int32.Parse does not depend on the row, so LINQ to SQL evaluates it before
                    // the query is sent. A non-numeric cell throws here, before any database
                    // access.
                    ClassLibrary.db.tblCE central = entities.tblCEs.FirstOrDefault(row => row.id == Int32.Parse(dataGridView_Centrals.SelectedRows[0].Cells["column_id"].Value.ToString()));
                    if (central != null)
                    {
                        LiveCentralForm vForm = new LiveCentralForm(central);
                        // The live view gets this form's MDI parent, so it opens beside
                        // CentralForm rather than inside it.
                        vForm.MdiParent = this.MdiParent;
                        vForm.Show();
                    }
                    else
                    {
                        MessageBox.Show(this, "Centralen som du valde kunde inte hittas i databasen", "Fel!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The refresh removes the row that no longer exists in the database.
                        Retrieve();
                    }
					
				}
			}
		}

		private void dataGridViewCentrals_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
            // e.RowIndex is -1 for a double-click on the column header, and this check ignores
            // that case.
            if (e.RowIndex >= 0 && dataGridView_Centrals.Rows.Count > 0 && dataGridView_Centrals.SelectedRows.Count > 0)
			{
                // A double-click passes live = true, so types 2 and 3 open the live view instead
                // of the configuration list.
                OpenConfiguration(Int32.Parse(dataGridView_Centrals.Rows[e.RowIndex].Cells["column_id"].Value.ToString()), Byte.Parse(dataGridView_Centrals.Rows[e.RowIndex].Cells["column_type"].Value.ToString()), true);
			}
		}

		/// <summary>
		/// Opens the unit by its type code: 1 always opens the configuration list, 2 and 3 open
		/// either the live view or the configuration list depending on live, 4 only shows a
		/// message, and 20 opens the caller dialog. Any other code does nothing. The unit is
		/// reloaded by id first, so a row deleted elsewhere gives an error message and a refreshed
		/// list instead.
		/// </summary>
		private void OpenConfiguration(Int32 index, byte typ, Boolean live)
		{
			using (var entities = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
			{
                ClassLibrary.db.tblCE central = entities.tblCEs.FirstOrDefault(row => row.id == index);
                if (central != null)
				{
					// For a type 1 unit the live flag is ignored. The handler is attached before
					// ShowDialog, so saves made while the dialog is open already refresh the grid
					// behind it.
					if (typ == 1)
					{
                        ExpandingList eForm = new ExpandingList(central, typ);
                        eForm.DataRefreshed += DataRefreshed;

                        eForm.ShowDialog();
					}
					else if (typ == 2 || typ == 3)
					{
						// The live path dereferences this.MdiParent, so CentralForm has to be
						// shown as an MDI child for a double-click on a type 2 or 3 unit to work.
						if (live)
						{
							// Finns det redan ett öppet live-fönster? Isf körs focus-event på detta
							for (int i = 0; i < this.MdiParent.MdiChildren.Length; i++)
							{
                                // Matching on Central.id means the same unit is only focused,
                                // while a different unit gets its own live window.
                                if (this.MdiParent.MdiChildren[i] is LiveCentralForm && (this.MdiParent.MdiChildren[i] as LiveCentralForm).Central.id == index)
								{
									this.MdiParent.MdiChildren[i].Focus();
									return;
								}
							}

                            LiveCentralForm vForm = new LiveCentralForm(central);
							vForm.MdiParent = this.MdiParent;
							vForm.Show();
						}
						else
						{
                            ExpandingList eForm = new ExpandingList(central, typ);
                            eForm.DataRefreshed += DataRefreshed;

                            eForm.ShowDialog();

						}
					}
					else if (typ == 4)
					{
						// Type 4 has no editor, so the operator only gets this notice and nothing
						// is opened.
						MessageBox.Show(this, "Du kan inte redigera en CE som är av typen \"Annan\"");
					}
					else if (typ == 20)
					{
                        // No unit and no refresh handler are passed here, so the grid is not
                        // reloaded after this dialog closes.
                        CallerPropForm callForm = new CallerPropForm();
						callForm.ShowDialog();
					}
				}
				else
				{
                    MessageBox.Show(this, "Centralen som du valde kunde inte hittas i databasen", "Fel!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Retrieve();
				}
			}

		}

		/// <summary>
		/// Dialogs may raise this from another thread. Retrieve rebinds the grid, so the call is
		/// moved onto the UI thread first.
		/// </summary>
		private void DataRefreshed(object sender, EventArgs e)
		{
			if (this.InvokeRequired)
			{
				EventHandler evtHandler = DataRefreshed;
				// Invoke blocks the raising thread until the handler has run again on the UI
				// thread. That second run sees InvokeRequired as false and goes on to Retrieve.
				this.Invoke(evtHandler, sender, e);
				return;
			}

			Retrieve();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void dataGridViewCentrals_SelectionChanged(object sender, EventArgs e)
		{
			if (dataGridView_Centrals.SelectedRows.Count > 0)
			{
                // Type 1 units have no live view, so the live button is disabled for them.
                if ("1".Equals(Convert.ToString(dataGridView_Centrals.SelectedRows[0].Cells["column_type"].Value)))
				{
					buttonShow.Enabled = false;
				}
				else
				{
					buttonShow.Enabled = true;
				}
				buttonConfig.Enabled = true;
                // Removing units takes the same right as adding them.
                button_erase.Enabled = (ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev & 1) != 0;
            }
			else
			{
				buttonConfig.Enabled = false;
                button_erase.Enabled = false;
            }
		}

        private void lormeTro3000ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The byte passed in is the type code of the unit to create, and it matches the codes
            // used by GetTypeName.
            ExpandingList eForm = new ExpandingList((byte)3);
            eForm.DataRefreshed += DataRefreshed;

            eForm.ShowDialog();
        }

        private void lormeTro2000ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExpandingList eForm = new ExpandingList((byte)2);
            eForm.DataRefreshed += DataRefreshed;

            eForm.ShowDialog();
        }

        private void keycardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Type 1 is the unit shown as CI4 in the Typ column.
            ExpandingList eForm = new ExpandingList((byte)1);
            eForm.DataRefreshed += DataRefreshed;

            eForm.ShowDialog();
        }

        private void dataGridViewCentrals_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void uppringareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CallerPropForm callForm = new CallerPropForm();
            callForm.ShowDialog();
            // Retrieve runs after the modal dialog closes, so a dialler created in it appears in
            // the list.
            Retrieve();
        }

        private void button_erase_Click(object sender, EventArgs e)
        {
            // The default button is No (Button2), so pressing Enter cancels the deletion.
            // SelectedRows[0] is read without a count check. It relies on SelectionChanged
            // enabling this button only while a row is selected.
            DialogResult result = MessageBox.Show(this, "Är du säker på att du vill radera " +  dataGridView_Centrals.SelectedRows[0].Cells["column_name"].Value + "?" + "\nAlla inställningar och enheter kopplade till centralen kommer tas bort!", "Bekräfta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                using (var entities = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    // Both the prompt text and the id come from the first selected row. The grid
                    // has MultiSelect turned off, so this is the only selected row.
                    ClassLibrary.db.tblCE central = entities.tblCEs.FirstOrDefault(c => c.id == Int32.Parse(dataGridView_Centrals.SelectedRows[0].Cells["column_id"].Value.ToString()));
                    if (central != null)
                    {
                        // Dependent rows are removed before the unit itself. The card, template
                        // and passcode permissions are tied to readers rather than to the unit, so
                        // they are collected once per reader.
                        ClassLibrary.db.tblLasare[] readerArray = entities.tblLasares.Where(i => i.fltCE == central.id).ToArray();
                        foreach (var reader in readerArray)
                        {
                            // ToArray loads the matching rows so that this context tracks them,
                            // which DeleteAllOnSubmit needs before it can queue them.
                            entities.tblMallBehs.DeleteAllOnSubmit(entities.tblMallBehs.Where(i => i.fltLasare == reader.id).ToArray());
                            entities.tblKortBehs.DeleteAllOnSubmit(entities.tblKortBehs.Where(i => i.fltLasare == reader.id).ToArray());
                            entities.tblPasserkodBehs.DeleteAllOnSubmit(entities.tblPasserkodBehs.Where(i => i.fltLasare == reader.id).ToArray());
                        }

                        // Next come the rows tied to the unit directly through fltCE.
                        entities.tblUtdatas.DeleteAllOnSubmit(entities.tblUtdatas.Where(i => i.fltCE == central.id).ToArray());
                        entities.tblUtdataFels.DeleteAllOnSubmit(entities.tblUtdataFels.Where(i => i.fltCE == central.id).ToArray());
                        entities.tblUtgangs.DeleteAllOnSubmit(entities.tblUtgangs.Where(i => i.fltCE == central.id).ToArray());
                        entities.tblVUtgangs.DeleteAllOnSubmit(entities.tblVUtgangs.Where(i => i.fltCE == central.id).ToArray());
                        entities.tblSektions.DeleteAllOnSubmit(entities.tblSektions.Where(i => i.fltCE == central.id).ToArray());
                        entities.tblZons.DeleteAllOnSubmit(entities.tblZons.Where(i => i.fltCE == central.id).ToArray());
                        // Maps hang off each UC, so they are queued before the UCs that own them.
                        foreach (var uc in entities.tblUCs.Where(i => i.fltCE == central.id))
                        {
                            entities.tblMaps.DeleteAllOnSubmit(entities.tblMaps.Where(i => i.fltUC == uc.id).ToArray());
                        }
                        entities.tblUCs.DeleteAllOnSubmit(entities.tblUCs.Where(i => i.fltCE == central.id).ToArray());
                        // A dialler's numbers and codes likewise go before the dialler.
                        foreach (var caller in entities.tblUppringares.Where(i => i.fltCE == central.id))
                        {
                            // The numbers and codes are found through each dialler's id, so they
                            // are queued while their dialler row still exists in the database.
                            entities.tblUppringarNrs.DeleteAllOnSubmit(entities.tblUppringarNrs.Where(i => i.fltUppringare == caller.id).ToArray());
                            entities.tblUppringarKods.DeleteAllOnSubmit(entities.tblUppringarKods.Where(i => i.fltUppringare == caller.id).ToArray());
                        }
                        entities.tblUppringares.DeleteAllOnSubmit(entities.tblUppringares.Where(i => i.fltCE == central.id).ToArray());

                        // The dependents are committed in their own submit. Only after that is the
                        // unit row deleted, so it is never removed while rows still point at it.
                        Data.Submit(entities);

                        // The unit was loaded by this same context above, so it is tracked and can
                        // be queued for deletion here.
                        entities.tblCEs.DeleteOnSubmit(central);
                        Data.Submit(entities);
                    }
                }
                // The list is reloaded even when the unit was already gone, so a stale row
                // disappears.
                Retrieve();
            }

        }

		#endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // components owns the context menu, so disposing it here frees the menu together
                // with the form.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CentralForm));
            this.button_New = new System.Windows.Forms.Button();
            this.buttonConfig = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.textBoxPlace = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxNr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_close = new System.Windows.Forms.Button();
            this.buttonShow = new System.Windows.Forms.Button();
            this.dataGridView_Centrals = new System.Windows.Forms.DataGridView();
            this.column_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_nbr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_typeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uppringareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lormeTro3000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lormeTro2000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keycardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_erase = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Centrals)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_New
            // 
            this.button_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_New.Enabled = false;
            this.button_New.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_New.Location = new System.Drawing.Point(12, 424);
            this.button_New.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(60, 22);
            this.button_New.TabIndex = 5;
            this.button_New.Text = "Lägg till";
            this.button_New.UseVisualStyleBackColor = false;
            this.button_New.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonConfig
            // 
            this.buttonConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfig.Location = new System.Drawing.Point(171, 424);
            this.buttonConfig.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonConfig.Name = "buttonConfig";
            this.buttonConfig.Size = new System.Drawing.Size(83, 22);
            this.buttonConfig.TabIndex = 6;
            this.buttonConfig.Text = "Konfigurera";
            this.buttonConfig.UseVisualStyleBackColor = false;
            this.buttonConfig.Click += new System.EventHandler(this.buttonConfig_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Enabled = false;
            this.buttonSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSearch.Location = new System.Drawing.Point(217, 12);
            this.buttonSearch.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.buttonSearch.MaximumSize = new System.Drawing.Size(70, 22);
            this.buttonSearch.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(70, 22);
            this.buttonSearch.TabIndex = 3;
            this.buttonSearch.Text = "Sök";
            this.buttonSearch.UseVisualStyleBackColor = false;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // textBoxPlace
            // 
            this.textBoxPlace.Location = new System.Drawing.Point(82, 38);
            this.textBoxPlace.Name = "textBoxPlace";
            this.textBoxPlace.Size = new System.Drawing.Size(127, 20);
            this.textBoxPlace.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Placering";
            // 
            // textBoxNr
            // 
            this.textBoxNr.Location = new System.Drawing.Point(82, 12);
            this.textBoxNr.Name = "textBoxNr";
            this.textBoxNr.Size = new System.Drawing.Size(127, 20);
            this.textBoxNr.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nummer";
            // 
            // button_close
            // 
            this.button_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_close.Location = new System.Drawing.Point(399, 424);
            this.button_close.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(70, 22);
            this.button_close.TabIndex = 8;
            this.button_close.Text = "Stäng";
            this.button_close.UseVisualStyleBackColor = false;
            this.button_close.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonShow
            // 
            this.buttonShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShow.Location = new System.Drawing.Point(264, 424);
            this.buttonShow.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Size = new System.Drawing.Size(125, 22);
            this.buttonShow.TabIndex = 7;
            this.buttonShow.Text = "Visa live";
            this.buttonShow.UseVisualStyleBackColor = false;
            this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
            // 
            // dataGridView_Centrals
            // 
            this.dataGridView_Centrals.AllowUserToAddRows = false;
            this.dataGridView_Centrals.AllowUserToDeleteRows = false;
            this.dataGridView_Centrals.AllowUserToResizeRows = false;
            this.dataGridView_Centrals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Centrals.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Centrals.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Centrals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Centrals.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_id,
            this.column_type,
            this.column_nbr,
            this.column_name,
            this.column_typeName,
            this.column_ip});
            this.dataGridView_Centrals.Location = new System.Drawing.Point(12, 97);
            this.dataGridView_Centrals.MultiSelect = false;
            this.dataGridView_Centrals.Name = "dataGridView_Centrals";
            this.dataGridView_Centrals.ReadOnly = true;
            this.dataGridView_Centrals.RowHeadersVisible = false;
            this.dataGridView_Centrals.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Centrals.Size = new System.Drawing.Size(457, 309);
            this.dataGridView_Centrals.StandardTab = true;
            this.dataGridView_Centrals.TabIndex = 4;
            this.dataGridView_Centrals.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCentrals_CellDoubleClick);
            this.dataGridView_Centrals.SelectionChanged += new System.EventHandler(this.dataGridViewCentrals_SelectionChanged);
            this.dataGridView_Centrals.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewCentrals_MouseClick);
            // 
            // column_id
            // 
            this.column_id.DataPropertyName = "id";
            this.column_id.HeaderText = "id";
            this.column_id.Name = "column_id";
            this.column_id.ReadOnly = true;
            this.column_id.Visible = false;
            // 
            // column_type
            // 
            this.column_type.DataPropertyName = "fltTyp";
            this.column_type.HeaderText = "fltTyp";
            this.column_type.Name = "column_type";
            this.column_type.ReadOnly = true;
            this.column_type.Visible = false;
            // 
            // column_nbr
            // 
            this.column_nbr.DataPropertyName = "fltNr";
            this.column_nbr.HeaderText = "Nr";
            this.column_nbr.Name = "column_nbr";
            this.column_nbr.ReadOnly = true;
            // 
            // column_name
            // 
            this.column_name.DataPropertyName = "fltNamn";
            this.column_name.HeaderText = "Namn";
            this.column_name.Name = "column_name";
            this.column_name.ReadOnly = true;
            // 
            // column_typeName
            // 
            this.column_typeName.DataPropertyName = "fltTypNamn";
            this.column_typeName.HeaderText = "Typ";
            this.column_typeName.Name = "column_typeName";
            this.column_typeName.ReadOnly = true;
            // 
            // column_ip
            // 
            this.column_ip.DataPropertyName = "fltIp";
            this.column_ip.HeaderText = "IP";
            this.column_ip.Name = "column_ip";
            this.column_ip.ReadOnly = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uppringareToolStripMenuItem,
            this.lormeTro3000ToolStripMenuItem,
            this.lormeTro2000ToolStripMenuItem,
            this.keycardToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(134, 92);
            // 
            // uppringareToolStripMenuItem
            // 
            this.uppringareToolStripMenuItem.Name = "uppringareToolStripMenuItem";
            this.uppringareToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.uppringareToolStripMenuItem.Text = "Uppringare";
            this.uppringareToolStripMenuItem.Click += new System.EventHandler(this.uppringareToolStripMenuItem_Click);
            // 
            // lormeTro3000ToolStripMenuItem
            // 
            this.lormeTro3000ToolStripMenuItem.Name = "lormeTro3000ToolStripMenuItem";
            this.lormeTro3000ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.lormeTro3000ToolStripMenuItem.Text = "LORMETRO 3000";
            this.lormeTro3000ToolStripMenuItem.Click += new System.EventHandler(this.lormeTro3000ToolStripMenuItem_Click);
            // 
            // lormeTro2000ToolStripMenuItem
            // 
            this.lormeTro2000ToolStripMenuItem.Name = "lormeTro2000ToolStripMenuItem";
            this.lormeTro2000ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.lormeTro2000ToolStripMenuItem.Text = "LORMETRO 2000";
            this.lormeTro2000ToolStripMenuItem.Click += new System.EventHandler(this.lormeTro2000ToolStripMenuItem_Click);
            // 
            // keycardToolStripMenuItem
            // 
            this.keycardToolStripMenuItem.Name = "keycardToolStripMenuItem";
            this.keycardToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.keycardToolStripMenuItem.Text = "CI4";
            this.keycardToolStripMenuItem.Click += new System.EventHandler(this.keycardToolStripMenuItem_Click);
            // 
            // button_erase
            // 
            this.button_erase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_erase.Enabled = false;
            this.button_erase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_erase.Location = new System.Drawing.Point(82, 424);
            this.button_erase.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.button_erase.Name = "button_erase";
            this.button_erase.Size = new System.Drawing.Size(60, 22);
            this.button_erase.TabIndex = 9;
            this.button_erase.Text = "Radera";
            this.button_erase.UseVisualStyleBackColor = false;
            this.button_erase.Click += new System.EventHandler(this.button_erase_Click);
            // 
            // CentralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(481, 458);
            this.Controls.Add(this.button_erase);
            this.Controls.Add(this.button_New);
            this.Controls.Add(this.buttonConfig);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textBoxPlace);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxNr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.buttonShow);
            this.Controls.Add(this.dataGridView_Centrals);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CentralForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Centraler";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Centrals)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
