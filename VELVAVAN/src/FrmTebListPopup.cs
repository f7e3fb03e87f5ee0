/*
 * Shows one taxpayer's documents in a borderless popup. The constructor builds the designer
 * controls, sets the fonts and each grid column's header alignment and sorting, fills the top
 * label, and then calls LoadList. LoadList flattens the Pdfs of every item in the parameter model
 * into one list and binds it to the grid. A left press on the top panel is passed to Windows as a
 * caption press, so the window can be dragged, and a row-paint handler draws each row's separator.
 */
using VELVAVAN.Pages;
using VELVAVAN.Properties;
using Evrofen.Net.WinApp.VELVAVAN.Model.Tebligat;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VELVAVAN
{
    /// <summary>
    /// Borderless popup listing one taxpayer's documents, draggable by its top panel.
    /// </summary>
    public class FrmTebListPopup : Form
    {
        /// <summary>
        /// Dispose releases this container only when disposing is true and the container is
        /// non-null.
        /// </summary>
        private IContainer components = null;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelTop;
        private PictureBox picBoxClose;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblMukellef;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelContainer;
        private DataGridView GridViewTaxPayer;
        /// <summary>
        /// Each column shows the PdfModel property whose name equals its DataPropertyName, and a
        /// name that matches no property leaves that column's cells empty. The order of these
        /// fields in Columns.AddRange gives the indexes 0 to 6 that the constructor uses.
        /// </summary>
        private DataGridViewTextBoxColumn pdfBakanlikTur;
        private DataGridViewTextBoxColumn pdfBirimAdi;
        private DataGridViewTextBoxColumn pdfBelgeTuru;
        private DataGridViewTextBoxColumn pdfBelgeNo;
        private DataGridViewTextBoxColumn pdfGonderimTarih;
        private DataGridViewTextBoxColumn pdfTarih;
        private DataGridViewTextBoxColumn pdfOkumaDurum;
        /// <summary>
        /// Set once by the constructor. Inside this class, the name refers to this property and
        /// hides the ParentForm member inherited from Form.
        /// </summary>
        private TebligatPage ParentForm { get; set; }
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
                         int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// LoadList reads tebDataModels from this on every call, so the constructor stores it
        /// before the first LoadList.
        /// </summary>
        private TebPrmtModel tebPrmt { get; set; }


        /// <summary>
        /// InitializeComponent must run first, because it creates the grid, columns and label that
        /// the later lines use.
        /// </summary>
        public FrmTebListPopup(TebligatPage parentForm, TebPrmtModel tebPrmt, string mukellefName)
        {
            InitializeComponent();
            ParentForm = parentForm;
            this.tebPrmt = tebPrmt;
            Font lblFont = Helpers.GetFont(10, System.Drawing.FontStyle.Regular, Properties.Resources.Dosis_Medium);
            Font gridFont = Helpers.GetFont(9.5f, System.Drawing.FontStyle.Regular, Properties.Resources.Dosis_SemiBold);

            // This must stay false, and be set before LoadList binds, so that only the seven
            // designer columns appear, each matched by its DataPropertyName.
            GridViewTaxPayer.AutoGenerateColumns = false;
            // Neither the alternating-row style nor the row template sets a font, so this font
            // reaches odd and even rows alike.
            GridViewTaxPayer.RowsDefaultCellStyle.Font = gridFont;

            // Columns are addressed by index, in the order of Columns.AddRange in
            // InitializeComponent. Reordering them there changes which header gets which
            // alignment. Indexes 4 to 6 are centred to match their cells.
            GridViewTaxPayer.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // The designer marks only indexes 2 and 3 NotSortable. These lines extend that to all
            // seven columns, so clicking a header never sorts.
            GridViewTaxPayer.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            GridViewTaxPayer.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridViewTaxPayer.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

            GridViewTaxPayer.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridViewTaxPayer.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;

            GridViewTaxPayer.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GridViewTaxPayer.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

            GridViewTaxPayer.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridViewTaxPayer.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;

            GridViewTaxPayer.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridViewTaxPayer.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;

            GridViewTaxPayer.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridViewTaxPayer.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;

            lblMukellef.Font = lblFont;
            lblMukellef.Text = mukellefName;
            LoadList();
        }

        /// <summary>
        /// Public so a caller can rebuild the rows after the model changes. Each call builds a new
        /// list and replaces the grid's previous data source.
        /// </summary>
        public void LoadList()
        {
            // Any exception, such as one from a null collection, skips the binding and leaves the
            // grid showing its previous rows.
            try
            {
                // Flattens every notification's Pdfs into one list. For example, notifications
                // with 3 and 2 documents give 5 rows.
                List<PdfModel> models = new List<PdfModel>();
                foreach (TebDataModel item in tebPrmt.tebDataModels)
                {
                    // Rows keep the model's order: every document of the first notification comes
                    // first, then those of the next.
                    models.AddRange(item.Pdfs);
                }
                // A plain List raises no change events, so later edits to it do not appear until
                // LoadList binds again.
                GridViewTaxPayer.DataSource = models;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Windows Forms reads this property when it creates the window handle, so the extra bit
        /// takes effect at creation.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                // ORs one extra bit into the window class style so every style bit the base class
                // sets is kept.
                baseParams.ClassStyle = baseParams.ClassStyle | 0x00020000;
                return baseParams;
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

        private void flatPanelTop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The top panel holds mouse capture after MouseDown. Capture is released first so
                // that the non-client message below starts the system move loop and dragging the
                // panel moves this borderless form.
                ReleaseCapture();
                // SendMessage is synchronous, so this call returns only after the move loop ends,
                // when the button is released.
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void GridViewTaxPayer_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // An exception while drawing is swallowed, so at worst that row lacks its line and
            // painting of the other rows goes on.
            try
            {
                // Bottom - 1 keeps the line inside the row's bounds. With CellBorderStyle None,
                // this is the only row separator.
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(208, 225, 255)))
                using (Pen pen = new Pen(brush, 1))
                    e.Graphics.DrawLine(pen,
                    e.RowBounds.Left,
                    e.RowBounds.Bottom - 1,
                    e.RowBounds.Right,
                    e.RowBounds.Bottom - 1);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Used to release system resources.
        /// </summary>
        /// <param name="disposing">"True" to release both managed and unmanaged resources; "false" otherwise.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from a finalizer, where managed objects must
            // not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, and the base Form disposes the child controls and the window
            // handle.
            base.Dispose(disposing);
        }


        #region Default Methods Of Winform

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTebListPopup));
            flatPanelTop = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            lblMukellef = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            picBoxClose = new System.Windows.Forms.PictureBox();
            flatPanelContainer = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            GridViewTaxPayer = new System.Windows.Forms.DataGridView();
            pdfBakanlikTur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pdfBirimAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pdfBelgeTuru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pdfBelgeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pdfGonderimTarih = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pdfTarih = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pdfOkumaDurum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            flatPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picBoxClose).BeginInit();
            flatPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridViewTaxPayer).BeginInit();
            SuspendLayout();
            // 
            // flatPanelTop
            // 
            flatPanelTop.BackColor = Color.FromArgb(12, 33, 62);
            flatPanelTop.BorderColor = Color.Transparent;
            flatPanelTop.BorderSize = 0F;
            flatPanelTop.Controls.Add(lblMukellef);
            flatPanelTop.Controls.Add(picBoxClose);
            flatPanelTop.Dock = DockStyle.Top;
            flatPanelTop.Location = new System.Drawing.Point(0, 0);
            flatPanelTop.Name = "flatPanelTop";
            flatPanelTop.Size = new System.Drawing.Size(905, 40);
            flatPanelTop.TabIndex = 0;
            flatPanelTop.MouseDown += new MouseEventHandler(this.flatPanelTop_MouseDown);
            // 
            // lblMukellef
            // 
            lblMukellef.AutoSize = true;
            lblMukellef.BackColor = Color.Transparent;
            lblMukellef.ForeColor = Color.White;
            lblMukellef.Location = new System.Drawing.Point(8, 13);
            lblMukellef.Name = "lblMukellef";
            lblMukellef.Size = new System.Drawing.Size(57, 13);
            lblMukellef.TabIndex = 1;
            lblMukellef.Text = "lblMukellef";
            // 
            // picBoxClose
            // 
            picBoxClose.BackColor = Color.FromArgb(236, 25, 70);
            picBoxClose.BackgroundImage = Resources.closeBold;
            picBoxClose.BackgroundImageLayout = ImageLayout.Center;
            picBoxClose.Cursor = Cursors.Hand;
            picBoxClose.Dock = DockStyle.Right;
            picBoxClose.Location = new System.Drawing.Point(863, 0);
            picBoxClose.Name = "picBoxClose";
            picBoxClose.Size = new System.Drawing.Size(42, 40);
            picBoxClose.TabIndex = 0;
            picBoxClose.TabStop = false;
            picBoxClose.Click += new EventHandler(picBoxClose_Click);
            // 
            // flatPanelContainer
            // 
            flatPanelContainer.BackColor = Color.White;
            flatPanelContainer.BorderColor = Color.White;
            flatPanelContainer.BorderSize = 0F;
            flatPanelContainer.Controls.Add(GridViewTaxPayer);
            flatPanelContainer.Controls.Add(flatPanelTop);
            flatPanelContainer.Location = new System.Drawing.Point(1, 0);
            flatPanelContainer.Name = "flatPanelContainer";
            flatPanelContainer.Size = new System.Drawing.Size(905, 449);
            flatPanelContainer.TabIndex = 1;
            // 
            // GridViewTaxPayer
            // 
            GridViewTaxPayer.AllowUserToAddRows = false;
            GridViewTaxPayer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.ForeColor = SystemColors.InfoText;
            GridViewTaxPayer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            GridViewTaxPayer.BackgroundColor = Color.White;
            GridViewTaxPayer.BorderStyle = BorderStyle.None;
            GridViewTaxPayer.CellBorderStyle = DataGridViewCellBorderStyle.None;
            GridViewTaxPayer.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(237, 26, 71);
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            GridViewTaxPayer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            GridViewTaxPayer.ColumnHeadersHeight = 40;
            GridViewTaxPayer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            GridViewTaxPayer.Columns.AddRange(new DataGridViewColumn[] { pdfBakanlikTur, pdfBirimAdi, pdfBelgeTuru, pdfBelgeNo, pdfGonderimTarih, pdfTarih, pdfOkumaDurum });
            GridViewTaxPayer.EnableHeadersVisualStyles = false;
            GridViewTaxPayer.GridColor = SystemColors.ControlLightLight;
            GridViewTaxPayer.Location = new Point(11, 47);
            GridViewTaxPayer.Name = "GridViewTaxPayer";
            GridViewTaxPayer.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            GridViewTaxPayer.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            GridViewTaxPayer.RowHeadersVisible = false;
            GridViewTaxPayer.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            GridViewTaxPayer.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            GridViewTaxPayer.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(68, 68, 68);
            GridViewTaxPayer.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            GridViewTaxPayer.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(68, 68, 68);
            GridViewTaxPayer.RowTemplate.Height = 30;
            GridViewTaxPayer.RowTemplate.Resizable = DataGridViewTriState.False;
            GridViewTaxPayer.ScrollBars = ScrollBars.Vertical;
            GridViewTaxPayer.SelectionMode = DataGridViewSelectionMode.CellSelect;
            GridViewTaxPayer.Size = new System.Drawing.Size(882, 389);
            GridViewTaxPayer.TabIndex = 29;
            GridViewTaxPayer.RowPostPaint += new DataGridViewRowPostPaintEventHandler(GridViewTaxPayer_RowPostPaint);
            // 
            // pdfBakanlikTur
            // 
            pdfBakanlikTur.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            pdfBakanlikTur.DataPropertyName = "pdfBakanlikTur";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pdfBakanlikTur.DefaultCellStyle = dataGridViewCellStyle4;
            pdfBakanlikTur.HeaderText = "Bakanlık";
            pdfBakanlikTur.MinimumWidth = 150;
            pdfBakanlikTur.Name = "pdfBakanlikTur";
            pdfBakanlikTur.ReadOnly = true;
            pdfBakanlikTur.Width = 150;
            // 
            // pdfBirimAdi
            // 
            pdfBirimAdi.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pdfBirimAdi.DataPropertyName = "pdfBirimAdi";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pdfBirimAdi.DefaultCellStyle = dataGridViewCellStyle5;
            pdfBirimAdi.HeaderText = "Gönderen Birim";
            pdfBirimAdi.MinimumWidth = 130;
            pdfBirimAdi.Name = "pdfBirimAdi";
            pdfBirimAdi.ReadOnly = true;
            // 
            // pdfBelgeTuru
            // 
            pdfBelgeTuru.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pdfBelgeTuru.DataPropertyName = "pdfBelgeTuru";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pdfBelgeTuru.DefaultCellStyle = dataGridViewCellStyle6;
            pdfBelgeTuru.HeaderText = "Belge Türü";
            pdfBelgeTuru.MinimumWidth = 120;
            pdfBelgeTuru.Name = "pdfBelgeTuru";
            pdfBelgeTuru.ReadOnly = true;
            pdfBelgeTuru.Resizable = DataGridViewTriState.False;
            pdfBelgeTuru.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // pdfBelgeNo
            // 
            pdfBelgeNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pdfBelgeNo.DataPropertyName = "pdfBelgeNo";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            pdfBelgeNo.DefaultCellStyle = dataGridViewCellStyle7;
            pdfBelgeNo.HeaderText = "Belge Numarası";
            pdfBelgeNo.MinimumWidth = 140;
            pdfBelgeNo.Name = "pdfBelgeNo";
            pdfBelgeNo.ReadOnly = true;
            pdfBelgeNo.Resizable = DataGridViewTriState.False;
            pdfBelgeNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // pdfGonderimTarih
            // 
            pdfGonderimTarih.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pdfGonderimTarih.DataPropertyName = "pdfGonderimTarih";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pdfGonderimTarih.DefaultCellStyle = dataGridViewCellStyle8;
            pdfGonderimTarih.HeaderText = "Gönderim Tarihi";
            pdfGonderimTarih.MinimumWidth = 70;
            pdfGonderimTarih.Name = "pdfGonderimTarih";
            pdfGonderimTarih.ReadOnly = true;
            // 
            // pdfTarih
            // 
            pdfTarih.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pdfTarih.DataPropertyName = "pdfTarih";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pdfTarih.DefaultCellStyle = dataGridViewCellStyle9;
            pdfTarih.HeaderText = "Tebliğ Tarihi";
            pdfTarih.MinimumWidth = 70;
            pdfTarih.Name = "pdfTarih";
            pdfTarih.ReadOnly = true;
            // 
            // pdfOkumaDurum
            // 
            pdfOkumaDurum.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pdfOkumaDurum.DataPropertyName = "pdfOkumaDurum";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "#,##0.00";
            pdfOkumaDurum.DefaultCellStyle = dataGridViewCellStyle10;
            pdfOkumaDurum.HeaderText = "Okuma Durum";
            pdfOkumaDurum.MinimumWidth = 70;
            pdfOkumaDurum.Name = "pdfOkumaDurum";
            pdfOkumaDurum.ReadOnly = true;
            // 
            // FrmTebListPopup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(903, 449);
            Controls.Add(flatPanelContainer);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmTebListPopup";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmArsivPopup";
            flatPanelTop.ResumeLayout(false);
            flatPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picBoxClose).EndInit();
            flatPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridViewTaxPayer).EndInit();
            ResumeLayout(false);
        }
        #endregion

    }
}
