/*
 * Checks the log views: LogForm with its filter, the daily operator report in RapportForm, the
 * paging of DataGridViewPrinter, and the RealTimeLog panel fed through ConnectionEvents. The forms
 * are built with a logged-in user, and their private grids are read through reflection.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using Xunit;

namespace TORRORO.Tests
{
    public class StatusLogTests
    {
        static T Field<T>(object form, string name)
        {
            // Unlike the reflection helper in the session tests, this one also finds public
            // fields.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        [Fact]
        public void LogFormListsTheEstatesEventsAndTheFilterNarrowsThem()
        {
            // Starts from a reset database so the grid counts only the two entries inserted here.
            StandIns.Reset();
            StandIns.Login();
            LogHandler.InsertLog(504, "", "Anna", "Zon 3 pålarmad", 3, 0);
            LogHandler.InsertLog(506, "", "Bo", "Dörr upplåst", 0, 7);
            using (LogForm form = new LogForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dataGridViewLog");
                Assert.Equal(2, grid.Rows.Count);

                using (FilterLogForm filter = new FilterLogForm())
                {
                    CheckedListBox events = Field<CheckedListBox>(filter, "checkedListBoxEvents");
                    // Only the item for event 506 is checked, found by its number prefix.
                    events.SetItemChecked(events.Items.IndexOf(events.Items.Cast<string>().First(i => i.StartsWith("506 "))), true);
                    // DataRefreshed is private on LogForm, so the filter's event is forwarded to
                    // it by reflection, as the form would receive it.
                    filter.DataRefreshed += (s, e) => Call(form, "DataRefreshed", s, e);
                    filter.Search();
                    Assert.Equal("Bo", filter.FilteredLogs.Single().fltNamn);
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal(506, ((FilterLogForm.FilteredLog)grid.Rows[0].DataBoundItem).handelseNr);
                }
                // The filter settings are static and outlive both forms, so the test sets them
                // back to a new default at the end.
                Assert.False(FilterLogForm.FilterSettings.IsDefault);
            }
            FilterLogForm.FilterSettings = new FilterSettings();
        }

        [Fact]
        public void DailyReportShowsTheOperatorEventsOfTheDayWithTheirType()
        {
            StandIns.Reset();
            StandIns.Login();
            LogHandler.InsertLog(276, "", "admin", "Delsystem borttaget", 0, 0);
            LogHandler.InsertLog(506, "", "admin", "Dörr upplåst", 0, 7);
            using (RapportForm form = new RapportForm())
            {
                // The operator report shows 276 but not 506, which this report does not count as
                // an operator event.
                Call(form, "buttonOperator_Click", null, EventArgs.Empty);
                DataGridView grid = Field<DataGridView>(form, "dataGridViewLog");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(276, row.Cells["nrColumn"].Value);
                // The Typ column shows the event type's text, and only the designer's columns show.
                Assert.Equal("Delsystem borttaget", row.Cells["typColumn"].Value);
                // Eight is the number of designer columns; any column generated from the data
                // source would raise the count.
                Assert.Equal(8, grid.Columns.Count);
            }
        }

        [Fact]
        public void PrinterDrawsTheGridOnPagesUntilNoRowsRemain()
        {
            using (Form host = new Form())
            {
                DataGridView grid = new DataGridView { AllowUserToAddRows = false };
                host.Controls.Add(grid);
                grid.Columns.Add("nr", "Nr");
                // 200 rows cannot fit on one page, so at least two pages are expected.
                for (int i = 0; i < 200; i++)
                    grid.Rows.Add(i.ToString());
                DataGridViewPrinter printer = new DataGridViewPrinter(grid, new PrintDocument(), true, true, "Systemlogg\n", new Font("Arial", 18, FontStyle.Bold), Color.Black, true);
                using (Bitmap page = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(page))
                {
                    int pages = 1;
                    // DrawDataGridView returns true while rows remain, so each true adds a page
                    // after the first.
                    while (printer.DrawDataGridView(g))
                        pages++;
                    Assert.InRange(pages, 2, 10);
                }
            }
        }

        [Fact]
        public void RealTimeLogShowsAReceivedLogWithItsZone()
        {
            StandIns.Login();
            using (RealTimeLog panel = new RealTimeLog())
            {
                DataGridView grid = Field<DataGridView>(panel, "dataGridViewLog");
                // CreateControl gives the panel its handle before the events are fired.
                panel.CreateControl();
                ConnectionEvents.Instance.FireEvent("OnLogReceived", new Log { EventType = 12, EventName = "Larm", Zon = 5, fltNiva = 1 });
                ConnectionEvents.Instance.FireEvent("OnLogReceived", new Log { EventType = 13, EventName = "Info", Zon = 6, fltNiva = 3 });
                // Only the level 1 log shows; the level 3 one is left out.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(5, grid.Rows[0].Cells["zonColumn"].Value);
                // Unsubscribed because ConnectionEvents.Instance is shared and outlives the panel.
                ConnectionEvents.Instance.OnLogReceived -= panel.AddLog;
            }
        }
    }
}
