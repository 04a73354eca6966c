/*
 * Shows one status row for each CE of type 3 on the current user's estate, each followed by that
 * CE's UC rows of type 5, and keeps the rows fresh with two timers. Every version request, whether
 * from a row button or from the 15-minute check, restarts a one-shot timer that rereads all rows
 * from the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ClassLibrary;
using ClassLibrary.db;

namespace Central3000ConfigModule {
    public partial class CE_UC_StatusForm : Form {
        public CE_UC_StatusForm() {
            InitializeComponent();
            getCentrals();
            // The first database read runs one second after the form opens. The timer stops itself
            // after a single tick.
            readFromDBTimer.Interval = 1000;
            readFromDBTimer.Start();
        }

        private void getCentrals() {
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys)) {
                tblCE[] ces = db.tblCEs.Where(c => c.fltFastighet == ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id && c.fltTyp == 3).ToArray();
                foreach (var ce in ces) {
                    CentralStatus ctrl = new CentralStatus(ce);
                    // This handler runs after the row's own Click handler, which is hooked in the
                    // designer and sends the request, so the reread is scheduled after the send.
                    ctrl.buttonAskVersion.Click += new EventHandler(buttonAskVersion_Click);
                    flowLayoutPanel1.Controls.Add(ctrl);

                    tblUC[] ucs = db.tblUCs.Where(u => u.fltCE == ce.id && u.fltTyp == 5).ToArray();
                    foreach (var uc in ucs) {
                        CentralStatus ucCtrl = new CentralStatus(uc);
                        ucCtrl.buttonAskVersion.Click += new EventHandler(buttonAskVersion_Click);
                        flowLayoutPanel1.Controls.Add(ucCtrl);
                    }
                }
            }
        }

        private void buttonAskVersion_Click(object sender, EventArgs e) {
            // Stopping before starting restarts the countdown, so several clicks close together
            // push the single reread to 2.5 seconds after the last click.
            readFromDBTimer.Stop();
            readFromDBTimer.Interval = 2500;
            readFromDBTimer.Start();
        }

        private void timerNormalCheck_Tick(object sender, EventArgs e) {
            foreach (CentralStatus d in flowLayoutPanel1.Controls) {
                d.buttonAskVersion_Click(null, null);
                // Reads right after sending the request, so it shows the stored values from before
                // the units answer; readFromDBTimer reads again 2.5 seconds later.
                d.readValueFromDB();
            }
            // This sets the same 2.5-second reread as a button click, so the units' answers are
            // picked up after the bulk request.
            buttonAskVersion_Click(null, null);
            timerNormalCheck.Stop();
            timerNormalCheck.Interval = 900000;
            timerNormalCheck.Start();
        }

        private void readFromDBTimer_Tick(object sender, EventArgs e) {
            // The cast holds because the panel only ever receives CentralStatus rows in
            // getCentrals.
            foreach (CentralStatus d in flowLayoutPanel1.Controls) {
                d.readValueFromDB();
            }
            readFromDBTimer.Stop();
        }
    }
}
