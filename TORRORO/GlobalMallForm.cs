/*
 * Lists the templates (tblGlobalMall rows) of the current user's estate in a read-only grid.
 * Adding, editing and pasting open GlobalMallPropForm modally and subscribe to its DataRefreshed
 * event, which reloads the grid through Retrieve. Deleting removes the template's link rows, then
 * the template, then sends the affected cards again. Copy keeps only the selected template's id in
 * hasCopy and copyIndex, and paste hands that id back to GlobalMallPropForm. Each database step
 * opens its own short-lived LORMETRODataContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
	public class GlobalMallForm : Form
	{
		private IContainer components;

		private Button buttonClose;

		private Button buttonDelete;

		private Button buttonNew;

		private DataGridView dataGridViewMallar;

		/// <summary>
		/// Hidden strip set as MainMenuStrip; its one item carries the Delete shortcut key, so
		/// pressing Delete runs buttonDelete_Click although the strip is not visible.
		/// </summary>
		private MenuStrip deleteHandle_menuStrip1;

		private ToolStripMenuItem raderaToolStripMenuItem;

		private ContextMenuStrip rightClickMenuStrip1;

		private ToolStripMenuItem läggTillToolStripMenuItem;

		private ToolStripMenuItem redigeraToolStripMenuItem;

		private ToolStripMenuItem taBortToolStripMenuItem;

		private ToolStripMenuItem visaBehörigaPersonerToolStripMenuItem;

		private ToolStripMenuItem visaMallensBehörighetToolStripMenuItem;

		private ToolStripMenuItem kopieraMallToolStripMenuItem;

		private ToolStripMenuItem klistraInMallToolStripMenuItem;

		/// <summary>
		/// Hidden column; Delete and Edit read the template id from it by this Name.
		/// </summary>
		private DataGridViewTextBoxColumn globalMallId;

		/// <summary>
		/// Named fltBeskrivning but bound to fltNamn, so the delete confirmation, which reads this
		/// cell by name, shows the template's name.
		/// </summary>
		private DataGridViewTextBoxColumn fltBeskrivning;

		/// <summary>
		/// Bound to the entity's fltBeskrivning property despite its Name.
		/// </summary>
		private DataGridViewTextBoxColumn fltFritext;

		public GlobalMallForm()
		{
			this.InitializeComponent();
			// Turned off before the first Retrieve so the grid shows only the designer columns and
			// not every property of tblGlobalMall.
			this.dataGridViewMallar.AutoGenerateColumns = false;
			this.Retrieve();
		}

		/// <summary>
		/// Runs at construction and after every save or delete; each rebind raises
		/// DataBindingComplete, which resets the Delete button.
		/// </summary>
		private void Retrieve()
		{
			try
			{
				using (LORMETRODataContext dataContext = new LORMETRODataContext(Settings.Instance.SqlSys))
				{
					// The query is bound while the data context is still open, because the grid
					// reads the rows when DataSource is assigned; moving this assignment outside
					// the using block would bind a query on a disposed context. Only templates for
					// the current user's estate are listed, ordered by id.
					this.dataGridViewMallar.DataSource = dataContext.tblGlobalMalls.Where((tblGlobalMall m) => m.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id).OrderBy((tblGlobalMall m) => m.globalMallId);
				}
			}
			catch (Exception ex)
			{
				// On failure the grid keeps whatever it showed before.
				MessageBox.Show(ex.Message, "Fel");
			}
		}

		/// <summary>
		/// Exceptions are not caught here; buttonDelete_Click catches them and shows the message.
		/// </summary>
		private void Delete()
		{
			if (this.dataGridViewMallar.SelectedRows.Count > 0)
			{
				// The cell value is turned into text and parsed, e.g. value 7 becomes "7" and then
				// 7.
				int index = int.Parse(this.dataGridViewMallar.SelectedRows[0].Cells["globalMallId"].Value.ToString());
				using (LORMETRODataContext dataContext = new LORMETRODataContext(Settings.Instance.SqlSys))
				{
					// Null when the row is already gone from the database; then nothing is
					// deleted, but the grid is still reloaded.
					tblGlobalMall mall = dataContext.tblGlobalMalls.FirstOrDefault((tblGlobalMall m) => m.globalMallId == index);
					if (mall != null)
					{
						// The cards and the estates of the linked templates are read before the links go, so
						// the cards can be sent again without this template's access.
						Action sendCards = GlobalMallPropForm.CardSender(dataContext, index);
						dataContext.tblGlobalMallBehs.DeleteAllOnSubmit(dataContext.tblGlobalMallBehs.Where((tblGlobalMallBeh b) => b.globalMallId == index).ToArray());
						dataContext.tblKortTillhorGlobalMalls.DeleteAllOnSubmit(dataContext.tblKortTillhorGlobalMalls.Where((tblKortTillhorGlobalMall k) => k.globalMallId == index).ToArray());
						// The link rows are submitted in their own batch, so if this submit
						// throws, the template row is left in place.
						Data.Submit(dataContext);
						dataContext.tblGlobalMalls.DeleteOnSubmit(mall);
						Data.Submit(dataContext);
						// Runs only after both submits succeed.
						sendCards();
					}
				}
				this.Retrieve();
			}
		}

		/// <summary>
		/// Also the handler of the Lägg till menu item; the parameterless constructor is used for a
		/// new template.
		/// </summary>
		private void buttonNew_Click(object sender, EventArgs e)
		{
			GlobalMallPropForm globalMallPropForm = new GlobalMallPropForm();
			// Subscribed before ShowDialog so a refresh raised while the dialog is open reaches
			// this grid.
			globalMallPropForm.DataRefreshed += new EventHandler(this.DataRefreshed);
			globalMallPropForm.ShowDialog();
		}

		/// <summary>
		/// Shared by the Delete button, the Ta bort menu item and the hidden Delete-key item.
		/// </summary>
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			// The short-circuit means the question is asked only when a row is selected.
			if (this.dataGridViewMallar.SelectedRows.Count > 0 && MessageBox.Show("Vill du verkligen ta bort " + this.dataGridViewMallar.SelectedRows[0].Cells["fltBeskrivning"].Value + "?", "Bekräfta borttagning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					this.Delete();
				}
				catch (Exception ex)
				{
					// Because Retrieve is the last step of Delete, a failure leaves the grid
					// unrefreshed.
					MessageBox.Show(ex.Message, "Fel");
				}
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void dataGridViewMallar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.dataGridViewMallar.SelectedRows.Count > 0)
			{
				this.Edit();
			}
		}

		/// <summary>
		/// Editing passes false as the second argument; pasting passes true.
		/// </summary>
		private void Edit()
		{
			// The id is read from the hidden column by its Name "globalMallId", so renaming that
			// column breaks editing. MultiSelect is off, so SelectedRows[0] is the only selected
			// row.
			GlobalMallPropForm globalMallPropForm = new GlobalMallPropForm(int.Parse(this.dataGridViewMallar.SelectedRows[0].Cells["globalMallId"].Value.ToString()), false);
			globalMallPropForm.DataRefreshed += new EventHandler(this.DataRefreshed);
			globalMallPropForm.ShowDialog();
		}

		private void DataRefreshed(object sender, EventArgs e)
		{
			// DataRefreshed may be raised off the UI thread, so it is marshalled back before
			// touching the grid. Control.Invoke calls an EventHandler with the form as sender and
			// empty args.
			if (base.InvokeRequired)
			{
				EventHandler method = new EventHandler(this.DataRefreshed);
				// Invoke blocks the raising thread until Retrieve has run on the UI thread; the
				// return stops a second, cross-thread Retrieve.
				base.Invoke(method);
				return;
			}
			this.Retrieve();
		}

		/// <summary>
		/// Keeps Delete enabled only while a row is selected.
		/// </summary>
		private void dataGridViewMallar_SelectionChanged(object sender, EventArgs e)
		{
			if (this.dataGridViewMallar.SelectedRows.Count > 0)
			{
				this.buttonDelete.Enabled = true;
				return;
			}
			this.buttonDelete.Enabled = false;
		}

		private void dataGridViewMallar_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// After a rebind, Delete is enabled whenever any row exists, even before a selection
			// change fires.
			if (this.dataGridViewMallar.Rows.Count > 0)
			{
				this.buttonDelete.Enabled = true;
				return;
			}
			this.buttonDelete.Enabled = false;
		}

		private void dataGridViewMallar_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A right click selects the row under the pointer and opens the menu there.
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
			{
				this.dataGridViewMallar.Rows[e.RowIndex].Selected = true;
				// The rectangle is in grid coordinates and e.X and e.Y are relative to the cell,
				// so their sum places the menu at the pointer: a cell at (0,44) clicked at (30,5)
				// opens the menu at (30,49).
				Rectangle cell = this.dataGridViewMallar.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
				this.rightClickMenuStrip1.Show((Control)sender, cell.Left + e.X, cell.Top + e.Y);
			}
		}

		/// <summary>
		/// Handler of the Redigera menu item.
		/// </summary>
		private void buttonEdit_Click(object sender, EventArgs e)
		{
			if (this.dataGridViewMallar.SelectedRows.Count > 0)
			{
				this.Edit();
			}
		}

		private void rightClickMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			// Copy is offered only with a selected row. Paste is offered only after a copy in this
			// form instance. The other items are always visible.
			this.kopieraMallToolStripMenuItem.Visible = this.dataGridViewMallar.SelectedRows.Count >= 1;
			this.klistraInMallToolStripMenuItem.Visible = this.hasCopy;
		}

		private void visaBehörigaPersonerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The grid rows are the query's entities, so DataBoundItem casts to tblGlobalMall.
			// With no single selected row, nothing opens.
			tblGlobalMall mall = this.dataGridViewMallar.SelectedRows.Count == 1 ? this.dataGridViewMallar.SelectedRows[0].DataBoundItem as tblGlobalMall : null;
			if (mall != null)
			{
				new MallAccessForm(mall).ShowDialog(this);
			}
		}

		private void visaMallensBehörighetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tblGlobalMall mall = this.dataGridViewMallar.SelectedRows.Count == 1 ? this.dataGridViewMallar.SelectedRows[0].DataBoundItem as tblGlobalMall : null;
			if (mall != null)
			{
				new MallReaderAccessForm(mall).ShowDialog(this);
			}
		}

		/// <summary>
		/// Set only by copy and never cleared.
		/// </summary>
		private bool hasCopy;

		/// <summary>
		/// Stays -1 until the first copy. Paste is hidden until then, so the menu never passes -1.
		/// </summary>
		private int copyIndex = -1;

		private void kopieraMallToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tblGlobalMall mall = this.dataGridViewMallar.SelectedRows[0].DataBoundItem as tblGlobalMall;
			if (mall != null)
			{
				// Only the id is kept, not the row itself.
				this.hasCopy = true;
				this.copyIndex = mall.globalMallId;
			}
		}

		private void klistraInMallToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GlobalMallPropForm globalMallPropForm = new GlobalMallPropForm(this.copyIndex, true);
			globalMallPropForm.DataRefreshed += new EventHandler(this.DataRefreshed);
			globalMallPropForm.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Its settings include MultiSelect off and FullRowSelect. It wires the
		/// grid events, the context menu and the hidden Delete-key menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(GlobalMallForm));
			this.buttonClose = new Button();
			this.buttonDelete = new Button();
			this.buttonNew = new Button();
			this.dataGridViewMallar = new DataGridView();
			this.rightClickMenuStrip1 = new ContextMenuStrip(this.components);
			this.läggTillToolStripMenuItem = new ToolStripMenuItem();
			this.redigeraToolStripMenuItem = new ToolStripMenuItem();
			this.taBortToolStripMenuItem = new ToolStripMenuItem();
			this.visaBehörigaPersonerToolStripMenuItem = new ToolStripMenuItem();
			this.visaMallensBehörighetToolStripMenuItem = new ToolStripMenuItem();
			this.kopieraMallToolStripMenuItem = new ToolStripMenuItem();
			this.klistraInMallToolStripMenuItem = new ToolStripMenuItem();
			this.deleteHandle_menuStrip1 = new MenuStrip();
			this.raderaToolStripMenuItem = new ToolStripMenuItem();
			this.globalMallId = new DataGridViewTextBoxColumn();
			this.fltBeskrivning = new DataGridViewTextBoxColumn();
			this.fltFritext = new DataGridViewTextBoxColumn();
			((ISupportInitialize)this.dataGridViewMallar).BeginInit();
			this.rightClickMenuStrip1.SuspendLayout();
			this.deleteHandle_menuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.buttonClose.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonClose.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.buttonClose.Location = new Point(283, 275);
			this.buttonClose.Margin = new Padding(5, 3, 3, 3);
			this.buttonClose.MaximumSize = new Size(70, 22);
			this.buttonClose.MinimumSize = new Size(70, 22);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(70, 22);
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "Stäng";
			this.buttonClose.UseVisualStyleBackColor = false;
			this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
			this.buttonDelete.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonDelete.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.buttonDelete.Location = new Point(195, 275);
			this.buttonDelete.Margin = new Padding(5, 3, 5, 3);
			this.buttonDelete.MinimumSize = new Size(70, 22);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new Size(78, 22);
			this.buttonDelete.TabIndex = 2;
			this.buttonDelete.Text = "Radera mall";
			this.buttonDelete.UseVisualStyleBackColor = false;
			this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
			this.buttonNew.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonNew.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.buttonNew.Location = new Point(115, 275);
			this.buttonNew.Margin = new Padding(5, 3, 5, 3);
			this.buttonNew.MaximumSize = new Size(70, 22);
			this.buttonNew.MinimumSize = new Size(70, 22);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new Size(70, 22);
			this.buttonNew.TabIndex = 1;
			this.buttonNew.Text = "Ny mall";
			this.buttonNew.UseVisualStyleBackColor = false;
			this.buttonNew.Click += new EventHandler(this.buttonNew_Click);
			this.dataGridViewMallar.AllowUserToAddRows = false;
			this.dataGridViewMallar.AllowUserToDeleteRows = false;
			this.dataGridViewMallar.AllowUserToResizeRows = false;
			this.dataGridViewMallar.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewMallar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewMallar.BackgroundColor = SystemColors.Window;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dataGridViewMallar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridViewMallar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewMallar.Columns.AddRange(new DataGridViewColumn[]
			{
				this.globalMallId,
				this.fltBeskrivning,
				this.fltFritext
			});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dataGridViewMallar.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewMallar.Location = new Point(12, 12);
			this.dataGridViewMallar.MultiSelect = false;
			this.dataGridViewMallar.Name = "dataGridViewMallar";
			this.dataGridViewMallar.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dataGridViewMallar.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewMallar.RowHeadersVisible = false;
			this.dataGridViewMallar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewMallar.Size = new Size(341, 246);
			this.dataGridViewMallar.StandardTab = true;
			this.dataGridViewMallar.TabIndex = 0;
			this.dataGridViewMallar.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewMallar_CellDoubleClick);
			this.dataGridViewMallar.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewMallar_CellMouseDown);
			this.dataGridViewMallar.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridViewMallar_DataBindingComplete);
			this.dataGridViewMallar.SelectionChanged += new EventHandler(this.dataGridViewMallar_SelectionChanged);
			this.rightClickMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.läggTillToolStripMenuItem,
				this.redigeraToolStripMenuItem,
				this.taBortToolStripMenuItem,
				this.visaBehörigaPersonerToolStripMenuItem,
				this.visaMallensBehörighetToolStripMenuItem,
				this.kopieraMallToolStripMenuItem,
				this.klistraInMallToolStripMenuItem
			});
			this.rightClickMenuStrip1.Name = "rightClickMenuStrip1";
			this.rightClickMenuStrip1.Size = new Size(201, 158);
			this.rightClickMenuStrip1.Opening += new CancelEventHandler(this.rightClickMenuStrip1_Opening);
			this.läggTillToolStripMenuItem.Name = "läggTillToolStripMenuItem";
			this.läggTillToolStripMenuItem.Size = new Size(200, 22);
			this.läggTillToolStripMenuItem.Text = "Lägg till";
			this.läggTillToolStripMenuItem.Click += new EventHandler(this.buttonNew_Click);
			this.redigeraToolStripMenuItem.Name = "redigeraToolStripMenuItem";
			this.redigeraToolStripMenuItem.Size = new Size(200, 22);
			this.redigeraToolStripMenuItem.Text = "Redigera";
			this.redigeraToolStripMenuItem.Click += new EventHandler(this.buttonEdit_Click);
			this.taBortToolStripMenuItem.Name = "taBortToolStripMenuItem";
			this.taBortToolStripMenuItem.Size = new Size(200, 22);
			this.taBortToolStripMenuItem.Text = "Ta bort";
			this.taBortToolStripMenuItem.Click += new EventHandler(this.buttonDelete_Click);
			this.visaBehörigaPersonerToolStripMenuItem.Name = "visaBehörigaPersonerToolStripMenuItem";
			this.visaBehörigaPersonerToolStripMenuItem.Size = new Size(200, 22);
			this.visaBehörigaPersonerToolStripMenuItem.Text = "Visa behöriga kort";
			this.visaBehörigaPersonerToolStripMenuItem.Click += new EventHandler(this.visaBehörigaPersonerToolStripMenuItem_Click);
			this.visaMallensBehörighetToolStripMenuItem.Name = "visaMallensBehörighetToolStripMenuItem";
			this.visaMallensBehörighetToolStripMenuItem.Size = new Size(200, 22);
			this.visaMallensBehörighetToolStripMenuItem.Text = "Visa mallens behörighet";
			this.visaMallensBehörighetToolStripMenuItem.Click += new EventHandler(this.visaMallensBehörighetToolStripMenuItem_Click);
			this.kopieraMallToolStripMenuItem.Name = "kopieraMallToolStripMenuItem";
			this.kopieraMallToolStripMenuItem.Size = new Size(200, 22);
			this.kopieraMallToolStripMenuItem.Text = "Kopiera mall";
			this.kopieraMallToolStripMenuItem.Click += new EventHandler(this.kopieraMallToolStripMenuItem_Click);
			this.klistraInMallToolStripMenuItem.Name = "klistraInMallToolStripMenuItem";
			this.klistraInMallToolStripMenuItem.Size = new Size(200, 22);
			this.klistraInMallToolStripMenuItem.Text = "Klistra in mall";
			this.klistraInMallToolStripMenuItem.Click += new EventHandler(this.klistraInMallToolStripMenuItem_Click);
			this.deleteHandle_menuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.raderaToolStripMenuItem
			});
			this.deleteHandle_menuStrip1.Location = new Point(0, 0);
			this.deleteHandle_menuStrip1.Name = "deleteHandle_menuStrip1";
			this.deleteHandle_menuStrip1.Size = new Size(365, 24);
			this.deleteHandle_menuStrip1.TabIndex = 4;
			this.deleteHandle_menuStrip1.Text = "menuStrip1";
			this.deleteHandle_menuStrip1.Visible = false;
			this.raderaToolStripMenuItem.Name = "raderaToolStripMenuItem";
			this.raderaToolStripMenuItem.ShortcutKeys = Keys.Delete;
			this.raderaToolStripMenuItem.Size = new Size(55, 20);
			this.raderaToolStripMenuItem.Text = "Radera";
			this.raderaToolStripMenuItem.Click += new EventHandler(this.buttonDelete_Click);
			this.globalMallId.DataPropertyName = "globalMallId";
			this.globalMallId.HeaderText = "id";
			this.globalMallId.Name = "globalMallId";
			this.globalMallId.ReadOnly = true;
			this.globalMallId.Visible = false;
			this.fltBeskrivning.DataPropertyName = "fltNamn";
			this.fltBeskrivning.FillWeight = 109.1261f;
			this.fltBeskrivning.HeaderText = "Namn";
			this.fltBeskrivning.Name = "fltBeskrivning";
			this.fltBeskrivning.ReadOnly = true;
			this.fltFritext.DataPropertyName = "fltBeskrivning";
			this.fltFritext.FillWeight = 109.1261f;
			this.fltFritext.HeaderText = "Fritext";
			this.fltFritext.Name = "fltFritext";
			this.fltFritext.ReadOnly = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(365, 309);
			base.Controls.Add(this.buttonClose);
			base.Controls.Add(this.buttonDelete);
			base.Controls.Add(this.buttonNew);
			base.Controls.Add(this.dataGridViewMallar);
			base.Controls.Add(this.deleteHandle_menuStrip1);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MainMenuStrip = this.deleteHandle_menuStrip1;
			base.Name = "GlobalMallForm";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = "Globala mallar";
			((ISupportInitialize)this.dataGridViewMallar).EndInit();
			this.rightClickMenuStrip1.ResumeLayout(false);
			this.deleteHandle_menuStrip1.ResumeLayout(false);
			this.deleteHandle_menuStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
