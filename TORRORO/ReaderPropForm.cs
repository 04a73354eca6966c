/*
 * Loads one reader row by id into a dialog, lets the user edit its name, timings, zone, pulse, two
 * flags and six schedule choices, and writes them back on OK. The constructor reads the row in one
 * data context, fills the controls and builds each schedule list from the schedules of the
 * reader's property through FillSchemes. Save opens a new context, reloads the row by the stored
 * id, copies the controls back, submits and then calls Output. If the row is missing at load, OK
 * is disabled, so Save cannot run from that dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// Properties of one reader (tblLasare). Saving stores the row and queues the reader for its
    /// central. Opened from ReaderForm, from the plug-in's tree (IO.cs) and by reflection from the
    /// graphics module, always with the reader's id.
    /// </summary>
    public partial class ReaderPropForm : Form
    {
        /// <summary>
        /// Row id kept for Save, which reloads the row in its own context instead of keeping the
        /// entity loaded here.
        /// </summary>
        int _id;

        public ReaderPropForm(int id)
        {
            InitializeComponent();
            _id = id;
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblLasare reader = db.tblLasares.FirstOrDefault(r => r.id == id);
                // On a missing row the controls keep their designer defaults and the combo boxes
                // stay empty.
                if (reader == null)
                {
                    this.Text = "Läsaren finns inte längre i databasen";
                    buttonOk.Enabled = false;
                    return;
                }
                this.Text = "Läsare " + reader.fltNr + ": " + reader.fltNamn;
                textBoxNr.Text = reader.fltNr.ToString();
                textBoxCentral.Text = reader.tblCE.fltNr + ". " + reader.tblCE.fltNamn;
                textBoxName.Text = reader.fltNamn;
                // The designer limits these boxes to 0–255, matching the byte casts in Save; the
                // Value setter throws if a stored value falls outside that range.
                numericUpDownOpenTime.Value = reader.fltTidForOppenDorr;
                numericUpDownAlarmDelay.Value = reader.fltDorrlarmFordrojning;
                numericUpDownAlarmWarning.Value = reader.ftlDorrlarmVarningstid;
                numericUpDownZone.Value = reader.fltZonNr;
                numericUpDownPulse.Value = reader.fltLarmpuls;
                checkBoxDoorEnvironment.Checked = reader.fltDorrmiljoAktiv;
                checkBoxSenecta.Checked = reader.fltSenecta;

                // Schedule columns hold a schedule number of the reader's property; 0 is none.
                tblSchema[] schemas = db.tblSchemas.Where(s => s.fltFastighet == reader.fltFastighet).OrderBy(s => s.fltNr).ToArray();
                // All six boxes use the same schema array but get separate item lists.
                FillSchemes(comboBoxUnlock, schemas, reader.fltUpplastSchema);
                FillSchemes(comboBoxCardOnly, schemas, reader.fltEndastKortSchema);
                FillSchemes(comboBoxDoorAlarm, schemas, reader.fltDorrlarmsSchema);
                FillSchemes(comboBoxBlocked, schemas, reader.fltBlockeradLasarSchema);
                FillSchemes(comboBoxPushButton, schemas, reader.fltTryckKnappsSchema);
                FillSchemes(comboBoxConference, schemas, reader.fltKonferensSchema);
            }
        }

        /// <summary>
        /// Each box gets its own list, so the boxes do not share one selection.
        /// </summary>
        private static void FillSchemes(ComboBox box, tblSchema[] schemas, byte selected)
        {
            // Example: schedules 1 "Dag" and 3 "Natt" give the items (0, "Inget"), (1, "1. Dag")
            // and (3, "3. Natt").
            List<KeyValuePair<byte, string>> items = new List<KeyValuePair<byte, string>>();
            items.Add(new KeyValuePair<byte, string>(0, "Inget"));
            foreach (tblSchema s in schemas)
                items.Add(new KeyValuePair<byte, string>(s.fltNr, s.fltNr + ". " + s.fltNamn));
            box.DisplayMember = "Value";
            box.ValueMember = "Key";
            box.DataSource = items;
            // FindIndex gives -1 when the stored number matches no schedule, for example 5;
            // Math.Max turns that into 0, so "Inget" is selected and Save writes back 0.
            box.SelectedIndex = Math.Max(0, items.FindIndex(i => i.Key == selected));
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Save()
        {
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // First throws if the row was deleted after the dialog loaded it.
                tblLasare reader = db.tblLasares.First(r => r.id == _id);
                reader.fltNamn = textBoxName.Text;
                reader.fltTidForOppenDorr = (byte)numericUpDownOpenTime.Value;
                reader.fltDorrlarmFordrojning = (byte)numericUpDownAlarmDelay.Value;
                reader.ftlDorrlarmVarningstid = (byte)numericUpDownAlarmWarning.Value;
                reader.fltZonNr = (byte)numericUpDownZone.Value;
                reader.fltLarmpuls = (byte)numericUpDownPulse.Value;
                reader.fltDorrmiljoAktiv = checkBoxDoorEnvironment.Checked;
                reader.fltSenecta = checkBoxSenecta.Checked;
                // SelectedValue is the boxed byte Key of the chosen pair, so the byte unboxing
                // cast matches it; casting to int would throw.
                reader.fltUpplastSchema = (byte)comboBoxUnlock.SelectedValue;
                reader.fltEndastKortSchema = (byte)comboBoxCardOnly.SelectedValue;
                reader.fltDorrlarmsSchema = (byte)comboBoxDoorAlarm.SelectedValue;
                reader.fltBlockeradLasarSchema = (byte)comboBoxBlocked.SelectedValue;
                reader.fltTryckKnappsSchema = (byte)comboBoxPushButton.SelectedValue;
                reader.fltKonferensSchema = (byte)comboBoxConference.SelectedValue;
                // The row is submitted before Output is called, so a failed submit stops before
                // anything is sent.
                Data.Submit(db);

                // The changed reader goes out to its central; the door configuration only to a
                // 3000 central, as the plug-in sends it.
                Output.Reader(reader);
                if (reader.tblCE.fltTyp == (int)ControllerType.CE)
                    Output.DoorConfig(reader);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written, and the row keeps its stored values.
            this.Close();
        }
    }
}
