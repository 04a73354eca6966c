using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;

namespace TORRORO
{
    /// <summary>
    /// The cards (and their owners) that a template gives access.
    /// </summary>
    public partial class MallAccessForm : Form
    {
        public MallAccessForm(tblMallar mall)
        {
            InitializeComponent();
            dataGridViewKort.AutoGenerateColumns = false;
            Text = "Behöriga kort - " + mall.fltBeskrivning;
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                Fill(from k in dc.tblKorts
                     join m in dc.tblKortTillhorMalls on k.id equals m.fltKort
                     where m.fltKortMall == mall.id
                     select k);
            }
        }

        public MallAccessForm(tblGlobalMall mall)
        {
            InitializeComponent();
            dataGridViewKort.AutoGenerateColumns = false;
            Text = "Behöriga kort - " + mall.fltNamn;
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                Fill(from k in dc.tblKorts
                     join m in dc.tblKortTillhorGlobalMalls on k.id equals m.fltKort
                     where m.globalMallId == mall.globalMallId
                     select k);
            }
        }

        private void Fill(IQueryable<tblKort> kort)
        {
            dataGridViewKort.DataSource = kort.OrderBy(k => k.fltNr)
                .Select(k => new { k.fltNr, Namn = k.tblPerson.fltFNamn + " " + k.tblPerson.fltENamn }).ToList();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
