/*
 * A status row bound to either a CE or a UC record, depending on which constructor built it. It
 * sends version-request and restart commands for that record through the shared client connection.
 * readValueFromDB reloads the record and shows the stored version, with the time the CE last
 * connected or the UC last answered a version request, colored by age.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ClassLibrary;
using ClassLibrary.db;
using ByteConverter = ClassLibrary.ByteConverter;

namespace Central3000ConfigModule {
    public partial class CentralStatus : UserControl {
        /// <summary>
        /// For rows built by a record constructor, exactly one of these two is non-null. With the
        /// parameterless constructor both stay null, and then readValueFromDB and both buttons show
        /// or send nothing.
        /// </summary>
        tblCE ce;
        tblUC uc;
        public CentralStatus() {
            InitializeComponent();
        }

        public CentralStatus(tblCE _ce) {
            InitializeComponent();
            try {
                ce = _ce;
                textBoxNamn.Text = ce.fltNamn;
                textBoxVersion.Text = ce.fltVersion;
                labelSenast.Text = "Senast ansluten: -";
            } catch (Exception e) {
                MessageBox.Show("CentralStatus Control: " + e.Message);
            }
        }
        public CentralStatus(tblUC _uc) {
            InitializeComponent();
            try {
                uc = _uc;
                textBoxNamn.Text = uc.fltNamn;
                textBoxVersion.Text = uc.fltVersion;
                labelSenast.Text = "Senaste versionsinfo: -";
            } catch (Exception e) {
                MessageBox.Show("CentralStatus Control: " + e.Message);
            }
        }

        public void readValueFromDB() {
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys)) {
                if (ce != null) {
                    // This replaces the held record with a fresh copy from a new data context. If
                    // the row is gone, ce becomes null, and later reads and button clicks do
                    // nothing for this row.
                    ce = db.tblCEs.Where(c => c.id == ce.id).FirstOrDefault();
                    if (ce != null) {
                        textBoxVersion.Text = ce.fltVersion;
                        // Age bands are checked in order, so a later check overwrites an earlier
                        // one: up to 30 minutes is green, over 30 is yellow-green, and over 60 is
                        // red. For example, a connection 45 minutes ago gives yellow-green.
                        if (ce.fltSenastAnsluten.HasValue) {
                            labelSenast.ForeColor = Color.Green;
                            if ((DateTime.Now - ce.fltSenastAnsluten.Value).TotalMinutes > 30) {
                                labelSenast.ForeColor = Color.YellowGreen;
                            }
                            if ((DateTime.Now - ce.fltSenastAnsluten.Value).TotalMinutes > 60) {
                                labelSenast.ForeColor = Color.Red;
                            }
                        }
                        // When no time is stored, the label ends with nothing after the colon and
                        // keeps its previous color.
                        labelSenast.Text = "Senast ansluten: " + ce.fltSenastAnsluten;
                    }
                } else if (uc != null) {
                    uc = db.tblUCs.Where(c => c.id == uc.id).FirstOrDefault();
                    if (uc != null) {
                        textBoxVersion.Text = uc.fltVersion;
                        // The UC's last version answer uses the same 30- and 60-minute color
                        // bands.
                        if (uc.fltSenasteVersionSvar.HasValue) {
                            labelSenast.ForeColor = Color.Green;
                            if ((DateTime.Now - uc.fltSenasteVersionSvar.Value).TotalMinutes > 30) {
                                labelSenast.ForeColor = Color.YellowGreen;
                            }
                            if ((DateTime.Now - uc.fltSenasteVersionSvar.Value).TotalMinutes > 60) {
                                labelSenast.ForeColor = Color.Red;
                            }
                        }
                        labelSenast.Text = "Senaste versionsinfo: " + uc.fltSenasteVersionSvar;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the shown version until the next database read. The form also calls this
        /// directly, with null arguments, for every row.
        /// </summary>
        public void buttonAskVersion_Click(object sender, EventArgs e) {
            textBoxVersion.Text = "";
            if (ce != null) {
                askCEVersion();
            }
            if (uc != null) {
                askUCVersion();
            }
        }

        private void askCEVersion() {
            // Each command is serialized under the "OnSendCentralCommand" name and sent without
            // waiting for a reply. The row learns the outcome only by rereading the database.
            ClassLibraryClient.Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.RequestVersion(ce)));
        }
        private void askUCVersion() {
            ClassLibraryClient.Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.RequestVersion(uc)));
        }
        private void restartCE() {
            ClassLibraryClient.Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.RestartCE(ce)));
        }
        private void restartUC() {
            ClassLibraryClient.Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.RestartUC(uc)));
        }

        /// <summary>
        /// The restart button sends a restart command for whichever record the row holds.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            if (ce != null) {
                restartCE();
            }
            if (uc != null) {
                restartUC();
            }
        }
    }
}
