/*
 * A Windows Forms window that lists the properties linked to the current operator and lets the
 * user add, edit or delete them. Retrieve fills the grid and the constructor sorts it by number.
 * New and edit open a FastighetPropForm modally, and that form's DataRefreshed event calls back
 * here to reload the list. Delete first removes each central unit's dependent rows and the unit
 * itself, submitting once per unit. It then queues card positions, templates, the property row and
 * schedules for one final submit, logs the deletion and drops the grid row. Each operation opens
 * its own data context from Settings.Instance.SqlSys.
 */
using System.Data.Linq;
using System.Linq;
namespace TORRORO {
  using ClassLibrary;
  using ClassLibrary.db;
  using ClassLibraryClient;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// Used to keep track of the list of all property systems (fastigheter/komplex av hus)
  /// </summary>
  public class Fastighet : Form {
    public Fastighet() {
      InitializeComponent();
      // This is set before Retrieve binds, so the anonymous rows fill only the three designer
      // columns through their DataPropertyName and no generated columns are added.
      dataGridView_Delsystem.AutoGenerateColumns = false;
      Retrieve();
      // Sorts by property number once the rows are bound; each later Retrieve rebinds the grid.
      dataGridView_Delsystem.Sort(column_nbr, ListSortDirection.Ascending);
    }

