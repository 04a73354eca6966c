/*
 * Loads one dialler row and its number rows into the form, then writes the edited values back to
 * the same rows. setData stores the id that the save handler later uses to refetch them, so
 * setData must run before Save. Both methods order the numbers by id, so the first and second text
 * boxes always map to the two lowest-id rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;

namespace Central3000ConfigModule
{
    /// <summary>
    /// Edits a dialler and its two telephone numbers (the two tblUppringarNr rows created with it).
    /// </summary>
    public partial class Uppringare : UserControl
    {
        /// <summary>
        /// Set by setData; the save handler uses it to find the rows again in a fresh data context.
        /// </summary>
        private int uppringareId;

        public Uppringare()
        {
            InitializeComponent();
        }

        public void setData(int id)
        {
            uppringareId = id;
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblUppringare uppringare = db.tblUppringares.FirstOrDefault(i => i.id == id);
                tblUppringarNr[] nummer = db.tblUppringarNrs.Where(i => i.fltUppringare == id).OrderBy(i => i.id).ToArray();
                checkBoxAktiv.Checked = uppringare.fltAktiv;
                textBoxAnlaggningsId.Text = uppringare.fltAnlaggningsId;
                numericUpDownTyp.Value = uppringare.fltTyp;
                numericUpDownMode.Value = uppringare.fltMode;
                // Clamped because NumericUpDown throws if Value falls outside Minimum..Maximum; a
                // stored count above Maximum is shown, and later saved, as Maximum.
                numericUpDownAntalForsok.Value = Math.Max(numericUpDownAntalForsok.Minimum, Math.Min(numericUpDownAntalForsok.Maximum, uppringare.fltAntalForsok));
                // A missing number row shows as empty text.
                textBoxNummer1.Text = nummer.Length > 0 ? nummer[0].fltNummer : "";
                textBoxNummer2.Text = nummer.Length > 1 ? nummer[1].fltNummer : "";
            }
        }

        private void buttonUppringareSave_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblUppringare uppringare = db.tblUppringares.FirstOrDefault(i => i.id == uppringareId);
                tblUppringarNr[] nummer = db.tblUppringarNrs.Where(i => i.fltUppringare == uppringareId).OrderBy(i => i.id).ToArray();
                uppringare.fltAktiv = checkBoxAktiv.Checked;
                uppringare.fltAnlaggningsId = textBoxAnlaggningsId.Text;
                uppringare.fltTyp = (int)numericUpDownTyp.Value;
                uppringare.fltMode = (int)numericUpDownMode.Value;
                uppringare.fltAntalForsok = (int)numericUpDownAntalForsok.Value;
                // Text for a number that has no row is dropped; no rows are created here.
                if (nummer.Length > 0)
                    nummer[0].fltNummer = textBoxNummer1.Text;
                if (nummer.Length > 1)
                    nummer[1].fltNummer = textBoxNummer2.Text;
                // One submit writes the dialler and its numbers together.
                db.SubmitChanges();
            }
        }
    }
}
