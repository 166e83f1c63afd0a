// Stand-in for DGVPrinterHelper's DGVPrinter, which no package registry serves: only the members this
// program uses (POS_Invoice's A4 printing, Anoiktaypoloipa's list). It really prints the grid:
// PrintDataGridView shows the print dialog, as the library does, on the printer the caller names, and on
// OK prints on the pages of a System.Drawing.Printing.PrintDocument the title, the subtitle, the grid's
// column headers and rows (as many pages as the rows need, title and subtitle on each), the footer after
// the last row, and the page numbers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace DGVPrinterHelper
{
    public class DGVPrinter
    {
        // Space between a cell's border and its text.
        private const float CellPadding = 3;

        public string PrinterName { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Footer { get; set; }
        // The subtitle is laid out with both sets of flags.
        public StringFormatFlags SubTitleFormatFlags { get; set; }
        public StringFormatFlags SubTitleFormatFlags2 { get; set; }
        public bool PageNumbers { get; set; }
        public bool PageNumberInHeader { get; set; }
        // True: the columns are widened or narrowed, keeping their proportions, to fill the page width.
        // False: they keep their widths on the screen.
        public bool PorportionalColumns { get; set; }
        public StringAlignment HeaderCellAlignment { get; set; }
        // Space between the last row and the footer.
        public float FooterSpacing { get; set; }

        private class PrintColumn
        {
            public string HeaderText;
            // On the screen, in pixels.
            public float Width;
        }

        private class PageLayout
        {
            public int FirstRow;
            public int EndRow;
            public bool HasFooter;
        }

        private readonly List<PrintColumn> columns = new List<PrintColumn>();
        private readonly List<string[]> rows = new List<string[]>();
        private readonly List<StringAlignment[]> alignments = new List<StringAlignment[]>();
        private Font titleFont;
        private Font subTitleFont;
        private Font headerFont;
        private Font cellFont;
        private float screenDpi;
        private List<PageLayout> pages;
        private int pageIndex;

        public void PrintDataGridView(DataGridView dgv)
        {
            PrintDocument document = new PrintDocument();
            if (!string.IsNullOrEmpty(PrinterName))
            {
                document.PrinterSettings.PrinterName = PrinterName;
            }

            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                dialog.UseEXDialog = true;
                SelectPrinter(dialog, document.PrinterSettings.PrinterName);
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            TakeGrid(dgv);
            titleFont = new Font(dgv.Font.FontFamily, 12F, FontStyle.Bold);
            subTitleFont = new Font(dgv.Font.FontFamily, 9F);
            headerFont = dgv.ColumnHeadersDefaultCellStyle.Font ?? dgv.Font;
            cellFont = dgv.DefaultCellStyle.Font ?? dgv.Font;
            pages = null;
            pageIndex = 0;
            document.PrintPage += Document_PrintPage;
            try
            {
                document.Print();
            }
            finally
            {
                document.PrintPage -= Document_PrintPage;
                document.Dispose();
                titleFont.Dispose();
                subTitleFont.Dispose();
            }
        }

        // Mono's print dialog opens on the system's default printer, not on the document's, and prints on
        // the one it shows: there the document's printer is selected in it, as the dialog opens elsewhere.
        private static void SelectPrinter(PrintDialog dialog, string printerName)
        {
            FieldInfo field = typeof(PrintDialog).GetField("printer_combo", BindingFlags.Instance | BindingFlags.NonPublic);
            ComboBox printers = field == null ? null : field.GetValue(dialog) as ComboBox;
            if (printers != null && printers.Items.Contains(printerName))
            {
                printers.SelectedItem = printerName;
            }
        }

        // The visible columns in their display order, and the text of every row but the new-row
        // placeholder, as the grid shows it.
        private void TakeGrid(DataGridView dgv)
        {
            columns.Clear();
            rows.Clear();
            alignments.Clear();
            List<DataGridViewColumn> shown = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Visible)
                {
                    shown.Add(column);
                }
            }
            shown.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            using (Graphics screen = dgv.CreateGraphics())
            {
                screenDpi = screen.DpiX;
            }
            foreach (DataGridViewColumn column in shown)
            {
                columns.Add(new PrintColumn { HeaderText = column.HeaderText, Width = column.Width });
            }

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewRow row = dgv.Rows[i];
                if (row.IsNewRow || !row.Visible)
                {
                    continue;
                }
                string[] texts = new string[shown.Count];
                StringAlignment[] aligns = new StringAlignment[shown.Count];
                for (int c = 0; c < shown.Count; c++)
                {
                    DataGridViewCell cell = row.Cells[shown[c].Index];
                    texts[c] = cell.FormattedValue as string ?? Convert.ToString(cell.Value);
                    aligns[c] = Horizontal(cell.InheritedStyle.Alignment);
                }
                rows.Add(texts);
                alignments.Add(aligns);
            }
        }

        private static StringAlignment Horizontal(DataGridViewContentAlignment alignment)
        {
            switch (alignment)
            {
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    return StringAlignment.Center;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Near;
            }
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The page is laid out in points; the margins come in hundredths of an inch. (Mono's
            // libgdiplus places text by points on a printer whatever the page unit, so points keep the
            // text on the lines drawn around it there too.)
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Point;
            Rectangle margins = e.MarginBounds;
            RectangleF area = new RectangleF(margins.X * 0.72F, margins.Y * 0.72F, margins.Width * 0.72F, margins.Height * 0.72F);
            float[] widths = ColumnWidths(area.Width);
            if (pages == null)
            {
                pages = Paginate(g, area, widths);
            }
            PageLayout page = pages[pageIndex];
            // The page number reads in Greek, fixed here, while the library builds it from its
            // PageText and PageSeparator properties, which a caller can set.
            string pageNumber = "Σελίδα " + (pageIndex + 1) + " από " + pages.Count;
            float y = area.Top;

            if (PageNumbers && PageNumberInHeader)
            {
                y += DrawText(g, pageNumber, subTitleFont, area.Left, y, area.Width, StringAlignment.Far, 0);
            }
            y += DrawText(g, Title, titleFont, area.Left, y, area.Width, StringAlignment.Near, 0);
            y += DrawText(g, SubTitle, subTitleFont, area.Left, y, area.Width, StringAlignment.Near, SubTitleFormatFlags | SubTitleFormatFlags2);

            if (page.EndRow > page.FirstRow || rows.Count == 0)
            {
                string[] headers = columns.ConvertAll(c => c.HeaderText).ToArray();
                StringAlignment[] headerAligns = columns.ConvertAll(c => HeaderCellAlignment).ToArray();
                y += DrawRow(g, headers, headerAligns, headerFont, area.Left, y, widths, true);
                for (int r = page.FirstRow; r < page.EndRow; r++)
                {
                    y += DrawRow(g, rows[r], alignments[r], cellFont, area.Left, y, widths, false);
                }
            }

            if (page.HasFooter)
            {
                y += FooterSpacing;
                DrawText(g, Footer, subTitleFont, area.Left, y, area.Width, StringAlignment.Near, 0);
            }

            if (PageNumbers && !PageNumberInHeader)
            {
                float height = TextHeight(g, pageNumber, subTitleFont, area.Width, 0);
                DrawText(g, pageNumber, subTitleFont, area.Left, area.Bottom - height, area.Width, StringAlignment.Far, 0);
            }

            pageIndex++;
            e.HasMorePages = pageIndex < pages.Count;
        }

        private float[] ColumnWidths(float pageWidth)
        {
            float[] widths = new float[columns.Count];
            float total = 0;
            for (int c = 0; c < columns.Count; c++)
            {
                total += columns[c].Width;
            }
            for (int c = 0; c < columns.Count; c++)
            {
                widths[c] = PorportionalColumns && total > 0 ? columns[c].Width * pageWidth / total : columns[c].Width * 72F / screenDpi;
            }
            return widths;
        }

        // Which rows go on which page, and the page that carries the footer: the last one if the footer
        // fits under the rows, else a page of its own.
        private List<PageLayout> Paginate(Graphics g, RectangleF area, float[] widths)
        {
            float top = TextHeight(g, Title, titleFont, area.Width, 0)
                + TextHeight(g, SubTitle, subTitleFont, area.Width, SubTitleFormatFlags | SubTitleFormatFlags2)
                + RowHeight(g, columns.ConvertAll(c => c.HeaderText).ToArray(), headerFont, widths);
            float bottom = 0;
            if (PageNumbers)
            {
                float height = TextHeight(g, "Σελίδα", subTitleFont, area.Width, 0);
                if (PageNumberInHeader)
                {
                    top += height;
                }
                else
                {
                    bottom = height;
                }
            }
            float available = area.Height - top - bottom;

            List<PageLayout> result = new List<PageLayout>();
            float used = 0;
            int r = 0;
            do
            {
                PageLayout page = new PageLayout { FirstRow = r };
                used = 0;
                while (r < rows.Count)
                {
                    float height = RowHeight(g, rows[r], cellFont, widths);
                    if (used + height > available && r > page.FirstRow)
                    {
                        break;
                    }
                    used += height;
                    r++;
                }
                page.EndRow = r;
                result.Add(page);
            }
            while (r < rows.Count);

            if (!string.IsNullOrEmpty(Footer))
            {
                float footer = FooterSpacing + TextHeight(g, Footer, subTitleFont, area.Width, 0);
                if (used + footer <= available || used == 0)
                {
                    result[result.Count - 1].HasFooter = true;
                }
                else
                {
                    result.Add(new PageLayout { FirstRow = r, EndRow = r, HasFooter = true });
                }
            }
            return result;
        }

        private static StringFormat Format(StringAlignment alignment, StringFormatFlags flags)
        {
            StringFormat format = new StringFormat(flags);
            format.Alignment = alignment;
            format.LineAlignment = StringAlignment.Near;
            return format;
        }

        private static float TextHeight(Graphics g, string text, Font font, float width, StringFormatFlags flags)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            using (StringFormat format = Format(StringAlignment.Near, flags))
            {
                return g.MeasureString(text, font, new SizeF(width, float.MaxValue), format).Height;
            }
        }

        private static float DrawText(Graphics g, string text, Font font, float x, float y, float width, StringAlignment alignment, StringFormatFlags flags)
        {
            float height = TextHeight(g, text, font, width, flags);
            if (height > 0)
            {
                using (StringFormat format = Format(alignment, flags))
                {
                    g.DrawString(text, font, Brushes.Black, new RectangleF(x, y, width, height), format);
                }
            }
            return height;
        }

        private static float RowHeight(Graphics g, string[] texts, Font font, float[] widths)
        {
            float height = font.GetHeight(g);
            for (int c = 0; c < texts.Length; c++)
            {
                height = Math.Max(height, TextHeight(g, texts[c], font, Math.Max(1, widths[c] - 2 * CellPadding), 0));
            }
            return height + 2 * CellPadding;
        }

        private static float DrawRow(Graphics g, string[] texts, StringAlignment[] aligns, Font font, float x, float y, float[] widths, bool header)
        {
            float height = RowHeight(g, texts, font, widths);
            for (int c = 0; c < texts.Length; c++)
            {
                RectangleF cell = new RectangleF(x, y, widths[c], height);
                if (header)
                {
                    g.FillRectangle(Brushes.Gainsboro, cell);
                }
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                if (!string.IsNullOrEmpty(texts[c]))
                {
                    RectangleF inner = RectangleF.Inflate(cell, -CellPadding, -CellPadding);
                    using (StringFormat format = Format(aligns[c], 0))
                    {
                        format.LineAlignment = StringAlignment.Center;
                        format.Trimming = StringTrimming.Character;
                        g.DrawString(texts[c], font, Brushes.Black, inner, format);
                    }
                }
                x += widths[c];
            }
            return height;
        }
    }
}
