using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;

namespace Central3000ConfigModule
{
    /// <summary>
    /// Edits a map: a sub-central row of type 6 with its tblMap row. The map's zones are kept as a
    /// 16-byte mask, one bit per zone: zone n is bit (n - 1) % 8 of byte (n - 1) / 8.
    /// </summary>
    public partial class Map : UserControl
    {
        public event ChangeEvents.IngangEventHandler OnMapSaved;

        private int ucId;

        public Map()
        {
            InitializeComponent();
        }

        public void setData(int id)
        {
            ucId = id;
            checkedListBoxZoner.Items.Clear();
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblUC uc = db.tblUCs.FirstOrDefault(i => i.id == id);
                tblMap map = db.tblMaps.FirstOrDefault(i => i.fltUC == id);
                byte[] mask = map != null ? map.fltZonMask.ToArray() : new byte[16];
                textBoxNamn.Text = uc.fltNamn;
                checkBoxAktiv.Checked = uc.fltAktiverad;
                numericUpDownCanId.Value = map != null ? map.fltCanId : 0;
                foreach (tblZon zon in db.tblZons.Where(i => i.fltCE == uc.fltCE).OrderBy(i => i.fltNr))
                {
                    int n = zon.fltNr - 1;
                    bool check = n >= 0 && n / 8 < mask.Length && (mask[n / 8] & (1 << (n % 8))) != 0;
                    checkedListBoxZoner.Items.Add(new ZonItem(zon), check);
                }
                labelKort.Text = "Behöriga kort: " + (map != null ? map.tblMapBehs.Count(b => b.fltBeh != 0) : 0);
            }
        }

        private void buttonMapSave_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblUC uc = db.tblUCs.FirstOrDefault(i => i.id == ucId);
                uc.fltNamn = textBoxNamn.Text;
                uc.fltAktiverad = checkBoxAktiv.Checked;
                tblMap map = db.tblMaps.FirstOrDefault(i => i.fltUC == ucId);
                if (map == null)
                {
                    map = new tblMap() { fltUC = ucId };
                    db.tblMaps.InsertOnSubmit(map);
                }
                byte[] mask = new byte[16];
                foreach (ZonItem item in checkedListBoxZoner.CheckedItems)
                {
                    int n = item.Nr - 1;
                    if (n >= 0 && n / 8 < mask.Length)
                        mask[n / 8] |= (byte)(1 << (n % 8));
                }
                map.fltZonMask = mask;
                map.fltCanId = (byte)numericUpDownCanId.Value;
                db.SubmitChanges();
            }
            if (OnMapSaved != null)
            {
                OnMapSaved(this, new ChangeEvents.IngangEventArgs("test"));
            }
        }

        private class ZonItem
        {
            public int Nr;
            private string text;

            public ZonItem(tblZon zon)
            {
                Nr = zon.fltNr;
                text = zon.fltNr + ". " + zon.fltNamn;
            }

            public override string ToString()
            {
                return text;
            }
        }
    }
}
