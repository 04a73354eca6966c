/*
 * Shows event-log rows for one day or one Monday-to-Sunday week, filtered to one of three event
 * categories, and prints them. The period and the category are two independent choices, each held
 * only as which button is disabled: buttonDag/buttonVecka for the period,
 * buttonReader/buttonOperator/buttonCritical for the category. The period handlers fill the shared
 * start, stop and printname fields, and then every handler calls Retrieve, which picks the query
 * from the disabled category button. Binding the result updates the count and title labels, and
 * printing reuses printname as the document name and page heading.
 */
namespace TORRORO
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;
    using ClassLibrary;
    using ClassLibrary.db;

    public partial class RapportForm : Form
    {
        // DATA

        DataGridViewPrinter dataGridViewPrinter;
        /// <summary>
        /// start and stop form a half-open range: rows match when start &lt;= fltTid &lt; stop.
        /// </summary>
        DateTime start;
        DateTime stop;
        /// <summary>
        /// Shown in labelName, used as the print document's name and heading; its first letter is
        /// read back by dateTimePicker_ValueChanged.
        /// </summary>
        string printname;

        // CONTROL EVENT HANDLING

        void buttonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // SetupThePrinting returns false when the dialog is cancelled, and then nothing is
                // printed.
                if (this.SetupThePrinting())
                {
                    this.printDocument.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Kunde inte skriva ut");
            }
        }

        void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void buttonDag_Click(object sender, EventArgs e)
        {
            // The disabled period button marks the active period.
            buttonDag.Enabled = false;
            buttonVecka.Enabled = true;
            this.start = dateTimePicker.Value.Date;
            this.stop = this.start.AddDays(1);
            this.printname = "Dagsrapport " + this.start.Date.ToString("yyyy-MM-dd");

            Retrieve();
        }

        void buttonVecka_Click(object sender, EventArgs e)
        {
            buttonDag.Enabled = true;
            buttonVecka.Enabled = false;
            this.start = dateTimePicker.Value.Date;
            // Turns DayOfWeek, which counts from Sunday = 0, into days since Monday. For a
            // Wednesday (3), diff = 2, so stop = Wednesday + 5, the next Monday, and start =
            // Wednesday - 2, this Monday. For a Sunday, diff = 6, so stop is the next day and
            // start is six days back.
            int diff = this.start.DayOfWeek == DayOfWeek.Sunday ? 6 : ((int)this.start.DayOfWeek) - 1;
            this.stop = this.start.AddDays(7 - diff);
            // start is shifted only after stop is computed, because stop is based on the picked
            // day.
            this.start = this.start.AddDays(-diff);
            // stop is exclusive, so the title shows the day before it, the Sunday.
            this.printname = "Veckorapport " + this.start.ToString("yyyy-MM-dd") + " - " + this.stop.AddDays(-1).ToString("yyyy-MM-dd");

            Retrieve();
        }

        bool SetupThePrinting()
        {
            PrintDialog printDialog = new PrintDialog();

            printDialog.AllowCurrentPage = false;
            printDialog.AllowPrintToFile = false;
            printDialog.AllowSelection = false;
            printDialog.AllowSomePages = false;
            printDialog.PrintToFile = false;
            printDialog.ShowHelp = false;
            printDialog.ShowNetwork = false;
            printDialog.UseEXDialog = true;

            if (printDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            this.printDocument.DocumentName = this.printname;
            this.printDocument.PrinterSettings = printDialog.PrinterSettings;
            this.printDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
            this.printDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

            // Built again for each print job so it uses the grid's current rows and the current
            // printname as its title.
            this.dataGridViewPrinter = new DataGridViewPrinter(dataGridViewLog,
                this.printDocument, true, true, this.printname + "\n", new Font("Arial", 18, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);

            return true;
        }

        void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A true result asks for another page, so PrintPage is raised again for the same job.
            if (this.dataGridViewPrinter.DrawDataGridView(e.Graphics))
            {
                e.HasMorePages = true;
            }
        }

        void dataGridViewLog_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The grid has no new-row line, so Rows.Count is exactly the number of fetched events.
            labelAntal.Text = "Antal händelser: " + dataGridViewLog.Rows.Count;
            labelName.Text = this.printname;
        }

        void RapportForm_SizeChanged(object sender, EventArgs e)
        {
            // Centres the auto-sized label horizontally. It is re-run after each retrieval because
            // a new title changes the label's width.
            labelName.Location = new Point(this.Width / 2 - labelName.Size.Width / 2, labelName.Location.Y);
        }

        void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Titles start with "Dagsrapport" or "Veckorapport", so a leading "D" keeps the
            // current period. Any other text, an empty label included, takes the weekly branch.
            if (labelName.Text.StartsWith("D"))
            {
                this.buttonDag_Click(null, null);
            }
            else
            {
                this.buttonVecka_Click(null, null);
            }
        }

        void buttonReader_Click(object sender, EventArgs e)
        {
            // The disabled category button is the one Retrieve queries.
            buttonReader.Enabled = false;
            buttonOperator.Enabled = true;
            buttonCritical.Enabled = true;

            Retrieve();
        }

        void buttonOperator_Click(object sender, EventArgs e)
        {
            buttonReader.Enabled = true;
            buttonOperator.Enabled = false;
            buttonCritical.Enabled = true;

            Retrieve();
        }

        void buttonCritical_Click(object sender, EventArgs e)
        {
            buttonReader.Enabled = true;
            buttonOperator.Enabled = true;
            buttonCritical.Enabled = false;

            Retrieve();
        }

        void Retrieve()
        {
            try
            {
                // The first disabled button wins. If none is disabled, no query runs and the grid
                // keeps its rows.
                if (buttonReader.Enabled == false)
                {
                    this.RetrieveReader();
                }
                else if (buttonOperator.Enabled == false)
                {
                    this.RetrieveOperator();
                }
                else if (buttonCritical.Enabled == false)
                {
                    this.RetrieveCritical();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel");
            }
        }

        // METODES

        void RetrieveReader()
        {
            using (LogDataContext context = new LogDataContext(Settings.Instance.SqlLog))
            {
                // Joins each log row to its type by l.fltHandelseNr = typ.id, then filters on the
                // type's own fltHandelseNr, inclusive at both ends: 130–154 or 172–221. ToArray
                // runs the query while the context is still open, before the using block disposes
                // it.
                dataGridViewLog.DataSource = context.tblHandelseLogs
                    .Join(context.tblHandelseTyps, l => l.fltHandelseNr, typ => typ.id, (l, typ) => new { l, typ })
                    .Where(h => h.l.fltTid >= this.start && h.l.fltTid < this.stop && ((h.typ.fltHandelseNr >= 130 && h.typ.fltHandelseNr <= 154) ||
                        (h.typ.fltHandelseNr >= 172 && h.typ.fltHandelseNr <= 221)))

                    .OrderBy(h => h.l.fltTid)
                    .Select(h => new { h.l.fltTid, h.l.fltHandelseNr, h.typ.fltBeskrivning, h.l.fltText, h.l.fltLasare, h.l.fltZon, h.l.fltKortNr, h.l.fltNamn }).ToArray();

                // Recentres the title, which binding has just replaced.
                RapportForm_SizeChanged(null, null);
            }
        }

        void RetrieveOperator()
        {
            using (LogDataContext context = new LogDataContext(Settings.Instance.SqlLog))
            {
                // Same join and columns as RetrieveReader; only the type-number ranges differ,
                // 1–10, 256–294 and 297–300, all inclusive.
                dataGridViewLog.DataSource = context.tblHandelseLogs
                    .Join(context.tblHandelseTyps, l => l.fltHandelseNr, typ => typ.id, (l, typ) => new { l, typ })
                    .Where(h => h.l.fltTid >= this.start && h.l.fltTid < this.stop && ((h.typ.fltHandelseNr >= 1 && h.typ.fltHandelseNr <= 10) ||
                        (h.typ.fltHandelseNr >= 256 && h.typ.fltHandelseNr <= 294) ||
                        (h.typ.fltHandelseNr >= 297 && h.typ.fltHandelseNr <= 300)))

                    .OrderBy(h => h.l.fltTid)

                    .Select(h => new { h.l.fltTid, h.l.fltHandelseNr, h.typ.fltBeskrivning, h.l.fltText, h.l.fltLasare, h.l.fltZon, h.l.fltKortNr, h.l.fltNamn }).ToArray();

                this.RapportForm_SizeChanged(null, null);
            }
        }

        void RetrieveCritical()
        {
            // Unlike the other two queries, this one selects by the type's fltNiva and not by
            // type-number ranges.
            using (LogDataContext context = new LogDataContext(Settings.Instance.SqlLog))
            {
                // Critical events are those of level 1, which the logs show in red.
                dataGridViewLog.DataSource = context.tblHandelseLogs
                    .Join(context.tblHandelseTyps, l => l.fltHandelseNr, typ => typ.id, (l, typ) => new { l, typ })
                    .Where(h => h.l.fltTid >= this.start && h.l.fltTid < this.stop && h.typ.fltNiva == 1)
                    .OrderBy(h => h.l.fltTid)
                    .Select(h => new { h.l.fltTid, h.l.fltHandelseNr, h.typ.fltBeskrivning, h.l.fltText, h.l.fltLasare, h.l.fltZon, h.l.fltKortNr, h.l.fltNamn }).ToArray();

                this.RapportForm_SizeChanged(null, null);
            }
        }

    }
}
