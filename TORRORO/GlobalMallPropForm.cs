/*
 * Edits a global template, meaning its name, its free text and the set of templates linked to it,
 * shown as a grid of templates with one checkbox. Loading fills _mallBeh with the existing links,
 * keyed by template id. Selecting a row shows whether that id is a key, and ticking or clearing
 * the box adds or removes it. Saving writes the global template first, then replaces all its link
 * rows with one per key and raises DataRefreshed. The second save button then also sends the
 * template's cards through CardSender.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
	public class GlobalMallPropForm : Form
	{
		private bool _isSelecting;
		/// <summary>
		/// Template id to link row; only the keys are used when saving, the stored rows are never
		/// written back.
		/// </summary>
		private readonly Hashtable _mallBeh = new Hashtable();
		private readonly List<int> dirtyMallar = new List<int>();
		private bool ignoreChange = true;

		private readonly bool isCopy;
		private tblGlobalMall _mall;
		private IContainer components;
		private Button buttonClose;
		private Button buttonOk;
		private Label label12;
		private TextBox textBoxFriText;
		private Label label3;
		private TextBox textBox_Namn;
		private Button buttonAccess;
		private DataGridView dataGridViewMallar;
		private GroupBox groupBoxMallar;
		private CheckBox checkBoxTillhorMall;
		private DataGridViewTextBoxColumn mallid;
		private DataGridViewTextBoxColumn mallnr;
		private DataGridViewTextBoxColumn mallnamn;
		private Button button1;
		private ProgressBar progressBar1;

		public GlobalMallPropForm()
		{
			isCopy = false;
			InitializeComponent();
			dataGridViewMallar.AutoGenerateColumns = false;
			// A fresh row keeps the default globalMallId, which SubmitData takes as the sign to
			// insert rather than reload.
			_mall = new tblGlobalMall();
			Text = "Ny global mall";
			SetData();
		}

		public GlobalMallPropForm(int index, bool _isCopy = false)
		{
			isCopy = _isCopy;
			InitializeComponent();
			dataGridViewMallar.AutoGenerateColumns = false;
			using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				_mall = dc.tblGlobalMalls.FirstOrDefault(r => r.globalMallId == index);
			}

			Text = "Redigera global mall";
			SetData();
			// A pasted copy keeps the name, text and links but is saved as a new global template.
			if (isCopy)
			{
				_mall = new tblGlobalMall { fltNamn = _mall.fltNamn, fltBeskrivning = _mall.fltBeskrivning };
			}
		}

		public event EventHandler DataRefreshed;

		private void SetData()
		{
			textBox_Namn.Text = _mall.fltNamn;
			textBoxFriText.Text = _mall.fltBeskrivning;
			using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				dc.ObjectTrackingEnabled = false;

				// With a new template or a copy's source, this picks up the links of that id, so a
				// copy starts with the same ticks.
				foreach (var beh in dc.tblGlobalMallBehs.Where(b => b.globalMallId == _mall.globalMallId))
				{
					_mallBeh[beh.fltMall] = beh;
				}

				//sortering på nr
				dataGridViewMallar.DataSource =
					dc.tblMallars.OrderBy(r => r.fltNr).Where(row => row.fltSenecta != true);
			}
		}


		private void SubmitData(bool oldStyle = false)
		{
			progressBar1.Visible = true;

			using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				if (_mall.globalMallId != 0)
				{
					// The row is reloaded into this context so the changes below are tracked and
					// updated rather than inserted again.
					_mall = dc.tblGlobalMalls.FirstOrDefault(m => m.globalMallId == _mall.globalMallId);
				}
				else
				{
					dc.tblGlobalMalls.InsertOnSubmit(_mall);
				}
				_mall.fltNamn = textBox_Namn.Text;
				_mall.fltBeskrivning = textBoxFriText.Text;
				_mall.fltFastighet = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
				// The link rows below read _mall.globalMallId, so the template row is submitted
				// before they are built.
				Data.Submit(dc);

				var mallBehs = dc.tblGlobalMallBehs
					.Where(m => m.globalMallId == _mall.globalMallId).ToArray();

				if (mallBehs != null)
				{
					dc.tblGlobalMallBehs.DeleteAllOnSubmit(mallBehs);
					// The old links are gone before the new ones with the same keys go in.
					dc.SubmitChanges();
				}

				// Each key becomes one new link row; an empty table leaves the template with no
				// links.
				foreach (int mallId in _mallBeh.Keys)
				{
					var mallbeh = new tblGlobalMallBeh();

					mallbeh.fltMall = mallId;
					mallbeh.globalMallId = _mall.globalMallId;
					dc.tblGlobalMallBehs.InsertOnSubmit(mallbeh);
					dc.SubmitChanges();
				}
			}
			if (DataRefreshed != null)
			{
				DataRefreshed(this, null);
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				SubmitData();
				Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Fel");
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void dataGridViewMallar_SelectionChanged(object sender, EventArgs e)
		{
			if (dataGridViewMallar.SelectedRows.Count > 0)
			{
				var mallId = int.Parse(dataGridViewMallar.SelectedRows[0].Cells["mallid"].Value.ToString());
				var mallBeh = _mallBeh[mallId] as tblGlobalMallBeh;
				checkBoxTillhorMall.Checked = mallBeh != null;
			}
			// Holding Ctrl while selecting ticks the box, so each Ctrl-selected row is linked
			// through CheckedChanged.
			if ((ModifierKeys & Keys.Control) == Keys.Control)
			{
				checkBoxTillhorMall.Checked = true;
			}
		}

		private void dataGridViewReaders_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
		}

		private void dataGridViewMallar_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
		}

		private void buttonAccess_Click(object sender, EventArgs e)
		{
		}

		private void checkBoxTillhorMall_CheckedChanged(object sender, EventArgs e)
		{
			// The box is the link of the selected template; setting it from SelectionChanged changes nothing.
			if (dataGridViewMallar.SelectedRows.Count > 0)
			{
				var mallId = int.Parse(dataGridViewMallar.SelectedRows[0].Cells["mallid"].Value.ToString());
				// New link rows carry only the template id; the global template id is set when
				// SubmitData writes them.
				if (!checkBoxTillhorMall.Checked)
					_mallBeh.Remove(mallId);
				else if (!_mallBeh.ContainsKey(mallId))
					_mallBeh[mallId] = new tblGlobalMallBeh { fltMall = mallId };
			}
			dataGridViewMallar.Refresh();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				// Saving first puts the ticked links in the database, which CardSender then reads
				// through its own context.
				SubmitData();
				// All cards of the global template are sent to every estate that one of its templates belongs to.
				using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
				{
					CardSender(dc, _mall.globalMallId)();
				}
				Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Fel");
			}
		}

		/// <summary>
		/// Reads, now, the cards of the global template and the estates its templates belong to,
		/// and returns what sends those cards (Output.Instance.Card) to each of those estates. The
		/// reading comes first so a delete can send them after the links are gone.
		/// </summary>
		internal static Action CardSender(LORMETRODataContext dc, int globalMallId)
		{
			// ToArray runs both queries at once, so the returned action holds plain arrays and
			// does not use dc.
			var cards = dc.tblKortTillhorGlobalMalls.Where(k => k.globalMallId == globalMallId).Select(k => k.fltKort).ToArray();
			var estates = (from b in dc.tblGlobalMallBehs join m in dc.tblMallars on b.fltMall equals m.id where b.globalMallId == globalMallId select m.fltFastighet).Distinct().ToArray();
			// For 3 cards and linked templates in estates 5, 5 and 7, Distinct leaves 5 and 7,
			// giving two Card calls that each carry all 3 cards; with no cards nothing is sent.
			return () =>
			{
				foreach (var estate in estates)
				{
					if (cards.Length > 0)
						Output.Instance.Card(cards, estate);
				}
			};
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The hidden column mallid binds to id, which the selection and checkbox
		/// handlers parse to key _mallBeh. buttonAccess starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			var rowsCellStyle = new DataGridViewCellStyle();
			var resources = new ComponentResourceManager(typeof(GlobalMallPropForm));
			buttonClose = new Button();
			buttonOk = new Button();
			progressBar1 = new ProgressBar();
			label12 = new Label();
			textBoxFriText = new TextBox();
			label3 = new Label();
			textBox_Namn = new TextBox();
			buttonAccess = new Button();
			dataGridViewMallar = new DataGridView();
			mallid = new DataGridViewTextBoxColumn();
			mallnr = new DataGridViewTextBoxColumn();
			mallnamn = new DataGridViewTextBoxColumn();
			groupBoxMallar = new GroupBox();
			checkBoxTillhorMall = new CheckBox();
			button1 = new Button();
			((ISupportInitialize)dataGridViewMallar).BeginInit();
			groupBoxMallar.SuspendLayout();
			SuspendLayout();
			// 
			// buttonClose
			// 
			buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonClose.Location = new Point(492, 509);
			buttonClose.Margin = new Padding(5, 3, 3, 3);
			buttonClose.MaximumSize = new Size(70, 22);
			buttonClose.MinimumSize = new Size(70, 22);
			buttonClose.Name = "buttonClose";
			buttonClose.Size = new Size(70, 22);
			buttonClose.TabIndex = 10;
			buttonClose.Text = "Avbryt";
			buttonClose.UseVisualStyleBackColor = false;
			buttonClose.Click += buttonClose_Click;
			// 
			// buttonOk
			// 
			buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonOk.Location = new Point(224, 509);
			buttonOk.Margin = new Padding(5, 3, 5, 3);
			buttonOk.MinimumSize = new Size(70, 22);
			buttonOk.Name = "buttonOk";
			buttonOk.Size = new Size(124, 22);
			buttonOk.TabIndex = 9;
			buttonOk.Text = "Ladda ut ändringar";
			buttonOk.UseVisualStyleBackColor = false;
			buttonOk.Click += buttonOk_Click;
			// 
			// progressBar1
			// 
			progressBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			progressBar1.Location = new Point(3, 480);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new Size(559, 23);
			progressBar1.TabIndex = 9;
			progressBar1.Visible = false;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label12.Location = new Point(13, 51);
			label12.Name = "label12";
			label12.Size = new Size(35, 13);
			label12.TabIndex = 0;
			label12.Text = "Fritext";
			// 
			// textBoxFriText
			// 
			textBoxFriText.Location = new Point(15, 67);
			textBoxFriText.Multiline = true;
			textBoxFriText.Name = "textBoxFriText";
			textBoxFriText.Size = new Size(165, 243);
			textBoxFriText.TabIndex = 3;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label3.Location = new Point(12, 12);
			label3.Name = "label3";
			label3.Size = new Size(35, 13);
			label3.TabIndex = 0;
			label3.Text = "Namn";
			// 
			// textBox_Namn
			// 
			textBox_Namn.Location = new Point(15, 28);
			textBox_Namn.Name = "textBox_Namn";
			textBox_Namn.Size = new Size(165, 20);
			textBox_Namn.TabIndex = 2;
			// 
			// buttonAccess
			// 
			buttonAccess.Location = new Point(15, 431);
			buttonAccess.Name = "buttonAccess";
			buttonAccess.Size = new Size(126, 23);
			buttonAccess.TabIndex = 9;
			buttonAccess.Text = "Visa behöriga kort";
			buttonAccess.UseVisualStyleBackColor = true;
			buttonAccess.Visible = false;
			buttonAccess.Click += buttonAccess_Click;
			// 
			// dataGridViewMallar
			// 
			dataGridViewMallar.AllowUserToAddRows = false;
			dataGridViewMallar.AllowUserToDeleteRows = false;
			dataGridViewMallar.AllowUserToResizeRows = false;
			dataGridViewMallar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridViewMallar.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewMallar.BackgroundColor = SystemColors.Window;
			dataGridViewMallar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewMallar.Columns.AddRange(new DataGridViewColumn[] { mallid, mallnr, mallnamn });
			dataGridViewMallar.Location = new Point(6, 19);
			dataGridViewMallar.MaximumSize = new Size(500, 409);
			dataGridViewMallar.Name = "dataGridViewMallar";
			dataGridViewMallar.ReadOnly = true;
			dataGridViewMallar.RowHeadersVisible = false;
			rowsCellStyle.BackColor = Color.Red;
			rowsCellStyle.ForeColor = Color.White;
			rowsCellStyle.SelectionBackColor = Color.LightPink;
			rowsCellStyle.SelectionForeColor = Color.Black;
			dataGridViewMallar.RowsDefaultCellStyle = rowsCellStyle;
			dataGridViewMallar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridViewMallar.Size = new Size(321, 399);
			dataGridViewMallar.StandardTab = true;
			dataGridViewMallar.TabIndex = 9;
			dataGridViewMallar.CellPainting += dataGridViewMallar_CellPainting;
			dataGridViewMallar.SelectionChanged += dataGridViewMallar_SelectionChanged;
			// 
			// mallid
			// 
			mallid.DataPropertyName = "id";
			mallid.HeaderText = "id";
			mallid.Name = "mallid";
			mallid.ReadOnly = true;
			mallid.Visible = false;
			// 
			// mallnr
			// 
			mallnr.DataPropertyName = "fltNr";
			mallnr.FillWeight = 37.25554F;
			mallnr.HeaderText = "Nr";
			mallnr.Name = "mallnr";
			mallnr.ReadOnly = true;
			// 
			// mallnamn
			// 
			mallnamn.DataPropertyName = "fltBeskrivning";
			mallnamn.FillWeight = 172.4399F;
			mallnamn.HeaderText = "Namn";
			mallnamn.Name = "mallnamn";
			mallnamn.ReadOnly = true;
			// 
			// groupBoxMallar
			// 
			groupBoxMallar.Controls.Add(checkBoxTillhorMall);
			groupBoxMallar.Controls.Add(dataGridViewMallar);
			groupBoxMallar.Location = new Point(199, 12);
			groupBoxMallar.Name = "groupBoxMallar";
			groupBoxMallar.Size = new Size(333, 452);
			groupBoxMallar.TabIndex = 62;
			groupBoxMallar.TabStop = false;
			groupBoxMallar.Text = "Mallar";
			// 
			// checkBoxTillhorMall
			// 
			checkBoxTillhorMall.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			checkBoxTillhorMall.AutoSize = true;
			checkBoxTillhorMall.Location = new Point(6, 423);
			checkBoxTillhorMall.Name = "checkBoxTillhorMall";
			checkBoxTillhorMall.Size = new Size(87, 17);
			checkBoxTillhorMall.TabIndex = 10;
			checkBoxTillhorMall.Tag = "1";
			checkBoxTillhorMall.Text = "Tillhör mallen";
			checkBoxTillhorMall.UseVisualStyleBackColor = true;
			checkBoxTillhorMall.CheckedChanged += checkBoxTillhorMall_CheckedChanged;
			// 
			// button1
			// 
			button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			button1.Location = new Point(358, 509);
			button1.Margin = new Padding(5, 3, 5, 3);
			button1.MinimumSize = new Size(70, 22);
			button1.Name = "button1";
			button1.Size = new Size(124, 22);
			button1.TabIndex = 63;
			button1.Text = "Ladda ut alla kort";
			button1.UseVisualStyleBackColor = false;
			button1.Click += button1_Click;
			// 
			// GlobalMallPropForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(574, 541);
			ControlBox = false;
			Controls.Add(progressBar1);
			Controls.Add(button1);
			Controls.Add(groupBoxMallar);
			Controls.Add(buttonAccess);
			Controls.Add(buttonClose);
			Controls.Add(buttonOk);
			Controls.Add(label12);
			Controls.Add(textBoxFriText);
			Controls.Add(label3);
			Controls.Add(textBox_Namn);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "GlobalMallPropForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			Text = "Mall";
			((ISupportInitialize)dataGridViewMallar).EndInit();
			groupBoxMallar.ResumeLayout(false);
			groupBoxMallar.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
