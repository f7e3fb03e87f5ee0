/*
 * Shows a borderless popup that lists archive entries for one taxpayer, whose text goes in the
 * title label. The constructor sets the fonts and binds the supplied ZipModel list to the grid,
 * whose four columns come from the designer and are matched to properties by DataPropertyName.
 * While the grid paints, CellFormatting colours the status column and RowPostPaint draws a
 * separator line under each row. Because the form has no border, a left press on the top panel is
 * handed to the system as a title-bar press so the window can be dragged, and the close picture
 * box closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VELVAVAN.Pages;
using Evrofen.Net.WinApp.VELVAVAN.Model.EAPortal;

namespace VELVAVAN
{
    public partial class FrmArsivListPopup : Form
    {
        /// <summary>
        /// These two values are sent together in flatPanelTop_MouseDown so that the system treats a
        /// press on the panel as a press on a title bar and moves the window.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        public EArsivPage ParentForm { get; set; }

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// The status font is built once per form and reused for every status cell, because
        /// CellFormatting runs again on each repaint.
        /// </summary>
        private Font statusFont = Helpers.GetFont(10, FontStyle.Regular, Properties.Resources.Dosis_ExtraBold);

        public FrmArsivListPopup(EArsivPage parentForm, string mukellef, List<ZipModel> zips)
        {
            InitializeComponent();
            ParentForm = parentForm;

            Font lblFont = Helpers.GetFont(10, FontStyle.Regular, Properties.Resources.Dosis_Medium);
            Font gridFont = Helpers.GetFont(9.5f, FontStyle.Regular, Properties.Resources.Dosis_SemiBold);


            this.lblMukellef.Font = lblFont;
            this.lblMukellef.Text = mukellef;

            // With automatic columns off, binding fills only the four designer columns through
            // their DataPropertyName, so this must be set before DataSource is assigned.
            GridViewTaxPayer.AutoGenerateColumns = false;
            GridViewTaxPayer.RowsDefaultCellStyle.Font = gridFont;
            // The first three headers are aligned left and the status header is centred, which
            // matches the alignment of the cells below each one.
            GridViewTaxPayer.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridViewTaxPayer.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            GridViewTaxPayer.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridViewTaxPayer.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            GridViewTaxPayer.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridViewTaxPayer.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            GridViewTaxPayer.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridViewTaxPayer.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Binding comes last so that every column is already configured when the rows are
            // created.
            GridViewTaxPayer.DataSource = zips;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORing one class-style bit into the base value keeps every style the base Form
                // already sets instead of replacing them.
                cp.ClassStyle = cp.ClassStyle | 0x00020000;
                return cp;
            }
        }

        private void picBoxClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void MinimizeProgram()
        {
            WindowState = FormWindowState.Minimized;
        }

        private void GridViewTaxPayer_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the status column gets custom styling, and the other columns keep their
            // defaults.
            if (GridViewTaxPayer.Columns[e.ColumnIndex].Name == "onayDurumu")
            {

                DataGridViewCell cell = GridViewTaxPayer.Rows[e.RowIndex].Cells[e.ColumnIndex];

                cell.Style.Font = statusFont;

                cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The match is exact and case-sensitive, so any other status text shows in red;
                // SelectionForeColor is set as well so that a selected cell keeps its colour on
                // the white selection background.
                if (cell.Value.ToString() == "Onaylandı")
                {
                    cell.Style.ForeColor = Color.Green;
                    cell.Style.SelectionForeColor = Color.Green;
                }
                else
                {
                    cell.Style.ForeColor = Color.Red;
                    cell.Style.SelectionForeColor = Color.Red;
                }
            }
        }

        private void flatPanelTop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Mouse capture is released first so the system can take over the press, and then
                // the posted caption press starts a normal window move.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void GridViewTaxPayer_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // The line is drawn at Bottom - 1 so it stays inside the row's bounds; for a row
                // at Y 40 with height 30, Bottom is 70 and the line is drawn at y 69. The brush
                // and pen are disposed after each row.
                using (var brush = new SolidBrush(Color.FromArgb(208, 225, 255)))
                using (var pen = new Pen(brush, 1))
                    e.Graphics.DrawLine(pen, e.RowBounds.Left, e.RowBounds.Bottom - 1, e.RowBounds.Right, e.RowBounds.Bottom - 1);
            }
            catch (Exception) { }
        }
    }
}
