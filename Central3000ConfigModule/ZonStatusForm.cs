using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace Central3000ConfigModule
{
    /// <summary>
    /// Lists the active zones of the current estate's centrals with the status the server stores
    /// in tblZon.fltStatus. The list is read again every two seconds.
    /// </summary>
    public partial class ZonStatusForm : Form
    {
        public ZonStatusForm()
        {
            InitializeComponent();
            readZones();
        }

        /// <summary>
        /// Status codes as the live view shows them: 0 off, 1 armed, 2 arming, 3 alarm.
        /// </summary>
        private static string statusText(byte status)
        {
            switch (status)
            {
                case 0: return "Frånkopplad";
                case 1: return "Pålarmad";
                case 2: return "Under tillkoppling";
                case 3: return "Utlöst larm";
                default: return "";
            }
        }

        private void readZones()
        {
            listViewZoner.BeginUpdate();
            listViewZoner.Items.Clear();
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                var zoner = from z in db.tblZons
                            join c in db.tblCEs on z.fltCE equals c.id
                            where c.fltFastighet == estate && z.fltAktiv
                            orderby c.fltNamn, z.fltNr
                            select new { c.fltNamn, zon = z };
                foreach (var z in zoner)
                {
                    ListViewItem item = new ListViewItem(new string[] { z.fltNamn, z.zon.fltNr.ToString(), z.zon.fltNamn, statusText(z.zon.fltStatus) });
                    if (z.zon.fltStatus == 3)
                        item.ForeColor = System.Drawing.Color.Red;
                    listViewZoner.Items.Add(item);
                }
            }
            listViewZoner.EndUpdate();
        }

        /// <summary>
        /// Asks every 3000 central of the estate for its zone status when the server is connected,
        /// then reads the list again. The answers reach the list through the next timed read.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (Connection.Instance.isConnected())
            {
                using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                    foreach (tblCE ce in db.tblCEs.Where(c => c.fltFastighet == estate && c.fltTyp == 3).ToArray())
                    {
                        Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.RequestZonStatus(ce)));
                    }
                }
            }
            readZones();
        }

        private void readTimer_Tick(object sender, EventArgs e)
        {
            readZones();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
