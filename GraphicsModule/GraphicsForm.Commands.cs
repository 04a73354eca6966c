/*
 * Handles the floor-plan form's menu and button commands for readers, sections and zones. Most
 * handlers open a LORMETRODataContext on Settings.Instance.SqlSys and look up the record selected
 * through settingsLasare, settingsIng or dragdropZon. They then build a CentralCommand through
 * Output and send it, serialized under "OnSendCentralCommand", via Connection.Instance, and reader
 * commands also write an operator log entry. Section and zone arm/disarm work runs on thread-pool
 * threads and branches on the central's fltTyp: type 6 goes through the setLarmNet* calls, while
 * other types are sent over the connection. Deleting a section or zone updates the in-memory lists
 * and removes the rows through a GraphicsDataContext on Settings.Instance.SqlModul.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime;
using System.Threading;
using System.Data.SqlClient;

using ClassLibrary;
using ClassLibraryClient;
using ClassLibrary.db;


namespace GraphicsModule
{
    public partial class GraphicsForm : Form
    {
        #region LasareMenu.

        /// <summary>
        /// Builds the list of cards allowed on the selected reader from two sources: direct card
        /// permissions (tblKortBeh) and template permissions (tblMallBeh) resolved to cards through
        /// tblKortTillhorMall. The list is deduplicated by card number and shown in a ListForm that
        /// shares this form's MDI parent.
        /// </summary>
        private void visaBehörigaKortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // The reader is found by the id held in settingsLasare.fltLasare, and its id and
                // fltNamn are used for both permission queries and the list form's title.
                tblLasare reader = context.tblLasares.FirstOrDefault(i => i.id == settingsLasare.fltLasare);

                tblKortBeh[] kortBeh = context.tblKortBehs.Where(rows => rows.fltLasare == reader.id).ToArray();
                tblMallBeh[] mallBeh = context.tblMallBehs.Where(rows => rows.fltLasare == reader.id).ToArray();

                List<lista> list = new List<lista>();
                // Keyed by card number fltNr, so each card appears once. Direct permissions are
                // added first, so they win: if card 1234 has level 2 directly and level 5 through
                // a template, the list shows level 2.
                Hashtable hashTable = new Hashtable();

                if (kortBeh.Length > 0)
                {
                    for (int i = 0; i < kortBeh.Length; i++)
                    {
                        // One database query per direct permission row; permission rows whose card
                        // no longer exists are skipped by the null check.
                        tblKort kort = context.tblKorts.Where(rows => rows.id == kortBeh[i].fltKort).FirstOrDefault();
                        if (kort != null && !hashTable.ContainsKey(kort.fltNr))
                        {
                            // The display name is first name, a space, then last name, read
                            // through the card's tblPerson navigation while the context is still
                            // open; the level is stored as text.
                            lista l = new lista(kort.tblPerson.fltFNamn + " " + kort.tblPerson.fltENamn, kort.fltNr, kortBeh[i].fltNiva.ToString());
                            hashTable.Add(kort.fltNr, l);
                        }
                    }
                }

                if (mallBeh.Length > 0)
                {
                    for (int i = 0; i < mallBeh.Length; i++)
                    {
                        tblMallBeh mall = mallBeh[i];
                        // Joins cards to their template membership rows and keeps cards belonging
                        // to this permission's template, issuing one query per template
                        // permission.
                        tblKort[] kort = context.tblKorts.Join(context.tblKortTillhorMalls, rows => rows.id, mallar => mallar.fltKort, (rows, mallar) => new { rows = rows, mallar = mallar }).Where(h => h.mallar.fltKortMall == mall.fltMall).Select(h => h.rows).ToArray();
                        if (kort.Length > 0)
                        {
                            for (int j = 0; j < kort.Length; j++)
                            {
                                if (!hashTable.ContainsKey(kort[j].fltNr))
                                {
                                    lista l = new lista(kort[j].tblPerson.fltFNamn + " " + kort[j].tblPerson.fltENamn, kort[j].fltNr, mallBeh[i].fltNiva.ToString());
                                    hashTable.Add(kort[j].fltNr, l);
                                }
                            }
                        }
                    }
                }

                // Hashtable enumeration order is not insertion order, so the list's row order does
                // not follow the permission order above.
                foreach (lista l in hashTable.Values)
                {
                    list.Add(l);
                }

                // The list is fully built before the form is shown, so the form does not depend on
                // the data context that closes at the end of this block.
                ListForm form = new ListForm(list, reader.fltNamn);
                form.MdiParent = this.MdiParent;
                form.Show();
            }
            
        }

        /// <summary>
        /// Sends an unlock command for the selected reader and records operator log code 506.
        /// </summary>
        private void låsUppDörrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblLasare reader = context.tblLasares.FirstOrDefault(i => i.id == settingsLasare.fltLasare);
                Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.Unlock(reader)));

                LogHandler.InsertOpLog((short)506);
            }
        }

        /// <summary>
        /// Disarms the selected reader. When its central has fltTyp 3, the zone named by
        /// reader.fltZonInfo on that central is turned off; otherwise the reader itself is disarmed
        /// through ArmReader with false.
        /// </summary>
        private void larmaAvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblLasare reader = context.tblLasares.FirstOrDefault(i => i.id == settingsLasare.fltLasare);

                if (reader.tblCE.fltTyp == 3)
                {
                    // The zone is matched on both central id and zone number; if none matches,
                    // nothing is sent and nothing is logged.
                    tblZon zon = context.tblZons.FirstOrDefault(i => i.fltCE == reader.tblCE.id && i.fltNr == reader.fltZonInfo);
                    if (zon != null)
                    {
                        Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.SetZonOff(zon.fltCE, zon.fltNr)));
                        // Only this branch passes the zone number and reader number along with log
                        // code 505.
                        LogHandler.InsertOpLog((short)505, zon.fltNr, reader.fltNr);
                    }
                }
                else
                {
                    CentralCommand com = Output.ArmReader(reader, false);

                    Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", com));
                    LogHandler.InsertOpLog((short)505);
                }
            }
        }

        /// <summary>
        /// Arms the selected reader, mirroring the disarm handler: zone on for type-3 centrals,
        /// ArmReader with true otherwise, and log code 504 in both branches without extra
        /// arguments.
        /// </summary>
        private void larmaPåToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblLasare reader = context.tblLasares.FirstOrDefault(i => i.id == settingsLasare.fltLasare);

                if (reader.tblCE.fltTyp == 3)
                {
                    tblZon zon = context.tblZons.FirstOrDefault(i => i.fltCE == reader.tblCE.id && i.fltNr == reader.fltZonInfo);
                    if (zon != null)
                    {
                        Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.SetZonOn(zon.fltCE, zon.fltNr)));
                        LogHandler.InsertOpLog((short)504);
                    }
                }
                else
                {
                    CentralCommand com = Output.ArmReader(reader, true);

                    Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", com));
                    LogHandler.InsertOpLog((short)504);
                }
            }
        }

        /// <summary>
        /// Requests the current status of the selected reader; nothing is sent when the reader is
        /// not found or Output.ReaderStatus returns null, and no operator log is written.
        /// </summary>
        private void uppdateraStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CentralCommand com = new CentralCommand();
            using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblLasare reader = context.tblLasares.FirstOrDefault(i => i.id == settingsLasare.fltLasare);
                if (reader != null)
                {
                    // Replaces the placeholder command created above.
                    com = Output.ReaderStatus(reader);

                    if (com != null)
                    {
                        Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", com));
                    }
                }
            }            
        }
        #endregion

        /// <summary>
        /// Only log events of types Motsatt_samtidig_2, Sektion_tillagd_5 and Lyckad_utloggning_6
        /// reach SetSektions. When called off the UI thread, the call is posted to it with
        /// BeginInvoke and this method returns without waiting.
        /// </summary>
        private void LogRecieved(Log log)
        {
            if (log.EventType == (short)Log.Types.Motsatt_samtidig_2 || log.EventType == (short)Log.Types.Sektion_tillagd_5 || log.EventType == (short)Log.Types.Lyckad_utloggning_6)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.SetSektions(log);
                    }));
                }
                else
                {
                    this.SetSektions(log);
                }
            }
        }

        private void ReaderReceived(byte[] data)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {

                }));
            }
        }

        void SetSektions(Log log)
        {
            int nr = 0;
            // TryParse leaves nr at 0 when CardNr is not a whole number.
            int.TryParse(log.CardNr, out nr);
        }

        /// <summary>
        /// Refreshes everything on the selected plan: a status request is sent for every reader
        /// placed on selectedplan, then one zone status request goes to a single type-3 central of
        /// the current user's estate.
        /// </summary>
        private void buttonUpdateAll_Click(object sender, EventArgs e)
        {
            CentralCommand com = new CentralCommand();
            using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Läsare
                if (readerList != null)
                {
                    // Keeps only readerList entries placed on the selected plan and projects them
                    // to reader ids.
                    int[] lasare = readerList.Where(i => i.fltGPlan == selectedplan.id).Select(i => i.fltLasare).ToArray();
 
                    for (int i = 0; i < lasare.Length; i++)
                    {
                        // The id is copied to a local before the LINQ-to-SQL query, which captures
                        // it as a query parameter.
                        int lasare_ = lasare[i];
                        tblLasare reader = context.tblLasares.FirstOrDefault(r => r.id == lasare_);
                        if (reader != null)
                        {
                            com = Output.ReaderStatus(reader);

                            if (com != null)
                            {
                                Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", com));
                            }
                        }
                    }
                }

                tblCE ce = null;
                // Among activated type-3 centrals in the current estate, ordering by
                // fltSenastAnsluten descending picks the one connected most recently, so at most
                // one zone status request is sent.
                ce = context.tblCEs.Where(i => i.fltTyp == 3 && i.fltAktiverad && i.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id).OrderByDescending(c => c.fltSenastAnsluten).FirstOrDefault();

                if (ce != null)
                {
                    Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.RequestZonStatus(ce)));
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The point is in the button's coordinates, so y equal to the button's height opens
            // the menu right under the button.
            this.sectionButtonContextMenuStrip.Show(this.buttonAddSection, new Point(0, buttonAddSection.Height));
        }

        /// <summary>
        /// Enters zone-drawing mode: comboBox4 is locked, drawZone is set, the timer ticks every
        /// 100 ms and a fresh point list collects the outline.
        /// </summary>
        private void addZoneButton_Click(object sender, EventArgs e)
        {
            comboBox4.Enabled = false;
            drawZone = true;
            timer.Interval = 100;
            zonePoints = new List<Point>();
        }

        /// <summary>
        /// Removes the right-clicked section from sektionList, deletes its tblGSektioner row by id,
        /// clears the selection and redraws the sections through fillSektioner.
        /// </summary>
        private void taBortSektionMenuItem_Click(object sender, EventArgs e)
        {
            if (dragdropSektion != null)
            {
                sektionList.Remove(dragdropSektion);

                using (GraphicsDataContext context = new GraphicsDataContext(Settings.Instance.SqlModul))
                {
                    tblGSektioner ss = context.tblGSektioners.Where(z => z.id == dragdropSektion.id).FirstOrDefault();
                    if (ss != null)
                    {
                        context.tblGSektioners.DeleteOnSubmit(ss);
                        context.SubmitChanges();
                    }

                }

                dragdropSektion = null;
                fillSektioner();
            }
        }

        private void taBortZonMenuItem_Click(object sender, EventArgs e)
        {
            if (dragdropZon != null)
            {
                // zonList and zonPoints are parallel lists, so the same index is removed from
                // both; dragdropZon must be in zonList, since IndexOf returns -1 otherwise and
                // RemoveAt then throws ArgumentOutOfRangeException.
                int index = zonList.IndexOf(dragdropZon);
                zonList.RemoveAt(index);
                zonPoints.RemoveAt(index);
                
                using (GraphicsDataContext context = new GraphicsDataContext(Settings.Instance.SqlModul))
                {
                    tblGZoner zon = context.tblGZoners.Where(z => z.id == dragdropZon.id).FirstOrDefault();
                    if (zon != null)
                    {
                        // The zone's points are queued for deletion together with the zone itself,
                        // so a single SubmitChanges removes both.
                        tblZonePoint[] zonpoints = context.tblZonePoints.Where(z => z.fltGZon == zon.id).ToArray();
                        context.tblZonePoints.DeleteAllOnSubmit(zonpoints);

                        context.tblGZoners.DeleteOnSubmit(zon);
                        context.SubmitChanges();
                    }
                }

                dragdropZon = null;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and turns on the section referenced by
        /// settingsIng.fltSektion. For a type-6 central, the section's fltLarmNetID is read and
        /// passed as a char array to setLarmNetSectionOn; for other types, a SektionOn command with
        /// central, section number and UC is sent over the connection.
        /// </summary>
        private void SendLarmNetSectionON(Object stateInfo)
        {
            if (settingsIng != null)
            {
                using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    tblSektion s1 = context.tblSektions.Where(i => i.id == settingsIng.fltSektion).FirstOrDefault();
                    if (s1 != null)
                    {
                        if (s1.tblCE.fltTyp == 6) /// Larmnätck
                        {
                            try
                            {
                                using (SqlConnection DbConnection = new SqlConnection(Settings.Instance.SqlSys))
                                {
                                    DbConnection.Open();
                                    // fltLarmNetID is read by column name through a separate
                                    // parameterized ADO.NET query on the same connection string,
                                    // not from the LINQ entity.
                                    using (SqlCommand DbCommand = new SqlCommand("SELECT * FROM tblSektion where id = @id", DbConnection))
                                    {
                                        DbCommand.Parameters.AddWithValue("@id", s1.id);
                                        using (SqlDataReader reader = DbCommand.ExecuteReader())
                                        {
                                            if (reader.Read())
                                            {
                                                // The exception object is passed by reference to the
                                                // call below; its contents are not checked
                                                // afterwards in this method.
                                                Exception exception = new Exception();
                                                string konId = Convert.ToString(reader["fltLarmNetID"]);
                                                ClassLibraryClient.Output.setLarmNetSectionOn(s1, konId.ToCharArray(), ref exception, 0);
                                            }
                                            else
                                            {
                                                // The message says the input's settings could not be
                                                // read; it is shown from the worker thread without
                                                // an owner window.
                                                MessageBox.Show("Inställningar för ingången kunde inte läsas in.", "Ett fel uppstod!");
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }   
                        }
                        else
                        {
                            // fltUC is narrowed to a byte for the command, so values above 255
                            // wrap.
                            Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.SektionOn(s1.fltCE, s1.fltNr, (byte)s1.fltUC)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queues the work on the thread pool so the database and network calls do not block the UI
        /// thread; the state object is not read.
        /// </summary>
        private void sättSektionTILLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(SendLarmNetSectionON), new Object());
        }

        /// <summary>
        /// Mirror of SendLarmNetSectionON that turns the section off, through setLarmNetSectionOff
        /// or a SektionOff command.
        /// </summary>
        private void SendLarmNetSectionOFF(Object statInfo)
        {
            if (settingsIng != null)
            {
                using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    tblSektion s1 = context.tblSektions.Where(i => i.id == settingsIng.fltSektion).FirstOrDefault();
                    if (s1 != null && s1 != null)
                    {
                        if (s1.tblCE.fltTyp == 6) /// Larmnätck
                        {
                            try
                            {
                                using (SqlConnection DbConnection = new SqlConnection(Settings.Instance.SqlSys))
                                {
                                    DbConnection.Open();
                                    using (SqlCommand DbCommand = new SqlCommand("SELECT * FROM tblSektion where id = @id", DbConnection))
                                    {
                                        DbCommand.Parameters.AddWithValue("@id", s1.id);
                                        using (SqlDataReader reader = DbCommand.ExecuteReader())
                                        {
                                            if (reader.Read())
                                            {
                                                Exception exception = new Exception();
                                                string konId = Convert.ToString(reader["fltLarmNetID"]);
                                                ClassLibraryClient.Output.setLarmNetSectionOff(s1, konId.ToCharArray(), ref exception, 0);
                                            }
                                            else
                                            {
                                                MessageBox.Show("Inställningar för ingången kunde inte läsas in.", "Ett fel uppstod!");
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }   
                        }
                        else
                        {
                            Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.SektionOff(s1.fltCE, s1.fltNr, (byte)s1.fltUC)));
                        }
                    }
                }
            }
        }

        private void sättSektionFRÅNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(SendLarmNetSectionOFF), new Object());
        }

        /// <summary>
        /// Arms the selected zone on a thread-pool thread. dragdropZon is read once into a local so
        /// that a later change on the UI thread cannot affect this run. The tblZon row is found
        /// through fltZon; type-6 centrals use setLarmNetZoneOn, and other types receive a SetZonOn
        /// command.
        /// </summary>
        private void ArmLarmnet(object stateInfo)
        {
            var selectedZon = dragdropZon;
            if (selectedZon != null)
            {
                using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    tblZon zon = context.tblZons.Where(i => i.id == selectedZon.fltZon).FirstOrDefault();
                    if (zon == null)
                    {
                        return;
                    }
                    if (zon.tblCE.fltTyp == 6) /// Larmnätck
                    {
                        Exception exception = new Exception();
                        ClassLibraryClient.Output.setLarmNetZoneOn(zon, ref exception, 0);
                    }
                    else
                    {
                        Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.SetZonOn(zon.fltCE, zon.fltNr)));
                    }
                }
            }
        }

        private void larmaPÅToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This overload passes null as the state, which ArmLarmnet does not use.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ArmLarmnet));
        }

        /// <summary>
        /// Mirror of ArmLarmnet that disarms the zone, through setLarmNetZoneOff or a SetZonOff
        /// command.
        /// </summary>
        private void DisarmLarmnet(Object StateInfo)
        {
            var selectedZon = this.dragdropZon;
            if (selectedZon != null)
            {
                using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    tblZon zon = context.tblZons.Where(i => i.id == selectedZon.fltZon).FirstOrDefault();
                    if (zon == null)
                    {
                        return;
                    }
                    if (zon.tblCE.fltTyp == 6) /// Larmnätck
                    {
                        Exception exception = new Exception();
                        ClassLibraryClient.Output.setLarmNetZoneOff(zon, ref exception, 0);        
                    }
                    else
                    {
                        Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.SetZonOff(zon.fltCE, zon.fltNr))); 
                    }
                }
            }
        }

        private void larmaAVToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(DisarmLarmnet));     
        }

        private void pictureBox5_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void pictureBox6_Paint(object sender, PaintEventArgs e)
        {

        }

        #region added readers
        //******* ADD NEW READER ******//
        private void comboBoxCE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when the selection is cleared, so a null central never reaches the
            // query or the refills below.
            if (comboBoxCE.SelectedItem == null)
            {
                return;
            }
            else
            {
                using (LORMETRODataContext context = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    // Loads the UCs that belong to the chosen central as the data source of
                    // comboBoxUC, listed by fltNamn.
                    List<tblUC> ucs = context.tblUCs.Where(i => i.fltCE == (this.comboBoxCE.SelectedItem as tblCE).id).ToList();

                    comboBoxUC.DataSource = ucs;
                    comboBoxUC.DisplayMember = "fltNamn";

                    // Binding a data source selects its first item; clearing it leaves no UC
                    // chosen, and comboBoxUC_SelectedIndexChanged returns early on a null
                    // selection.
                    comboBoxUC.SelectedItem = null;
                }
                // The three combo boxes stay disabled until a central has been chosen.
                comboBox2.Enabled = comboBox3.Enabled = comboBox4.Enabled = true;

                #region New Variables
                // Readers, sections and zones are refilled for the new central.
                fillLasare();
                fillSektioner();
                fillZoner();
                #endregion

            }
            
        }

        /// <summary>
        /// A UC change refills readers and sections only; zones are refilled when the central
        /// changes.
        /// </summary>
        private void comboBoxUC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxUC.SelectedItem == null)
            {
                return;
            }
            fillLasare();

            #region New Variables

            fillSektioner();

            #endregion

        }

        #endregion
    }
}
