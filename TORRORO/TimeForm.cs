using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// The clocks of the current property's centrals: asks for a central's time and sets it to the
    /// time of this computer. The replies come from the server as OnCentralTimeReceived.
    /// </summary>
    public partial class TimeForm : Form
    {
        tblCE[] _centrals;

        public TimeForm()
        {
            InitializeComponent();
            dataGridViewCentrals.AutoGenerateColumns = false;
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // The centrals that keep a clock, as LaddaForm picks them for the calendar.
                _centrals = db.tblCEs.Where(c => c.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id && (c.fltTyp == (int)ControllerType.CE || c.fltTyp == (int)ControllerType.CEEntre)).OrderBy(c => c.fltNr).ToArray();
            }
            foreach (tblCE ce in _centrals)
                dataGridViewCentrals.Rows.Add(ce.id, ce.fltNr, ce.fltNamn, "", "");
            ConnectionEvents.Instance.OnCentralTimeReceived += OnCentralTimeReceived;
        }

        /// <summary>
        /// Replies arrive on the connection's thread, for any central.
        /// </summary>
        private void OnCentralTimeReceived(CentralTimeStatus time)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new CentralTimeReceivedHandler(OnCentralTimeReceived), time);
                return;
            }
            foreach (DataGridViewRow row in dataGridViewCentrals.Rows)
            {
                if ((int)row.Cells["column_id"].Value == time.Central)
                {
                    row.Cells["column_time"].Value = time.Time.ToString();
                    row.Cells["column_dayType"].Value = time.dayType;
                }
            }
        }

        /// <summary>
        /// The selected centrals, or all of them when none is selected.
        /// </summary>
        private tblCE[] SelectedCentrals()
        {
            if (dataGridViewCentrals.SelectedRows.Count == 0)
                return _centrals;
            return dataGridViewCentrals.SelectedRows.Cast<DataGridViewRow>().Select(r => _centrals.First(c => c.id == (int)r.Cells["column_id"].Value)).ToArray();
        }

        private void buttonGetTime_Click(object sender, EventArgs e)
        {
            foreach (tblCE ce in SelectedCentrals())
                Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.RequestTime(ce)));
        }

        private void buttonSetTime_Click(object sender, EventArgs e)
        {
            foreach (tblCE ce in SelectedCentrals())
                Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.SetTime(ce, DateTime.Now)));
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TimeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ConnectionEvents.Instance.OnCentralTimeReceived -= OnCentralTimeReceived;
        }
    }
}
