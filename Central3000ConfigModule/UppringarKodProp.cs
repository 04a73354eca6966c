using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;

namespace Central3000ConfigModule
{
    /// <summary>
    /// Edits the alarm codes of a dialler, one grid row per tblUppringarKod row. Active codes are
    /// the ones an input can choose as its alarm code (see Ingang).
    /// </summary>
    public partial class UppringarKodProp : UserControl
    {
        private int uppringareId;

        public UppringarKodProp()
        {
            InitializeComponent();
        }

        public void setData(int id)
        {
            uppringareId = id;
            dataGridViewKoder.Rows.Clear();
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                foreach (tblUppringarKod kod in db.tblUppringarKods.Where(i => i.fltUppringare == id).OrderBy(i => i.fltNr))
                {
                    int row = dataGridViewKoder.Rows.Add(kod.fltNr, kod.fltBeskrivning.Trim(), kod.fltKod.Trim(), kod.fltFunktion, kod.fltAktiv);
                    dataGridViewKoder.Rows[row].Tag = kod.id;
                }
            }
        }

        /// <summary>
        /// Writes every row back by id. A function that is not a number from 0 to 255 is stored
        /// as 0.
        /// </summary>
        private void buttonKodSave_Click(object sender, EventArgs e)
        {
            dataGridViewKoder.EndEdit();
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblUppringarKod[] koder = db.tblUppringarKods.Where(i => i.fltUppringare == uppringareId).ToArray();
                foreach (DataGridViewRow row in dataGridViewKoder.Rows)
                {
                    tblUppringarKod kod = koder.FirstOrDefault(k => k.id == (int)row.Tag);
                    if (kod == null)
                        continue;
                    byte funktion;
                    kod.fltBeskrivning = Convert.ToString(row.Cells[1].Value) ?? "";
                    kod.fltKod = Convert.ToString(row.Cells[2].Value) ?? "";
                    kod.fltFunktion = byte.TryParse(Convert.ToString(row.Cells[3].Value), out funktion) ? funktion : (byte)0;
                    kod.fltAktiv = Convert.ToBoolean(row.Cells[4].Value);
                }
                db.SubmitChanges();
            }
        }
    }
}
