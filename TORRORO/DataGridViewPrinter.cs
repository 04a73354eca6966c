/*
 * Prints a DataGridView's visible columns as a table over as many pages as needed. The constructor
 * fixes the column set and order. DrawDataGridView is then called once per page and draws the
 * header, as many rows as fit and optionally a page number. It keeps its counters between calls,
 * returns whether another page is needed, and resets them after the last page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TORRORO
{
    /// <summary>
    /// Skriver ut innehållet i en DataGridView, en sida per anrop till DrawDataGridView.
    /// </summary>
    public class DataGridViewPrinter
    {
        private DataGridView theDataGridView;
        private PrintDocument thePrintDocument;
        private bool isCenterOnPage;
        private bool isWithTitle;
        private string theTitleText;
        private Font theTitleFont;
        private Color theTitleColor;
        private bool isWithPaging;

        /// <summary>
        /// Holds the next row to print and the last page drawn. Both survive between calls and
        /// return to 0 after the last page.
        /// </summary>
        private int currentRow;
        private int pageNumber;
        private List<DataGridViewColumn> columns = new List<DataGridViewColumn>();

        public DataGridViewPrinter(DataGridView aDataGridView, PrintDocument aPrintDocument, bool centerOnPage, bool withTitle, string aTitleText, Font aTitleFont, Color aTitleColor, bool withPaging)
        {
            theDataGridView = aDataGridView;
            thePrintDocument = aPrintDocument;
            isCenterOnPage = centerOnPage;
            isWithTitle = withTitle;
            theTitleText = aTitleText;
            theTitleFont = aTitleFont;
            theTitleColor = aTitleColor;
            isWithPaging = withPaging;

            foreach (DataGridViewColumn column in theDataGridView.Columns)
            {
                if (column.Visible)
                    columns.Add(column);
            }
            // Sorting by DisplayIndex prints the columns in the order the user sees them. Columns
            // hidden or moved after construction are not reflected.
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
        }

        /// <summary>
        /// Ritar nästa sida. Returnerar true så länge det finns rader kvar att skriva ut.
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            // The page is what the printer's graphics offers, less the 0.4 inch margins that the
            // callers set on the document.
            RectangleF page = g.VisibleClipBounds;
            Margins m = new Margins(40, 40, 40, 40);
            float left = page.Left + m.Left;
            float top = page.Top + m.Top;
            float pageWidth = page.Width - m.Left - m.Right;
            float bottom = page.Bottom - m.Bottom;
            Font font = theDataGridView.Font;
            float rowHeight = font.GetHeight(g) + 6;

            float totalWidth = 0;
            foreach (DataGridViewColumn column in columns)
                totalWidth += column.Width;
            // Tables wider than the printable width are shrunk proportionally. For example, 1000
            // units of columns on a 750-unit width give scale 0.75, and each column prints at
            // three quarters of its width.
            float scale = totalWidth > pageWidth ? pageWidth / totalWidth : 1f;
            // Only a table narrower than the printable width is centered.
            if (isCenterOnPage && totalWidth * scale < pageWidth)
                left += (pageWidth - totalWidth * scale) / 2;

            pageNumber++;
            float y = top;

            // The title is drawn on the first page only, wrapped at the printable width.
            if (isWithTitle && pageNumber == 1)
            {
                using (Brush titleBrush = new SolidBrush(theTitleColor))
                {
                    SizeF size = g.MeasureString(theTitleText, theTitleFont, (int)pageWidth);
                    float x = isCenterOnPage ? page.Left + m.Left + (pageWidth - size.Width) / 2 : page.Left + m.Left;
                    g.DrawString(theTitleText, theTitleFont, titleBrush, x, y);
                    y += size.Height;
                }
            }

            // The header row is repeated at the top of every page.
            y = DrawRow(g, null, left, y, rowHeight, scale, font);

            while (currentRow < theDataGridView.Rows.Count)
            {
                // Stops before a row that would cross the bottom margin, and that row starts the
                // next page.
                if (y + rowHeight > bottom)
                    break;
                // The grid's blank new-row placeholder is skipped but still counted.
                if (!theDataGridView.Rows[currentRow].IsNewRow)
                    y = DrawRow(g, theDataGridView.Rows[currentRow], left, y, rowHeight, scale, font);
                currentRow++;
            }

            if (isWithPaging)
            {
                string text = "Sida " + pageNumber;
                SizeF size = g.MeasureString(text, font);
                // Placed 4 units below the table area, inside the bottom margin.
                g.DrawString(text, font, Brushes.Black, page.Left + m.Left + (pageWidth - size.Width) / 2, bottom + 4);
            }

            if (currentRow < theDataGridView.Rows.Count)
                return true;

            currentRow = 0;
            pageNumber = 0;
            return false;
        }

        /// <summary>
        /// Ritar en rad (rubrikraden när row är null) och returnerar y för nästa rad.
        /// </summary>
        private float DrawRow(Graphics g, DataGridViewRow row, float x, float y, float height, float scale, Font font)
        {
            foreach (DataGridViewColumn column in columns)
            {
                float width = column.Width * scale;
                RectangleF cell = new RectangleF(x, y, width, height);
                if (row == null)
                {
                    g.FillRectangle(Brushes.LightGray, cell);
                    g.DrawString(column.HeaderText, font, Brushes.Black, cell);
                }
                else
                {
                    // column.Index is used because columns is in display order. FormattedValue
                    // prints the text as the grid formats it.
                    object value = row.Cells[column.Index].FormattedValue;
                    g.DrawString(value == null ? "" : value.ToString(), font, Brushes.Black, cell);
                }
                g.DrawRectangle(Pens.Black, x, y, width, height);
                x += width;
            }
            return y + height;
        }
    }
}
