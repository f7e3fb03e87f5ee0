/*
 * Shows a borderless popup that lists the invoices carried in an IvdResponse for one taxpayer. The
 * constructor styles the grid and title label, then calls LoadList. LoadList unpacks the
 * response's byte table into a DataTable and passes its rows to ConvertDataTable, which builds
 * FATURASONUC objects whose property names match the grid columns' DataPropertyName. That list
 * becomes the grid's DataSource. Pressing the top panel drags the window through Win32 calls, the
 * close picture closes it, and every painted row gets a thin separator line.
 */
using VELVAVAN.Pages;
using Evrofen.Net.ServiceApp.GIB;
using Evrofen.Net.Windows.Controls;
using Evrofen.Net.WinApp.VELVAVAN;
using Evrofen.Net.WinApp.VELVAVAN.Model;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace VELVAVAN
{
    public partial class FrmIvdListPopup : Form
    {
        #region Win Api
        /// <summary>
        /// Used together with ReleaseCapture to hand a mouse press on the top panel to Windows as a
        /// window drag.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Sent with HT_CAPTION, this tells Windows that the left button went down on a caption
        /// bar, so it starts its own move loop.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        #endregion

        public EArsivPage ParentForm { get; set; }
        /// <summary>
        /// The response is loaded before the constructor returns, so the grid already holds data
        /// when the form is shown.
        /// </summary>
        public FrmIvdListPopup(EArsivPage parentForm,string mukellefName, IvdResponse ivdResponse)
        {
            InitializeComponent();
            ParentForm = parentForm;

            var lblFont = Helpers.GetFont(10F, FontStyle.Regular, VELVAVAN.Properties.Resources.Dosis_Medium);
            var gridFont = Helpers.GetFont(9.5F, FontStyle.Regular, VELVAVAN.Properties.Resources.Dosis_SemiBold);

            // With auto generation off, only the eight designer columns appear, each bound by
            // DataPropertyName to the FATURASONUC property of the same name.
            GridViewTaxPayer.AutoGenerateColumns = false;
            GridViewTaxPayer.RowsDefaultCellStyle.Font = gridFont;

            // These lookups use the designer column names, so renaming a column without changing
            // these strings breaks the constructor.
            GridViewTaxPayer.Columns["unvan"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridViewTaxPayer.Columns["unvan"].SortMode = DataGridViewColumnSortMode.NotSortable;
            GridViewTaxPayer.Columns["mukVkn"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridViewTaxPayer.Columns["mukVkn"].SortMode = DataGridViewColumnSortMode.NotSortable;
            GridViewTaxPayer.Columns["faturaNo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridViewTaxPayer.Columns["faturaNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            GridViewTaxPayer.Columns["tarih"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridViewTaxPayer.Columns["tarih"].SortMode = DataGridViewColumnSortMode.NotSortable;
            GridViewTaxPayer.Columns["toplam"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            GridViewTaxPayer.Columns["toplam"].SortMode = DataGridViewColumnSortMode.NotSortable;
            GridViewTaxPayer.Columns["vergi"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            GridViewTaxPayer.Columns["vergi"].SortMode = DataGridViewColumnSortMode.NotSortable;
            GridViewTaxPayer.Columns["odenecek"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            GridViewTaxPayer.Columns["odenecek"].SortMode = DataGridViewColumnSortMode.NotSortable;
            GridViewTaxPayer.Columns["paraBirimi"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridViewTaxPayer.Columns["paraBirimi"].SortMode = DataGridViewColumnSortMode.NotSortable;

            lblMukellef.Font = lblFont;
            lblMukellef.Text = mukellefName;

            LoadList(ivdResponse);
        }

        public void LoadList(IvdResponse ivdResponse)
        {
            // If unpacking or binding fails, the grid keeps whatever it showed before and the error
            // is shown.
            try
            {
                // Select with no filter returns every row of the unpacked table, in table order.
                var dt = Converters.DataUnpackToDataTable(ivdResponse.invoiceTableByte);
                GridViewTaxPayer.DataSource = ConvertDataTable(dt.Select());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads each row by its display-name column headers and copies the values into string
        /// properties. An empty array gives an empty list.
        /// </summary>
        public List<IvdFatura.FATURASONUC> ConvertDataTable(DataRow[] drs)
        {
            var lst = new List<IvdFatura.FATURASONUC>();

            try
            {
                // A missing column or an amount that won't parse throws and ends the loop. The
                // rows added before that point are still returned, and no error is shown.
                foreach (DataRow dr in drs)
                {
                    var ivd = new IvdFatura.FATURASONUC();
                    ivd.unvan = dr["Unvanı"].ToString();
                    ivd.mukVkn = dr["Vergi Kimlik Numarası"].ToString();
                    ivd.faturaNo = dr["Fatura No"].ToString();
                    ivd.tarih = dr["Düzenleme Tarihi"].ToString();
                    // Parsing uses the current culture, and formatting adds group separators and
                    // two decimals: 1234.5 shows as "1,234.50" under en-US and as "1.234,50" under
                    // tr-TR. Decimal keeps every cent of large amounts.
                    ivd.toplam = string.Format("{0:#,##0.00}", decimal.Parse(dr["Toplam Tutar"].ToString()));
                    ivd.vergi = string.Format("{0:#,##0.00}", decimal.Parse(dr["Vergiler Toplamı"].ToString()));
                    ivd.odenecek = string.Format("{0:#,##0.00}", decimal.Parse(dr["Ödenecek Tutar"].ToString()));
                    ivd.paraBirimi = dr["Para Birimi"].ToString();
                    lst.Add(ivd);
                }
            }
            catch (Exception)
            {
            }

            return lst;
        }
        #region Form Override
        /// <summary>
        /// Windows reads CreateParams when it creates the window handle. OR-ing the drop-shadow
        /// class style gives the borderless form a shadow.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int csDropShadow = 0x00020000;
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= csDropShadow;
                return cp;
            }
        }
        #endregion


        #region Events

        private void picBoxClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void MinimizeProgram()
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void flatPanelTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. ReleaseCapture comes first so the panel gives up
            // the mouse before the fake caption press is sent.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// The grid's cell borders are off, so this draws a 1-pixel light-blue line across each row
        /// at Bottom - 1, which keeps it inside the row's bounds. The brush and pen are created and
        /// disposed for each row, and any painting error is ignored.
        /// </summary>
        private void GridViewTaxPayer_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(208, 225, 255)))
                using (Pen pen = new Pen(brush, 1))
                    e.Graphics.DrawLine(pen, e.RowBounds.Left, e.RowBounds.Bottom -1, e.RowBounds.Right, e.RowBounds.Bottom -1);
            }
            catch (Exception)
            {
            }
        }


        #endregion
    }
}
