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
    /// New, edit or paste (copy) of a template (tblMallar) of the current estate, with the schedule
    /// that gives access on each reader (tblMallBeh). Saving sends the template's cards again.
    /// </summary>
    public partial class MallPropForm : Form
    {
        private int _mallId;
        private List<tblSchema> _schemas;

        public event EventHandler DataRefreshed;

        public MallPropForm()
        {
            InitializeComponent();
            Text = "Ny mall";
            SetData(null);
        }

        /// <summary>
        /// Edits the template with the id; with copy a new template is made from it.
        /// </summary>
        public MallPropForm(int id, bool copy)
        {
            InitializeComponent();
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                SetData(dc.tblMallars.FirstOrDefault(m => m.id == id));
            }
            if (copy)
            {
                _mallId = 0;
                textBoxNr.Text = "";
                Text = "Ny mall";
            }
            else
            {
                Text = "Redigera mall";
            }
        }

        private void SetData(tblMallar mall)
        {
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                var schemas = _schemas = dc.tblSchemas.Where(s => s.fltFastighet == estate).OrderBy(s => s.fltNr).ToList();
                // Entry 0 is a local placeholder: the reader gives no access through this template.
                schemas.Insert(0, new tblSchema() { fltNr = 0, fltNamn = "Ingen behörighet" });
                // The cells hold the schedule's name: under Mono a combo cell keeps the text it shows.
                schema.Items.AddRange(schemas.Select(s => s.fltNamn).ToArray());
                // Mono makes the form's BindingContext at the first edit of a cell and ends that edit
                // with the still empty combo's text; made here, before any edit.
                dataGridViewLasare.BindingContext = BindingContext;

                var mallBeh = new List<tblMallBeh>();
                if (mall != null)
                {
                    _mallId = mall.id;
                    textBoxNr.Text = mall.fltNr;
                    textBoxNamn.Text = mall.fltBeskrivning;
                    textBoxFritext.Text = mall.fltFriText;
                    mallBeh = dc.tblMallBehs.Where(b => b.fltMall == mall.id).ToList();
                }

                foreach (var reader in dc.tblLasares.Where(r => r.fltFastighet == estate).OrderBy(r => r.fltNr))
                {
                    var beh = mallBeh.FirstOrDefault(b => b.fltLasare == reader.id);
                    // A schedule that no longer exists shows as no access.
                    byte nr = beh != null && schemas.Any(s => s.fltNr == beh.fltSchema) ? beh.fltSchema : (byte)0;
                    dataGridViewLasare.Rows.Add(reader.id, reader.fltNr, reader.fltNamn, schemas.First(s => s.fltNr == nr).fltNamn, beh != null ? beh.fltNiva : (byte)0);
                }
            }
        }

        private void SubmitData()
        {
            if (textBoxNamn.Text == "")
                throw new Exception("Du måste fylla i ett namn");

            int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
            int[] cards;
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblMallar mall;
                if (_mallId == 0)
                {
                    mall = new tblMallar { fltFastighet = estate };
                    dc.tblMallars.InsertOnSubmit(mall);
                }
                else
                {
                    mall = dc.tblMallars.First(m => m.id == _mallId);
                }
                mall.fltNr = textBoxNr.Text;
                mall.fltBeskrivning = textBoxNamn.Text;
                mall.fltFriText = textBoxFritext.Text;
                // Submitted first so that a new template has its id for the rights below.
                Data.Submit(dc);
                _mallId = mall.id;

                dc.tblMallBehs.DeleteAllOnSubmit(dc.tblMallBehs.Where(b => b.fltMall == mall.id).ToArray());
                foreach (DataGridViewRow row in dataGridViewLasare.Rows)
                {
                    byte nr = _schemas[schema.Items.IndexOf(row.Cells["schema"].Value)].fltNr;
                    if (nr != 0)
                        dc.tblMallBehs.InsertOnSubmit(new tblMallBeh
                        {
                            fltMall = mall.id,
                            fltLasare = (int)row.Cells["lasareId"].Value,
                            fltSchema = nr,
                            fltNiva = (byte)row.Cells["niva"].Value
                        });
                }
                Data.Submit(dc);

                cards = dc.tblKortTillhorMalls.Where(k => k.fltKortMall == mall.id).Select(k => k.fltKort).ToArray();
            }

            // The cards that follow the template get its new rights.
            if (cards.Length > 0)
                Output.Instance.Card(cards, estate);

            if (DataRefreshed != null)
                DataRefreshed(this, EventArgs.Empty);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                SubmitData();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel");
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