    /// <summary>
    /// Reloads the operator's properties into the grid from a fresh data context.
    /// </summary>
    private void Retrieve() {
      using (var db = new LORMETRODataContext(
        Settings.Instance.SqlSys)) {
        // Only properties linked to the current operator through tblOperatorBehFastighets are
        // listed; the grid shows id, number and name.
        var properties = from row in (from fastighet in db.tblOperatorBehFastighets join row in db.tblFastighets on fastighet.fltFastighet equals row.id select new { fastighet, row }).Where(pair => pair.fastighet.fltOperator == ClientSettings.Instance.CurrentUser.CurrentOperator.Id) select new { id = row.row.id, fltNr = row.row.fltNr, fltNamn = row.row.fltNamn };
        dataGridView_Delsystem.DataSource =
          properties;
      }
    }
    /// <summary>
    /// Deletes the selected property and everything tied to it, after the user confirms. Does
    /// nothing with no selection.
    /// </summary>
    private void Delete() {
      // MultiSelect is off and selection is by full row, so SelectedRows[0] is the single chosen
      // property throughout the method.
      if (dataGridView_Delsystem.SelectedRows.Count == 0) {
        return;
      }
      // Any answer other than Yes, including closing the dialog, returns before a data context is
      // opened.
      if (MessageBox.Show(
        "Är du säker på att du vill ta bort " + dataGridView_Delsystem.SelectedRows[0].Cells[
          "column_name"].Value + "?" + Environment.NewLine + "Tänk på att alla inställningar, centraler, läsare som är kopplad till fastigheten kommer även tas bort!", "Bekräfta", 
          MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
        return;
      }
      using (var db = new LORMETRODataContext(Settings.Instance.SqlSys)) {
        // The id is read from the hidden "id" column; the later queries re-read the same cell, so
        // the selection must not change until Delete returns.
        int fastighetsid = int.Parse(dataGridView_Delsystem.SelectedRows[0].Cells["id"].Value.ToString());
        try {
          // The units are read into a list first, so the loop walks fixed rows while Submit runs
          // on the same context inside it.
          var centrals = db.tblCEs.Where(i => i.fltFastighet == fastighetsid).ToList();
          if (centrals.Count > 0) {
            foreach (tblCE central in centrals) {
              if (central == null) {
                continue;
              }
              var lasare = from i in db.tblLasares where i.fltCE == central.id select i;
              // ToArray fixes this unit's readers before their rights are queued for deletion.
              foreach (tblLasare reader in lasare.ToArray<tblLasare>()) {
                // Template, card and code rights are queued per reader but only sent with the next
                // Submit; the readers themselves go with their central, whose key they cascade on.
                db.tblMallBehs.DeleteAllOnSubmit(from i in db.tblMallBehs where i.fltLasare == reader.id select i);
                db.tblKortBehs.DeleteAllOnSubmit(from i in db.tblKortBehs where i.fltLasare == reader.id select i);
                db.tblPasserkodBehs.DeleteAllOnSubmit(from i in db.tblPasserkodBehs where i.fltLasare == reader.id select i);
              }
              // These seven tables are keyed on the unit id rather than on a reader, so they are
              // queued once per unit.
              db.tblUtdatas.DeleteAllOnSubmit(db.tblUtdatas.Where(i => i.fltCE == central.id));
              db.tblUtdataFels.DeleteAllOnSubmit(db.tblUtdataFels.Where(i => i.fltCE == central.id));
              db.tblUtgangs.DeleteAllOnSubmit(db.tblUtgangs.Where(i => i.fltCE == central.id));
              db.tblVUtgangs.DeleteAllOnSubmit(db.tblVUtgangs.Where(i => i.fltCE == central.id));
              db.tblSektions.DeleteAllOnSubmit(db.tblSektions.Where(i => i.fltCE == central.id));
              db.tblZons.DeleteAllOnSubmit(db.tblZons.Where(i => i.fltCE == central.id));
              db.tblUCs.DeleteAllOnSubmit(db.tblUCs.Where(i => i.fltCE == central.id));
              // Dependent rows of this unit are submitted before the unit itself is queued, so the
              // dependents are gone when the unit row is deleted.
              Data.Submit(db);
              db.tblCEs.DeleteOnSubmit(central);
              // If either Submit throws, control leaves the loop for the catch below. Units
              // handled before that point stay deleted and the later ones are left untouched.
              Data.Submit(db);
            }
          }
        } catch (Exception ex) {
          // After this message the method goes on with card positions, templates and the property
          // row, so a failed unit still leads to the final Submit being attempted.
          MessageBox.Show("Ett fel uppstod då centralapparater skulle raderas, id = " + fastighetsid + ".\r\n" + ex.Message);
        }

        try {
          var kortPositioner = db.tblKortPositons.Where(i => i.fltFastighet == fastighetsid).ToArray();
          // Card positions are only queued; they go to the database with the final Submit further
          // down.
          db.tblKortPositons.DeleteAllOnSubmit(kortPositioner);
        } catch (Exception s) {
          MessageBox.Show("Ett fel uppstod då kortpositioner skulle raderas, id = " + fastighetsid + ".\r\n" + s.Message);
        }

        try {
          var templates = db.tblMallars.Where(rows =>
           rows.fltFastighet == int.Parse(dataGridView_Delsystem.SelectedRows[0].Cells["id"].Value.ToString()));
          if (templates != null) {
            db.tblMallars.DeleteAllOnSubmit(templates);
          }
          var item = db.tblFastighets.FirstOrDefault(
            d => d.id == int.Parse(dataGridView_Delsystem.SelectedRows[0].Cells["id"].Value.ToString()));
          // If no row is found, item is null and DeleteOnSubmit throws; the templates queued just
          // above stay queued and the message speaks of templates.
          db.tblFastighets.DeleteOnSubmit(item);
        } catch (Exception ex) {
          MessageBox.Show("Ett fel uppstod då mallar skulle raderas, id = " + fastighetsid + ".\r\n" + ex.Message);
        }

        try {
          // Automatic switching schedules are matched on the property id itself, not on any unit.
          var autoTillks = db.tblAutoTillks.Where(rows =>
   rows.fltFastighet == fastighetsid);
          if (autoTillks != null) {
            db.tblAutoTillks.DeleteAllOnSubmit(autoTillks);
          }
        } catch (Exception ba) {
          MessageBox.Show("Ett fel uppstod då autotillkopplingsscheman skulle raderas, id = " + fastighetsid + ".\r\n" + ba.Message);
        }
        // One Submit sends everything queued after the unit loop: card positions, templates, the
        // property row and switching schedules.
        try {
          // If this throws, nothing queued since the unit loop is stored and the method returns
          // before logging. Units already removed in the loop stay deleted.
          Data.Submit(db);
        } catch (Exception exception3) {
          MessageBox.Show("Ett fel uppstod: " + exception3.Message, "Ett fel uppstod!");
          return;
        }
      }
      // This runs only when the Submit above succeeded, so the log entry and the grid removal
      // follow an actual deletion.
      LogHandler.InsertOpLog(0x114, dataGridView_Delsystem.SelectedRows[0].Cells["column_name"].Value.ToString(), "", 0, 0);
      // The row is removed from the grid directly instead of reloading the whole list through
      // Retrieve.
      dataGridView_Delsystem.Rows.RemoveAt(dataGridView_Delsystem.SelectedRows[0].Index);
    }

    /// <summary>
    /// Opens an empty property form modally, and its DataRefreshed event reloads this list. The
    /// Lägg till context item uses this handler too.
    /// </summary>
    private void buttonNew_Click(object sender, EventArgs e) {
      FastighetPropForm form = new FastighetPropForm();
      form.DataRefreshed += this.DataRefreshed;
      form.ShowDialog();
    }

    /// <summary>
    /// Shared by the delete button, the hidden menu's Radera item with its Delete shortcut key, and
    /// the Ta bort context item.
    /// </summary>
    private void buttonDelete_Click(object sender, EventArgs e) {
      this.Delete();
    }

    /// <summary>
    /// Opens the selected property for editing; if it has been removed from the database meanwhile,
    /// the list is reloaded instead.
    /// </summary>
    private void dataGridViewDelsystem_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
      if (dataGridView_Delsystem.SelectedRows.Count > 0) {
        using (var db = new LORMETRODataContext(
         Settings.Instance.SqlSys)) {
          // The property is fetched again from the database, not taken from the grid. The editor
          // gets a row from this context, which stays open until the modal form closes.
          tblFastighet fastighet =
            db.tblFastighets.FirstOrDefault(d => d.id ==
            int.Parse(dataGridView_Delsystem.SelectedRows[0].Cells["id"].Value.ToString()));
          if (fastighet != null) {
            FastighetPropForm form = new FastighetPropForm(fastighet);
            form.DataRefreshed += this.DataRefreshed;
            form.ShowDialog();
            return;
          }
          MessageBox.Show(this, "Fastigheten finns inte lägre i databasen", "Fel!",
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
          this.Retrieve();
        }
      }
    }

    /// <summary>
    /// Property forms may raise this off the UI thread, so the reload is marshalled back through
    /// Invoke.
    /// </summary>
    private void DataRefreshed(object sender, EventArgs e) {
      if (this.InvokeRequired) {
        EventHandler method = new EventHandler(this.DataRefreshed);
        // Invoke with no arguments calls an EventHandler with the control and EventArgs.Empty. On
        // the UI thread that call finds InvokeRequired false and reloads.
        this.Invoke(method);
      } else {
        this.Retrieve();
      }
    }

    private void buttonClose_Click(object sender, EventArgs e) {
      this.Close();
    }

    private void dataGridView_Delsystem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
      // Right-clicking selects the row first, so the menu's delete acts on the clicked property.
      if (((e.RowIndex >= 0) && (e.ColumnIndex >= 0)) && (e.Button == MouseButtons.Right)) {
        dataGridView_Delsystem.Rows[e.RowIndex].Selected = true;
        Rectangle cellDisplayRectangle = dataGridView_Delsystem.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
        // The menu position is the cell's rectangle plus the click offset within the cell, in grid
        // coordinates. For example, a cell at (0, 44) clicked at (10, 5) opens the menu at (10,
        // 49).
        this.rightClickMenuStrip1.Show((Control)sender, cellDisplayRectangle.Left + e.X, cellDisplayRectangle.Top + e.Y);
      }
    }

