using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;

namespace TORRORO
{
    /// <summary>
    /// The readers that a template gives access on, each with its schedule.
    /// </summary>
    public partial class MallReaderAccessForm : Form
    {
        public MallReaderAccessForm(tblMallar mall)
        {
            InitializeComponent();
            Text = "Mallens behörighet - " + mall.fltBeskrivning;
            Fill(new[] { mall.id });
        }

        public MallReaderAccessForm(tblGlobalMall mall)
        {
            InitializeComponent();
            Text = "Mallens behörighet - " + mall.fltNamn;
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // A global template shows the combined reader access of its member templates. With
                // no members the id array is empty and the grid stays empty.
                Fill(dc.tblGlobalMallBehs.Where(g => g.globalMallId == mall.globalMallId).Select(g => g.fltMall).ToArray());
            }
        }

        private void Fill(int[] mallIds)
        {
            dataGridViewLasare.AutoGenerateColumns = false;
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var rows = (from b in dc.tblMallBehs
                            join l in dc.tblLasares on b.fltLasare equals l.id
                            join m in dc.tblMallars on b.fltMall equals m.id
                            where mallIds.Contains(b.fltMall)
                            orderby m.fltNr, l.fltNr
                            select new { Mall = m.fltBeskrivning, Lasare = l.fltNamn, l.fltFastighet, b.fltSchema }).ToList();
                // All schemas are loaded once. Names are then matched in memory, so the query does
                // not run once per row.
                var schemas = dc.tblSchemas.ToList();
                dataGridViewLasare.DataSource = rows.Select(r => new
                {
                    r.Mall,
                    r.Lasare,
                    Schema = schemas.Where(s => s.fltFastighet == r.fltFastighet && s.fltNr == r.fltSchema).Select(s => s.fltNamn).FirstOrDefault() ?? r.fltSchema.ToString()
                }).ToList();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
