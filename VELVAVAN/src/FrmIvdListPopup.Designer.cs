namespace VELVAVAN
{
    partial class FrmIvdListPopup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIvdListPopup));
            this.flatPanelTop = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblMukellef = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.flatPanelContainer = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.GridViewTaxPayer = new System.Windows.Forms.DataGridView();
            this.unvan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mukVkn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faturaNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tarih = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toplam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vergi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.odenecek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paraBirimi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flatPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
            this.flatPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTaxPayer)).BeginInit();
            this.SuspendLayout();
            // 
            // flatPanelTop
            // 
            this.flatPanelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.flatPanelTop.BorderColor = System.Drawing.Color.Transparent;
            this.flatPanelTop.BorderSize = 0F;
            this.flatPanelTop.Controls.Add(this.lblMukellef);
            this.flatPanelTop.Controls.Add(this.picBoxClose);
            this.flatPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flatPanelTop.Location = new System.Drawing.Point(0, 0);
            this.flatPanelTop.Name = "flatPanelTop";
            this.flatPanelTop.Size = new System.Drawing.Size(976, 40);
            this.flatPanelTop.TabIndex = 0;
            this.flatPanelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flatPanelTop_MouseDown);
            // 
            // lblMukellef
            // 
            this.lblMukellef.AutoSize = true;
            this.lblMukellef.BackColor = System.Drawing.Color.Transparent;
            this.lblMukellef.ForeColor = System.Drawing.Color.White;
            this.lblMukellef.Location = new System.Drawing.Point(7, 13);
            this.lblMukellef.Name = "lblMukellef";
            this.lblMukellef.Size = new System.Drawing.Size(57, 13);
            this.lblMukellef.TabIndex = 1;
            this.lblMukellef.Text = "lblMukellef";
            // 
            // picBoxClose
            // 
            this.picBoxClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(25)))), ((int)(((byte)(70)))));
            this.picBoxClose.BackgroundImage = global::VELVAVAN.Properties.Resources.closeBold;
            this.picBoxClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.picBoxClose.Location = new System.Drawing.Point(934, 0);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(42, 40);
            this.picBoxClose.TabIndex = 0;
            this.picBoxClose.TabStop = false;
            this.picBoxClose.Click += new System.EventHandler(this.picBoxClose_Click);
            // 
            // flatPanelContainer
            // 
            this.flatPanelContainer.BackColor = System.Drawing.Color.White;
            this.flatPanelContainer.BorderColor = System.Drawing.Color.White;
            this.flatPanelContainer.BorderSize = 0F;
            this.flatPanelContainer.Controls.Add(this.GridViewTaxPayer);
            this.flatPanelContainer.Controls.Add(this.flatPanelTop);
            this.flatPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.flatPanelContainer.Name = "flatPanelContainer";
            this.flatPanelContainer.Size = new System.Drawing.Size(976, 458);
            this.flatPanelContainer.TabIndex = 1;
            // 
            // GridViewTaxPayer
            // 
            this.GridViewTaxPayer.AllowUserToAddRows = false;
            this.GridViewTaxPayer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.GridViewTaxPayer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridViewTaxPayer.BackgroundColor = System.Drawing.Color.White;
            this.GridViewTaxPayer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridViewTaxPayer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.GridViewTaxPayer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(26)))), ((int)(((byte)(71)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridViewTaxPayer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridViewTaxPayer.ColumnHeadersHeight = 40;
            this.GridViewTaxPayer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridViewTaxPayer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.unvan,
            this.mukVkn,
            this.faturaNo,
            this.tarih,
            this.toplam,
            this.vergi,
            this.odenecek,
            this.paraBirimi});
            this.GridViewTaxPayer.EnableHeadersVisualStyles = false;
            this.GridViewTaxPayer.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.GridViewTaxPayer.Location = new System.Drawing.Point(6, 45);
            this.GridViewTaxPayer.Name = "GridViewTaxPayer";
            this.GridViewTaxPayer.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridViewTaxPayer.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GridViewTaxPayer.RowHeadersVisible = false;
            this.GridViewTaxPayer.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridViewTaxPayer.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.GridViewTaxPayer.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.GridViewTaxPayer.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.GridViewTaxPayer.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.GridViewTaxPayer.RowTemplate.Height = 30;
            this.GridViewTaxPayer.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewTaxPayer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridViewTaxPayer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridViewTaxPayer.Size = new System.Drawing.Size(965, 401);
            this.GridViewTaxPayer.TabIndex = 29;
            this.GridViewTaxPayer.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.GridViewTaxPayer_RowPostPaint);
            // 
            // unvan
            // 
            this.unvan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.unvan.DataPropertyName = "unvan";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.unvan.DefaultCellStyle = dataGridViewCellStyle4;
            this.unvan.HeaderText = "Unvanı";
            this.unvan.MinimumWidth = 340;
            this.unvan.Name = "unvan";
            this.unvan.ReadOnly = true;
            // 
            // mukVkn
            // 
            this.mukVkn.DataPropertyName = "mukVkn";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.mukVkn.DefaultCellStyle = dataGridViewCellStyle5;
            this.mukVkn.HeaderText = "VKN";
            this.mukVkn.MinimumWidth = 80;
            this.mukVkn.Name = "mukVkn";
            this.mukVkn.ReadOnly = true;
            this.mukVkn.Width = 80;
            // 
            // faturaNo
            // 
            this.faturaNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.faturaNo.DataPropertyName = "faturaNo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.faturaNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.faturaNo.HeaderText = "Fatura No";
            this.faturaNo.MinimumWidth = 120;
            this.faturaNo.Name = "faturaNo";
            this.faturaNo.ReadOnly = true;
            this.faturaNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.faturaNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.faturaNo.Width = 120;
            // 
            // tarih
            // 
            this.tarih.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tarih.DataPropertyName = "tarih";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tarih.DefaultCellStyle = dataGridViewCellStyle7;
            this.tarih.HeaderText = "Fatura Tarihi";
            this.tarih.MinimumWidth = 80;
            this.tarih.Name = "tarih";
            this.tarih.ReadOnly = true;
            this.tarih.Width = 80;
            // 
            // toplam
            // 
            this.toplam.DataPropertyName = "toplam";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.toplam.DefaultCellStyle = dataGridViewCellStyle8;
            this.toplam.HeaderText = "Toplam Tutar";
            this.toplam.MinimumWidth = 70;
            this.toplam.Name = "toplam";
            this.toplam.ReadOnly = true;
            this.toplam.Width = 70;
            // 
            // vergi
            // 
            this.vergi.DataPropertyName = "vergi";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "#,##0.00";
            this.vergi.DefaultCellStyle = dataGridViewCellStyle9;
            this.vergi.HeaderText = "Vergiler Toplamı";
            this.vergi.MinimumWidth = 80;
            this.vergi.Name = "vergi";
            this.vergi.ReadOnly = true;
            this.vergi.Width = 80;
            // 
            // odenecek
            // 
            this.odenecek.DataPropertyName = "odenecek";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "#,##0.00";
            this.odenecek.DefaultCellStyle = dataGridViewCellStyle10;
            this.odenecek.HeaderText = "Ödenecek Tutar";
            this.odenecek.MinimumWidth = 75;
            this.odenecek.Name = "odenecek";
            this.odenecek.ReadOnly = true;
            this.odenecek.Width = 75;
            // 
            // paraBirimi
            // 
            this.paraBirimi.DataPropertyName = "paraBirimi";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "#,##0.00";
            this.paraBirimi.DefaultCellStyle = dataGridViewCellStyle11;
            this.paraBirimi.HeaderText = "Para Birimi";
            this.paraBirimi.MinimumWidth = 80;
            this.paraBirimi.Name = "paraBirimi";
            this.paraBirimi.ReadOnly = true;
            this.paraBirimi.Width = 80;
            // 
            // FrmIvdListPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 458);
            this.Controls.Add(this.flatPanelContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmIvdListPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmArsivPopup";
            this.flatPanelTop.ResumeLayout(false);
            this.flatPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            this.flatPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTaxPayer)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelTop;
        private System.Windows.Forms.PictureBox picBoxClose;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblMukellef;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelContainer;
        private System.Windows.Forms.DataGridView GridViewTaxPayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn unvan;
        private System.Windows.Forms.DataGridViewTextBoxColumn mukVkn;
        private System.Windows.Forms.DataGridViewTextBoxColumn faturaNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tarih;
        private System.Windows.Forms.DataGridViewTextBoxColumn toplam;
        private System.Windows.Forms.DataGridViewTextBoxColumn vergi;
        private System.Windows.Forms.DataGridViewTextBoxColumn odenecek;
        private System.Windows.Forms.DataGridViewTextBoxColumn paraBirimi;
    }
}
