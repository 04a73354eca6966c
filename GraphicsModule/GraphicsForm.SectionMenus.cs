/*
 * Event handlers for the plan view form: they add section symbols to the selected plan, rotate or
 * delete them, send commands for a section, and acknowledge alarms and sabotage. Most context-menu
 * handlers act on the section in settingsIng.fltSektion and read cached symbol rows from
 * sektionList. Commands for a section become tblIntegralSend rows written through
 * GraphicsDataContext. Acknowledgements take one of two routes: panels whose tblCE.fltTyp is 6 go
 * through the Output LarmNet calls, and all others get a serialized SektionOff command sent over
 * Connection.Instance. After a database change, fillSektioner and panel1.Refresh redraw the plan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using ClassLibrary.db;
using GraphicsModule;
using System.Diagnostics;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.IO.Ports;
using ClassLibraryClient;

namespace GraphicsModule
{
    /// <summary>
    /// Graphicsform.
    /// </summary>
    public partial class GraphicsForm : Form
    {
        /// <summary>
        /// Om planlistan är tom inaktiveras övriga val
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox1_BindingContextChanged(object sender, EventArgs e)
        {
            // Runs when the plan combo gets its binding. With no plans, every other choice is
            // turned off in one chained assignment. This handler only disables them; it never
            // enables them again when items appear.
            if (comboBox1.Items.Count == 0)
            {
                comboBox2.Enabled = 
                comboBox3.Enabled =
                comboBox4.Enabled = 
                addZoneButton.Enabled = 
                buttonAddSection.Enabled = AddButton.Enabled = false;
            }
        }

        private void comboBox2_BindingContextChanged(object sender, EventArgs e)
        {
           
        }

        private void contextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hides any tooltip over panel1 and clears Tag, which toolTip1_Popup sets to mark a
            // tooltip as shown. allowedToShowName stays false until contextMenuClosing sets it
            // back to true.
            toolTip1.Hide(panel1);
            toolTip1.Tag = null;
            allowedToShowName = false;
        }

        private void contextMenuClosing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            allowedToShowName = true;
        }


        private void GraphicsForm_SizeChanged(object sender, EventArgs e)
        {
            // Keeps panel1 20 pixels narrower than the form on every resize. For example, a form
            // 1020 wide gives a panel 1000 wide, so addSection then places new symbols at x = 500.
            this.panel1.Width = this.Width - 20;
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            // A non-null Tag marks that a tooltip is showing; contextMenuOpening sets it back to
            // null.
            toolTip1.Tag = this;
        }

        private void toolTip1_Draw(object sender, System.Windows.Forms.DrawToolTipEventArgs e)
        {
        }

        private void addGlaskrossStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each symbol menu item calls addSection with its own symbol constant; only the symbol
            // value differs between them.
            addSection(GlasKross_Symbol);

        }

        private void addMagnetkontaktMenuItem_Click(object sender, EventArgs e)
        {
            addSection(Magnet_Symbol);
        }

        private void addBranddetektorMenuItem_Click(object sender, EventArgs e)
        {
            addSection(Brand_Symbol);
        }

        private void adIRsensorMenuItem_Click(object sender, EventArgs e)
        {
            addSection(IR_Symbol);
        }

        private void overfallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSection(Overfall_Symbol);
        }

        private void overfallToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Does the same as overfallToolStripMenuItem_Click, so either menu entry adds an
            // Overfall symbol.
            addSection(Overfall_Symbol);
        }

        /// <summary>
        /// Places one new symbol for the section chosen in comboBox3 on selectedplan.
        /// comboBox3.SelectedItem must be a tblSektion and selectedplan must be set; otherwise
        /// sektion.id or selectedplan.id throws. The row is inserted and submitted before it joins
        /// sektionList and the plan is redrawn.
        /// </summary>
        private void addSection(int gSymbol)
        {
            addingSektion = true;
            tblSektion sektion = (tblSektion)comboBox3.SelectedItem;
            tblGSektioner GSektion = new tblGSektioner();
            GSektion.fltSektion = sektion.id;
            GSektion.fltGPlan = this.selectedplan.id;
            // The symbol starts with the section's current status copied from tblSektion.
            GSektion.fltStatus = sektion.fltStatus;
            GSektion.fltGSymbol = gSymbol;
            // New symbols start at the horizontal middle of the panel and 10 pixels from the top;
            // with panel1 600 wide that is (300, 10).
            GSektion.x = this.panel1.Width / 2;
            GSektion.y = 10;
            gdc.tblGSektioners.InsertOnSubmit(GSektion);
            gdc.SubmitChanges();
            this.sektionList.Add(GSektion);
            this.fillSektioner();
            this.panel1.Refresh();
        }

        /// <summary>
        /// Sends one command for a section by inserting a tblIntegralSend row. The row holds an
        /// 8-byte id built from the section's two NordicID columns and the command value. The
        /// section row is read from the SqlSys database and the send row is written to the SqlModul
        /// database.
        /// </summary>
        private void setNordicSectionStatus(int sekid, int status)
        {
            using (GraphicsDataContext gr = new GraphicsDataContext(ClassLibrary.Settings.Instance.SqlModul))
            using (LORMETRODataContext sdc =
                new LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
            {
                tblSektion sek = sdc.tblSektions.Where(i => i.id == sekid).FirstOrDefault();
                tblIntegralSend send = new tblIntegralSend();
                byte[] nordicId = new byte[8];
                using (SqlConnection scsys = new SqlConnection(ClassLibrary.Settings.Instance.SqlSys))
                {
                    scsys.Open();
                    SqlCommand cmd =
                        new SqlCommand("SELECT * FROM tblSektion where id = @id", scsys);
                    cmd.Parameters.AddWithValue("@id", sekid);
                    // The NordicID columns are read through a plain SqlDataReader. If either is
                    // DBNull, the byte[] casts below throw InvalidCastException, and that
                    // exception leaves this method.
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            byte[] fltNordicID1 = (byte[])dr["fltNordicID1"];
                            byte[] fltNordicID2 = (byte[])dr["fltNordicID2"];

                            // Both NordicID columns must hold at least four bytes each, or the indexing
                            // throws. The first four of each are packed back to back, so nordicId[0..3] come
                            // from fltNordicID1 and nordicId[4..7] from fltNordicID2.
                            nordicId[0] = fltNordicID1[0];
                            nordicId[1] = fltNordicID1[1];
                            nordicId[2] = fltNordicID1[2];
                            nordicId[3] = fltNordicID1[3];

                            nordicId[4] = fltNordicID2[0];
                            nordicId[5] = fltNordicID2[1];
                            nordicId[6] = fltNordicID2[2];
                            nordicId[7] = fltNordicID2[3];
                        }
                    }
                }
                // If no tblSektion row was read, nordicId keeps its initial contents and the send row is
                // still inserted.
                send.fltSection = nordicId;
                // The status argument is stored unchanged as the command.
                send.fltCommand = status;
                gr.tblIntegralSends.InsertOnSubmit(send);
                // Each call submits on its own, so every call adds exactly one row.
                gr.SubmitChanges();
            }
        }

        private void nordicMenuItemOn_Click(object sender, EventArgs e)
        {
            // Each of these handlers sends one fixed command value (7, 8, 9, 4 or 3) for the
            // section of the open context menu.
            setNordicSectionStatus(this.settingsIng.fltSektion, 7);
        }

        private void nordicMenuItemOff_Click(object sender, EventArgs e)
        {
            setNordicSectionStatus(this.settingsIng.fltSektion, 8);
        }

        private void nordicMenuItemAuto_Click(object sender, EventArgs e)
        {
            setNordicSectionStatus(this.settingsIng.fltSektion, 9);
        }

        private void nordicMenuItemEnable_Click(object sender, EventArgs e)
        {
            setNordicSectionStatus(this.settingsIng.fltSektion, 4);
        }

        private void nordicMenuItemDisable_Click(object sender, EventArgs e)
        {
            setNordicSectionStatus(this.settingsIng.fltSektion, 3);
        }

        private void nordicMenuItemReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Ten rounds of command 1 followed by command 2 queue twenty rows in the order 1,
                // 2, 1, 2 and so on. Each row is submitted separately.
                for (int x = 0; x < 10; x++)
                {
                    setNordicSectionStatus(this.settingsIng.fltSektion, 1);
                    setNordicSectionStatus(this.settingsIng.fltSektion, 2);
                }
                using (SqlConnection con =
                   new SqlConnection(ClassLibrary.Settings.Instance.SqlSys))
                {
                    con.Open();
                    // After the commands are sent, the section's stored status is set back to
                    // fltPrevStatus. If any send throws, the catch below skips this update.
                    SqlCommand cmd = new SqlCommand("UPDATE tblSektion set fltStatus = fltPrevStatus where id = @id", con);
                    cmd.Parameters.AddWithValue("@id", this.settingsIng.fltSektion);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either the sends or the update are only written to the debug
                // log; the user sees nothing.
                ClassLibrary.DebugWrite.WriteLine(ex.Message + ex.StackTrace);
            }
        }

        private void toolStripMenuItemRotate0_Click(object sender, EventArgs e)
        {
            // The rotate handlers pass angles in degrees, in steps of 45 from 0 to 315, for the
            // context-menu section.
            rotateSection(this.settingsIng.fltSektion, 0);
        }
        private void toolStripMenuItemRotate90_Click(object sender, EventArgs e)
        {
            rotateSection(this.settingsIng.fltSektion, 90);
        }

        private void toolStripMenuItemRotate180_Click(object sender, EventArgs e)
        {
            rotateSection(this.settingsIng.fltSektion, 180);
        }

        private void toolStripMenuItemRotate270_Click(object sender, EventArgs e)
        {
            rotateSection(this.settingsIng.fltSektion, 270);
        }

        private void rotateSection(int sectionid, int rotation)
        {
            // This changes every tblGSektioner row for the section, on every plan, through the
            // form's gdc, so the rows sektionList holds are drawn rotated at once.
            foreach (tblGSektioner s in gdc.tblGSektioners.Where(g => g.fltSektion == sectionid).ToList())
                s.fltRotation = rotation;
            // A single SubmitChanges writes every changed row, then the panel is repainted with
            // the new angles.
            gdc.SubmitChanges();
            panel1.Refresh();
        }

        private void toolStripMenuItemRotate45_Click(object sender, EventArgs e)
        {
            rotateSection(this.settingsIng.fltSektion, 45);
        }

        private void toolStripMenuItemRotate135_Click(object sender, EventArgs e)
        {
            rotateSection(this.settingsIng.fltSektion, 135);

        }

        private void toolStripMenuItemRotate225_Click(object sender, EventArgs e)
        {
            rotateSection(this.settingsIng.fltSektion, 225);

        }

        private void toolStripMenuItemRotate315_Click(object sender, EventArgs e)
        {
            rotateSection(this.settingsIng.fltSektion, 315);

        }

        private void roteraToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Takes the first cached symbol of the context-menu section and ticks the item that
            // matches its angle. If the angle is none of the eight values, no item is ticked. If
            // the section has no cached symbol, the ticks are left as they were.
            var sektion = sektionList.Where(i => i.fltSektion == this.settingsIng.fltSektion).FirstOrDefault();
            if (sektion != null)
            {
                toolStripMenuItem2.Checked = sektion.fltRotation == 0;
                toolStripMenuItem3.Checked = sektion.fltRotation == 90;
                toolStripMenuItem5.Checked = sektion.fltRotation == 180;
                toolStripMenuItem7.Checked = sektion.fltRotation == 270;
                toolStripMenuItem4.Checked = sektion.fltRotation == 45;
                toolStripMenuItem6.Checked = sektion.fltRotation == 135;
                toolStripMenuItem8.Checked = sektion.fltRotation == 225;
                toolStripMenuItem9.Checked = sektion.fltRotation == 315;
            }
        }

        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The as-cast yields null when SelectedValue is not a tblGPlan. The
                // NullReferenceException that follows is caught, and the title then stays
                // unchanged.
                this.Text = Convert.ToString((comboBox1.SelectedValue as tblGPlan).fltNamn);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// When maximized, only groupBox1 is forced visible, whatever the show argument is, and
        /// groupBox2 to groupBox6 keep their state. Otherwise all six group boxes follow show, and
        /// panel1 moves up to (11, 11) when they are hidden so it fills the freed space.
        /// </summary>
        private void showPanel(bool show)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                groupBox1.Visible = true;
                panel1.Location = new Point(11, 238);
            }
            else
            {
                groupBox1.Visible = groupBox2.Visible = groupBox3.Visible = groupBox4.Visible = groupBox5.Visible = groupBox6.Visible = show;
                if (groupBox1.Visible)
                {
                    panel1.Location = new Point(11, 238);
                }
                else
                {
                    panel1.Location = new Point(11, 11);
                }
            }
        }

        private void GraphicsForm_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void nordicIngangMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The On, Off and Auto ticks come from the cached fltStatus values 0, 4 and 9. The
            // Enable and Disable ticks are read fresh from the database below.
            var sektion = sektionList.Where(i => i.fltSektion == this.settingsIng.fltSektion).FirstOrDefault();
            if (sektion != null)
            {
                this.nordicMenuItemOn.Checked = sektion.fltStatus == 0;
                this.nordicMenuItemOff.Checked = sektion.fltStatus == 4;
                this.nordicMenuItemAuto.Checked = sektion.fltStatus == 9;
                try
                {
                    using (SqlConnection scsys =
                    new SqlConnection(ClassLibrary.Settings.Instance.SqlSys))
                    {
                        scsys.Open();
                        SqlCommand cmd =
                            new SqlCommand("select * from tblSektion where id=@id", scsys);
                        cmd.Parameters.AddWithValue("@id", this.settingsIng.fltSektion);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // Both ticks are cleared before parsing. If fltEnabled is DBNull,
                                // its ToString is empty and Convert.ToBoolean throws
                                // FormatException; the catch then leaves both items unticked. Only
                                // the text True or False, in any letter case, ticks exactly one of
                                // them.
                                this.nordicMenuItemEnable.Checked = false;
                                this.nordicMenuItemDisable.Checked = false;
                                bool enabled = Convert.ToBoolean(dr["fltEnabled"].ToString());
                                this.nordicMenuItemEnable.Checked = enabled;
                                this.nordicMenuItemDisable.Checked = !enabled;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void rotationToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            var sektion = sektionList.Where(i => i.fltSektion == this.settingsIng.fltSektion).FirstOrDefault();
            if (sektion != null)
            {
                // Same tick logic as roteraToolStripMenuItem_DropDownOpening, for a second
                // rotation menu with its own item set.
                toolStripMenuItem10.Checked = sektion.fltRotation == 0;
                toolStripMenuItem11.Checked = sektion.fltRotation == 45;
                toolStripMenuItem12.Checked = sektion.fltRotation == 90;
                toolStripMenuItem13.Checked = sektion.fltRotation == 135;
                toolStripMenuItem14.Checked = sektion.fltRotation == 180;
                toolStripMenuItem15.Checked = sektion.fltRotation == 225;
                toolStripMenuItem16.Checked = sektion.fltRotation == 270;
                toolStripMenuItem17.Checked = sektion.fltRotation == 315;
            }
        }

        private void raderaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the symbol last picked for drag and drop. It is removed from sektionList
            // first; the database row is then looked up by id in a fresh context and deleted only
            // if found. The field is cleared and the list reloaded even when no row existed.
            if (this.dragdropSektion != null)
            {
                sektionList.Remove(dragdropSektion);
                using (GraphicsDataContext gr =
                    new GraphicsDataContext(ClassLibrary.Settings.Instance.SqlModul))
                {
                    var dbSektion = gr.tblGSektioners.Where(z => z.id == dragdropSektion.id).FirstOrDefault();
                    if (dbSektion != null)
                    {
                        gr.tblGSektioners.DeleteOnSubmit(dbSektion);
                        gr.SubmitChanges();
                    }
                }
                this.dragdropSektion = null;
                this.fillSektioner();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void GraphicsForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on a thread-pool thread, queued by kvitteraLarmToolStripMenuItem_Click. settingsIng
        /// is read from that thread, and it must still be set when the work item runs.
        /// </summary>
        private void KvitteraSektionLarmNet(object StateInfo)
        {
            try
            {
                using (LORMETRODataContext sdc =
                    new LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    ClassLibrary.db.tblSektion sk = settingsIng != null ? sdc.tblSektions.Where(i => i.id == settingsIng.fltSektion).FirstOrDefault() : null;
                    if (settingsIng != null && sk != null)
                    {
                        // Panels of type 6 are acknowledged through LarmNet, using the section's
                        // fltLarmNetID text split into characters. Any other panel gets the
                        // SektionOff command sent through Connection.Instance.
                        if (sk.tblCE.fltTyp == 6)
                        {
                            using (SqlConnection cs = new SqlConnection(ClassLibrary.Settings.Instance.SqlSys))
                            {
                                cs.Open();
                                SqlCommand command = new SqlCommand("SELECT * FROM tblSektion where id = @id", cs);
                                command.Parameters.AddWithValue("@id", sk.id);
                                using (SqlDataReader dr = command.ExecuteReader())
                                {
                                    if (dr.Read())
                                    {
                                        Exception ex = new Exception();
                                        string larmNetId = Convert.ToString(dr["fltLarmNetID"]);
                                        char[] arr = larmNetId.ToCharArray();
                                        Output.kvitteraLarmNetSectionAlarm(sk, arr, ref ex);
                                    }
                                    else
                                        MessageBox.Show("Inställningar för ingången kunde inte läsas in.", "Ett fel uppstod!");
                                }
                            }
                        }
                        else
                            Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand",
                                Output.SektionOff(sk.fltCE, sk.fltNr, (byte)sk.fltUC)));
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void kvitteraLarmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Queued so that the database reads and the send do not block the UI thread; any
            // exception inside is swallowed by the worker's catch.
            ThreadPool.QueueUserWorkItem(KvitteraSektionLarmNet);
        }

        /// <summary>
        /// Does the same lookup as KvitteraSektionLarmNet but runs on the UI thread with no
        /// try/catch, so database or send errors reach the click event.
        /// </summary>
        private void kvitteraSabotageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (settingsIng != null)
            {
                using (LORMETRODataContext sdc =
                    new LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    ClassLibrary.db.tblSektion sk = settingsIng != null ? sdc.tblSektions.Where(i => i.id == settingsIng.fltSektion).FirstOrDefault() : null;
                    if (settingsIng != null && sk != null)
                    {
                        if (sk.tblCE.fltTyp == 6)
                        {
                            using (SqlConnection cs = new SqlConnection(ClassLibrary.Settings.Instance.SqlSys))
                            {
                                cs.Open();
                                SqlCommand command = new SqlCommand("SELECT * FROM tblSektion where id = @id", cs);
                                command.Parameters.AddWithValue("@id", sk.id);
                                using (SqlDataReader dr = command.ExecuteReader())
                                {
                                    bool bContinue = true;
                                    if (dr.Read())
                                    {
                                        // sk.fltStatus comes from the LINQ row, not from dr. For
                                        // type-6 panels, sabotage is only acknowledged when that
                                        // status is 8; otherwise nothing is sent and no message is
                                        // shown.
                                        if (sk.fltStatus != 8)
                                            bContinue = false;
                                        if (bContinue)
                                        {
                                            Exception ex = new Exception();
                                            string larmNetId = Convert.ToString(dr["fltLarmNetID"]);
                                            char[] arr = larmNetId.ToCharArray();
                                            Output.kvitteraLarmNetSectionSabotage(sk, arr, ref ex);
                                        }
                                    }
                                    else
                                        MessageBox.Show("Inställningar för ingången kunde inte läsas in.", "Ett fel uppstod!");
                                }
                            }
                        }
                        else
                            Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand",
                                Output.SektionOff(sk.fltCE, sk.fltNr, (byte)sk.fltUC)));
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and needs ClientSettings.Instance.CurrentUser.CurrentEstate
        /// to be non-null. Otherwise the query throws and the catch ends the whole pass.
        /// </summary>
        void KvitteraAllaLarmnet(object StateInfo)
        {
            try
            {
                using (LORMETRODataContext sdc =
                    new LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    // Only panels of the current estate are visited, and only those of type 6 are
                    // acknowledged. The ex passed by ref is never read afterwards.
                    foreach (var ce in sdc.tblCEs.Where(c => c.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id).ToList())
                    {
                        Exception ex = new Exception();
                        if (ce.fltTyp == 6)
                            Output.kvitteraAllaLarmNetLarm(ce.id, ref ex);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void buttonResetAllAlarms_Click(object sender, EventArgs e)
        {
            // Queued so that going through every panel of the estate does not block the UI thread.
            ThreadPool.QueueUserWorkItem(KvitteraAllaLarmnet);
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void vibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These handlers add further symbol types through the same addSection path as the menu
            // items above.
            addSection(Vibration_Symbol);
        }

        private void dörrlarmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSection(Dorrlarm_Symbol);
        }

        private void mikrobrytareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSection(Mikrobrytare_Symbol);
        }

        private void värmedetektorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSection(Varme_Symbol);
        }

        private void diverseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSection(Diverse_Symbol);
        }

        /// <summary>
        /// Rensa alla resurser som används.
        /// </summary>
        /// <param name="disposing">sant om hanterade resurser ska kasseras; annars falskt.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; it is null when the designer added
            // none, so the check avoids a NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
