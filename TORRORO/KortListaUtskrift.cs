/*
 * Loads every card position of the current user's estate, joined to its card and that card's
 * person and ordered by position, into _kort when the form is built. The grid and the printout
 * both read that same list. Printing goes through a PrintDialog: BeginPrint resets the counters,
 * then PrintPage draws a title, the column headers and as many rows as fit. Each page carries on
 * from where the last one stopped, until every row is printed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// Arkiv, Skriv ut, Kortlista: the cards that have a position in the current estate, with
    /// their persons, printed through a PrintDocument.
    /// </summary>
    public partial class KortListaUtskrift : Form
    {
        /// <summary>
        /// The property names match the designer columns' DataPropertyName values, so renaming one
        /// leaves its grid column empty.
        /// </summary>
        public class KortRad
        {
            public short Position { get; set; }
            public string KortNr { get; set; }
            public string Namn { get; set; }
            public DateTime? GiltigtFrom { get; set; }
            public DateTime? GiltigtTom { get; set; }
        }

        /// <summary>
        /// Read by both the grid and the printer, and filled only once, so the list does not follow
        /// later changes in the database.
        /// </summary>
        List<KortRad> _kort;
        /// <summary>
        /// Index of the next _kort row to print; it carries over from one PrintPage call to the
        /// next.
        /// </summary>
        int _printRow;
        int _printPage;

        public KortListaUtskrift()
        {
            InitializeComponent();

            int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
            // The joins are inner joins, so a position whose card or person row is missing is left
            // out of the list.
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // The name is joined on the client.
                _kort = (from p in dc.tblKortPositons
                         join k in dc.tblKorts on p.fltKort equals k.id
                         join pe in dc.tblPersons on k.fltPerson equals pe.id
                         where p.fltFastighet == estate
                         orderby p.fltKortPosition
                         select new { p.fltKortPosition, k.fltNr, pe.fltFNamn, pe.fltENamn, k.fltGiltigtFrom, k.fltGiltigtTom })
                         .AsEnumerable()
                         .Select(r => new KortRad
                         {
                             Position = r.fltKortPosition,
                             KortNr = r.fltNr,
                             Namn = r.fltFNamn + " " + r.fltENamn,
                             GiltigtFrom = r.fltGiltigtFrom,
                             GiltigtTom = r.fltGiltigtTom
                         }).ToList();
            }
            // Turned off so the grid shows only the five designer columns, bound by their
            // DataPropertyName.
            dataGridViewKort.AutoGenerateColumns = false;
            dataGridViewKort.DataSource = _kort;
            Text = "Kortlista - " + ClientSettings.Instance.CurrentUser.CurrentEstate.Name;
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.AllowCurrentPage = false;
            printDialog.AllowPrintToFile = false;
            printDialog.AllowSelection = false;
            printDialog.AllowSomePages = false;
            printDialog.UseEXDialog = true;
            printDialog.Document = printDocument;
            try
            {
                // The document is printed only when the user presses OK; an exception from the
                // dialog or from printing is shown to the user rather than thrown on.
                if (printDialog.ShowDialog() == DialogResult.OK)
                    printDocument.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Kunde inte skriva ut");
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Without this reset, a second print from the same form would start past the last row and
        /// print an empty page numbered on from the first run.
        /// </summary>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            _printRow = 0;
            _printPage = 0;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            float y = m.Top;
            float lineHeight = Font.GetHeight(g) + 2;
            // Left edges of the columns, as parts of the printable width.
            float[] x = { m.Left, m.Left + m.Width * 0.08f, m.Left + m.Width * 0.22f, m.Left + m.Width * 0.64f, m.Left + m.Width * 0.82f };
            _printPage++;

            using (Font titleFont = new Font(Font.FontFamily, 14, FontStyle.Bold))
            using (Font headerFont = new Font(Font, FontStyle.Bold))
            {
                g.DrawString(Text, titleFont, Brushes.Black, m.Left, y);
                y += titleFont.GetHeight(g);
                // The count is the whole list, not the rows on this page.
                g.DrawString(DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "    Sida " + _printPage + "    Antal kort: " + _kort.Count, Font, Brushes.Black, m.Left, y);
                y += lineHeight * 2;

                string[] headers = { "Pos", "Kortnr", "Namn", "Giltigt från", "Giltigt t.o.m." };
                for (int i = 0; i < headers.Length; i++)
                    g.DrawString(headers[i], headerFont, Brushes.Black, x[i], y);
                y += lineHeight;
                g.DrawLine(Pens.Black, m.Left, y, m.Right, y);
                y += 2;

                // Stops when the next row would cross the bottom margin; the rest waits for the
                // next page.
                while (_printRow < _kort.Count && y + lineHeight <= m.Bottom)
                {
                    KortRad k = _kort[_printRow];
                    string[] cells = { k.Position.ToString(), k.KortNr, k.Namn,
                                       k.GiltigtFrom == null ? "" : k.GiltigtFrom.Value.ToString("yyyy-MM-dd"),
                                       k.GiltigtTom == null ? "" : k.GiltigtTom.Value.ToString("yyyy-MM-dd") };
                    for (int i = 0; i < cells.Length; i++)
                        g.DrawString(cells[i], Font, Brushes.Black, new RectangleF(x[i], y, (i + 1 < x.Length ? x[i + 1] : m.Right) - x[i], lineHeight));
                    y += lineHeight;
                    _printRow++;
                }
            }
            // While rows remain, the print system calls PrintPage again; an empty list gives one
            // page with headers only.
            e.HasMorePages = _printRow < _kort.Count;
        }
    }
}