    /// <summary>
    /// Disposing the designer container also disposes the context menu, which was created into it.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (this.components != null)) {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The hidden id column still holds the key that Delete and the edit handler
    /// read by name. The fill weights 50.76 and 149.24 add up to 200, so the number column takes
    /// about a quarter of the width and the name column about three quarters.
    /// </summary>
    private void InitializeComponent() {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(Fastighet));
      dataGridView_Delsystem = new DataGridView();
      id = new DataGridViewTextBoxColumn();
      column_nbr = new DataGridViewTextBoxColumn();
      column_name = new DataGridViewTextBoxColumn();
      buttonClose = new Button();
      buttonDelete = new Button();
      buttonNew = new Button();
      deleteHandler_menuStrip = new MenuStrip();
      raderaToolStripMenuItem = new ToolStripMenuItem();
      rightClickMenuStrip1 = new ContextMenuStrip(components);
      läggTillToolStripMenuItem = new ToolStripMenuItem();
      taBortToolStripMenuItem = new ToolStripMenuItem();
      redigeraToolStripMenuItem = new ToolStripMenuItem();
      ((ISupportInitialize)dataGridView_Delsystem).BeginInit();
      deleteHandler_menuStrip.SuspendLayout();
      rightClickMenuStrip1.SuspendLayout();
      this.SuspendLayout();
      dataGridView_Delsystem.AllowUserToAddRows = false;
      dataGridView_Delsystem.AllowUserToDeleteRows = false;
      dataGridView_Delsystem.AllowUserToResizeRows = false;
      dataGridView_Delsystem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      dataGridView_Delsystem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      dataGridView_Delsystem.BackgroundColor = SystemColors.Window;
      dataGridView_Delsystem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridView_Delsystem.Columns.AddRange(new DataGridViewColumn[] { id, column_nbr, column_name });
      dataGridView_Delsystem.ContextMenuStrip = rightClickMenuStrip1;
      dataGridView_Delsystem.Location = new Point(12, 12);
      dataGridView_Delsystem.MultiSelect = false;
      dataGridView_Delsystem.Name = "dataGridView_Delsystem";
      dataGridView_Delsystem.ReadOnly = true;
      dataGridView_Delsystem.RowHeadersVisible = false;
      dataGridView_Delsystem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dataGridView_Delsystem.Size = new System.Drawing.Size(303, 328);
      dataGridView_Delsystem.StandardTab = true;
      dataGridView_Delsystem.TabIndex = 1;
      dataGridView_Delsystem.CellDoubleClick += this.dataGridViewDelsystem_CellDoubleClick;
      dataGridView_Delsystem.CellMouseDown += this.dataGridView_Delsystem_CellMouseDown;
      id.DataPropertyName = "id";
      id.HeaderText = "id";
      id.Name = "id";
      id.ReadOnly = true;
      id.Visible = false;
      column_nbr.DataPropertyName = "fltNr";
      column_nbr.FillWeight = 50.76142f;
      column_nbr.HeaderText = "Nr";
      column_nbr.Name = "column_nbr";
      column_nbr.ReadOnly = true;
      column_name.DataPropertyName = "fltNamn";
      column_name.FillWeight = 149.2386f;
      column_name.HeaderText = "Namn";
      column_name.Name = "column_name";
      column_name.ReadOnly = true;
      buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonClose.Location = new Point(245, 346);
      buttonClose.Margin = new Padding(5, 3, 3, 3);
      buttonClose.Name = "buttonClose";
      buttonClose.Size = new System.Drawing.Size(70, 22);
      buttonClose.TabIndex = 4;
      buttonClose.Text = "Stäng";
      buttonClose.UseVisualStyleBackColor = false;
      buttonClose.Click += this.buttonClose_Click;
      buttonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonDelete.Location = new Point(138, 346);
      buttonDelete.Name = "buttonDelete";
      buttonDelete.Size = new System.Drawing.Size(99, 22);
      buttonDelete.TabIndex = 3;
      buttonDelete.Text = "Radera fastighet";
      buttonDelete.UseVisualStyleBackColor = false;
      buttonDelete.Click += this.buttonDelete_Click;
      buttonNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonNew.Location = new Point(42, 346);
      buttonNew.Margin = new Padding(5, 3, 5, 3);
      buttonNew.Name = "buttonNew";
      buttonNew.Size = new System.Drawing.Size(88, 22);
      buttonNew.TabIndex = 2;
      buttonNew.Text = "Ny fastighet";
      buttonNew.UseVisualStyleBackColor = false;
      buttonNew.Click += this.buttonNew_Click;
      deleteHandler_menuStrip.Items.AddRange(new ToolStripItem[] { raderaToolStripMenuItem });
      deleteHandler_menuStrip.Location = new Point(0, 0);
      deleteHandler_menuStrip.Name = "deleteHandler_menuStrip";
      deleteHandler_menuStrip.Size = new System.Drawing.Size(327, 24);
      deleteHandler_menuStrip.TabIndex = 5;
      deleteHandler_menuStrip.Text = "menuStrip1";
      deleteHandler_menuStrip.Visible = false;
      raderaToolStripMenuItem.Name = "raderaToolStripMenuItem";
      raderaToolStripMenuItem.ShortcutKeys = Keys.Delete;
      raderaToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
      raderaToolStripMenuItem.Text = "Radera";
      raderaToolStripMenuItem.Click += this.buttonDelete_Click;
      rightClickMenuStrip1.Items.AddRange(new ToolStripItem[] { läggTillToolStripMenuItem, redigeraToolStripMenuItem, taBortToolStripMenuItem });
      rightClickMenuStrip1.Name = "rightClickMenuStrip1";
      rightClickMenuStrip1.Size = new System.Drawing.Size(121, 70);
      läggTillToolStripMenuItem.Name = "läggTillToolStripMenuItem";
      läggTillToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
      läggTillToolStripMenuItem.Text = "Lägg till";
      läggTillToolStripMenuItem.Click += this.buttonNew_Click;
      taBortToolStripMenuItem.Name = "taBortToolStripMenuItem";
      taBortToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
      taBortToolStripMenuItem.Text = "Ta bort";
      taBortToolStripMenuItem.Click += this.buttonDelete_Click;
      redigeraToolStripMenuItem.Enabled = false;
      redigeraToolStripMenuItem.Name = "redigeraToolStripMenuItem";
      redigeraToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
      redigeraToolStripMenuItem.Text = "Redigera";
      this.AutoScaleDimensions = new SizeF(6, 13);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(327, 380);
      this.Controls.Add(this.buttonClose);
      this.Controls.Add(this.buttonDelete);
      this.Controls.Add(this.buttonNew);
      this.Controls.Add(this.dataGridView_Delsystem);
      this.Controls.Add(this.deleteHandler_menuStrip);
      this.Icon = (Icon)resources.GetObject("$this.Icon");
      this.MainMenuStrip = this.deleteHandler_menuStrip;
      this.Name = "Fastighet";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Fastighet";
      ((ISupportInitialize)dataGridView_Delsystem).EndInit();
      deleteHandler_menuStrip.ResumeLayout(false);
      deleteHandler_menuStrip.PerformLayout();
      rightClickMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Owns rightClickMenuStrip1 and is disposed in Dispose.
    /// </summary>
    private IContainer components;
    private Button buttonClose;
    private Button buttonDelete;
    private Button buttonNew;
    private DataGridView dataGridView_Delsystem;
    private DataGridViewTextBoxColumn id;
    private DataGridViewTextBoxColumn column_nbr;
    private DataGridViewTextBoxColumn column_name;
    /// <summary>
    /// Never shown, and set as the form's MainMenuStrip. It carries the Radera item, whose Delete
    /// shortcut key is bound to the delete handler.
    /// </summary>
    private MenuStrip deleteHandler_menuStrip;
    private ToolStripMenuItem raderaToolStripMenuItem;
    private ContextMenuStrip rightClickMenuStrip1;
    private ToolStripMenuItem läggTillToolStripMenuItem;
    private ToolStripMenuItem taBortToolStripMenuItem;
    /// <summary>
    /// Disabled and given no Click handler, so editing is reached only by double-clicking a row.
    /// </summary>
    private ToolStripMenuItem redigeraToolStripMenuItem;
  }
}
