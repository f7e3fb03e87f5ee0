using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Evrofen.Net.Windows.Controls
{
    /// <summary>
    /// An owner-drawn details ListView with a coloured header, a set row height, and printing of
    /// its columns and rows under Title.
    /// </summary>
    public class FlatStyleList : ListView
    {
        Color _headerBackColor = Color.Gray;
        int _rowHeight = 20;
        PrintDocument _document = new PrintDocument();
        int _nextPrintRow;

        public Color HeaderBackColor
        {
            get { return _headerBackColor; }
            set
            {
                _headerBackColor = value;
                Invalidate();
            }
        }

        public int RowHeight
        {
            get { return _rowHeight; }
            set
            {
                _rowHeight = value;
                // A ListView takes its row height from its small images, so a one-pixel-wide
                // image list of this height sets it.
                SmallImageList = new ImageList { ImageSize = new Size(1, _rowHeight) };
            }
        }

        public string Title { get; set; } = "";

        /// <summary>
        /// When set, printing scales the columns so that together they fill the page width.
        /// </summary>
        public bool FitToPage { get; set; }

        public FlatStyleList()
        {
            OwnerDraw = true;
            View = View.Details;
            FullRowSelect = true;
            DoubleBuffered = true;
            _document.BeginPrint += (s, e) => _nextPrintRow = 0;
            _document.PrintPage += Document_PrintPage;
        }

        public void PageSetup()
        {
            using (PageSetupDialog dialog = new PageSetupDialog { Document = _document })
            {
                dialog.ShowDialog();
            }
        }

        public void PrintPreview()
        {
            // Mono's preview leaves its own controller on the document and a later preview reuses it,
            // drawing no pages; the document's own controller is put back after each preview.
            PrintController controller = _document.PrintController;
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = _document })
            {
                dialog.ShowDialog();
            }
            _document.PrintController = controller;
        }

        public void Print()
        {
            _document.Print();
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            using (Brush back = new SolidBrush(_headerBackColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            DrawCell(e.Graphics, e.Header.Text, Font, Brushes.White, e.Bounds, e.Header.TextAlign);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // In details view the cells are drawn one by one in OnDrawSubItem.
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            bool selected = e.Item.Selected;
            using (Brush back = new SolidBrush(selected ? SystemColors.Highlight : BackColor))
            using (Brush fore = new SolidBrush(selected ? SystemColors.HighlightText : ForeColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
                Rectangle bounds = e.Bounds;
                // With CheckBoxes the first cell starts with the item's check, as the list's own drawing would.
                if (CheckBoxes && e.ColumnIndex == 0)
                {
                    CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(bounds.Left + 4, bounds.Top + (bounds.Height - 13) / 2),
                        e.Item.Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal
                            : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                    bounds = new Rectangle(bounds.Left + 20, bounds.Top, bounds.Width - 20, bounds.Height);
                }
                DrawCell(e.Graphics, e.SubItem.Text, Font, fore, bounds, e.Header.TextAlign);
            }
        }

        void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            _nextPrintRow = PrintRows(e.Graphics, e.MarginBounds, _nextPrintRow);
            e.HasMorePages = _nextPrintRow < Items.Count;
        }

        /// <summary>
        /// The printed width of each column: the shown widths, or with FitToPage those widths
        /// scaled so that they add up to pageWidth.
        /// </summary>
        internal float[] PrintColumnWidths(float pageWidth)
        {
            float[] widths = new float[Columns.Count];
            float total = 0;
            for (int i = 0; i < widths.Length; i++)
            {
                widths[i] = Columns[i].Width;
                total += widths[i];
            }
            if (FitToPage && total > 0)
            {
                for (int i = 0; i < widths.Length; i++)
                    widths[i] *= pageWidth / total;
            }
            return widths;
        }

        /// <summary>
        /// Draws one page, Title then the header then rows from firstRow on while they fit, and
        /// returns the index of the first row left for the next page.
        /// </summary>
        internal int PrintRows(Graphics g, Rectangle bounds, int firstRow)
        {
            float y = bounds.Top;
            if (!string.IsNullOrEmpty(Title))
            {
                using (Font titleFont = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold))
                {
                    float height = titleFont.GetHeight(g) * 1.5f;
                    DrawCell(g, Title, titleFont, Brushes.Black, new RectangleF(bounds.Left, y, bounds.Width, height),
                        HorizontalAlignment.Center);
                    y += height;
                }
            }

            float[] widths = PrintColumnWidths(bounds.Width);
            float shown = 0;
            foreach (ColumnHeader column in Columns)
                shown += column.Width;
            // Columns shrunk to fit the page shrink their text by the same factor, so no cell is cut.
            Font font = new Font(Font.FontFamily, shown > Sum(widths) ? Font.Size * Sum(widths) / shown : Font.Size, Font.Style);
            using (Brush back = new SolidBrush(_headerBackColor))
            {
                g.FillRectangle(back, bounds.Left, y, Sum(widths), _rowHeight);
            }
            DrawRow(g, font, i => Columns[i].Text, Brushes.White, widths, bounds.Left, y);
            y += _rowHeight;

            int row = firstRow;
            // At least one row goes on each page, so a row taller than the page cannot stall printing.
            while (row < Items.Count && (y + _rowHeight <= bounds.Bottom || row == firstRow))
            {
                ListViewItem item = Items[row];
                DrawRow(g, font, i => i < item.SubItems.Count ? item.SubItems[i].Text : "", Brushes.Black, widths,
                    bounds.Left, y);
                y += _rowHeight;
                g.DrawLine(Pens.LightGray, bounds.Left, y, bounds.Left + Sum(widths), y);
                row++;
            }
            font.Dispose();
            return row;
        }

        void DrawRow(Graphics g, Font font, Func<int, string> text, Brush brush, float[] widths, float x, float y)
        {
            for (int i = 0; i < widths.Length; i++)
            {
                DrawCell(g, text(i), font, brush, new RectangleF(x, y, widths[i], _rowHeight), Columns[i].TextAlign);
                x += widths[i];
            }
        }

        static float Sum(float[] values)
        {
            float sum = 0;
            foreach (float v in values)
                sum += v;
            return sum;
        }

        static void DrawCell(Graphics g, string text, Font font, Brush brush, RectangleF bounds, HorizontalAlignment align)
        {
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.Alignment = align == HorizontalAlignment.Center ? StringAlignment.Center
                    : align == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
                g.DrawString(text, font, brush, bounds, format);
            }
        }
    }
}
