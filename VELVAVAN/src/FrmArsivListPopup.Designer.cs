namespace VELVAVAN
{
    partial class FrmArsivListPopup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArsivListPopup));
            this.flatPanelTop = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblMukellef = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.flatPanelContainer = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.GridViewTaxPayer = new System.Windows.Forms.DataGridView();
            this.aliciUnvanAdSoyad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faturaTarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.belgeNumarasi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onayDurumu = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.flatPanelTop.Size = new System.Drawing.Size(716, 40);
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
            this.picBoxClose.Location = new System.Drawing.Point(674, 0);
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
            this.flatPanelContainer.Size = new System.Drawing.Size(716, 378);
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
            this.aliciUnvanAdSoyad,
            this.faturaTarihi,
            this.belgeNumarasi,
            this.onayDurumu});
            this.GridViewTaxPayer.EnableHeadersVisualStyles = false;
            this.GridViewTaxPayer.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.GridViewTaxPayer.Location = new System.Drawing.Point(8, 45);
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
            this.GridViewTaxPayer.Size = new System.Drawing.Size(700, 324);
            this.GridViewTaxPayer.TabIndex = 29;
            this.GridViewTaxPayer.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridViewTaxPayer_CellFormatting);
            this.GridViewTaxPayer.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.GridViewTaxPayer_RowPostPaint);
            // 
            // aliciUnvanAdSoyad
            // 
            this.aliciUnvanAdSoyad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.aliciUnvanAdSoyad.DataPropertyName = "aliciUnvanAdSoyad";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.aliciUnvanAdSoyad.DefaultCellStyle = dataGridViewCellStyle4;
            this.aliciUnvanAdSoyad.HeaderText = "Alıcı Unvanı";
            this.aliciUnvanAdSoyad.MinimumWidth = 380;
            this.aliciUnvanAdSoyad.Name = "aliciUnvanAdSoyad";
            this.aliciUnvanAdSoyad.ReadOnly = true;
            this.aliciUnvanAdSoyad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.aliciUnvanAdSoyad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // faturaTarihi
            // 
            this.faturaTarihi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.faturaTarihi.DataPropertyName = "faturaTarihi";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.faturaTarihi.DefaultCellStyle = dataGridViewCellStyle5;
            this.faturaTarihi.HeaderText = "Belge Tarihi";
            this.faturaTarihi.MinimumWidth = 90;
            this.faturaTarihi.Name = "faturaTarihi";
            this.faturaTarihi.ReadOnly = true;
            this.faturaTarihi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.faturaTarihi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.faturaTarihi.Width = 90;
            // 
            // belgeNumarasi
            // 
            this.belgeNumarasi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.belgeNumarasi.DataPropertyName = "belgeNumarasi";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.belgeNumarasi.DefaultCellStyle = dataGridViewCellStyle6;
            this.belgeNumarasi.HeaderText = "Belge No";
            this.belgeNumarasi.MinimumWidth = 120;
            this.belgeNumarasi.Name = "belgeNumarasi";
            this.belgeNumarasi.ReadOnly = true;
            this.belgeNumarasi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.belgeNumarasi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.belgeNumarasi.Width = 120;
            // 
            // onayDurumu
            // 
            this.onayDurumu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.onayDurumu.DataPropertyName = "onayDurumu";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.onayDurumu.DefaultCellStyle = dataGridViewCellStyle7;
            this.onayDurumu.HeaderText = "Durum";
            this.onayDurumu.MinimumWidth = 100;
            this.onayDurumu.Name = "onayDurumu";
            this.onayDurumu.ReadOnly = true;
            this.onayDurumu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.onayDurumu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmArsivListPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 377);
            this.Controls.Add(this.flatPanelContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmArsivListPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmArsivPopup";
            this.flatPanelTop.ResumeLayout(false);
            this.flatPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            this.flatPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTaxPayer)).EndInit();
            this.ResumeLayout(false);

        }

        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelTop;
        private System.Windows.Forms.PictureBox picBoxClose;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblMukellef;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelContainer;
        private System.Windows.Forms.DataGridView GridViewTaxPayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn aliciUnvanAdSoyad;
        private System.Windows.Forms.DataGridViewTextBoxColumn faturaTarihi;
        private System.Windows.Forms.DataGridViewTextBoxColumn belgeNumarasi;
        private System.Windows.Forms.DataGridViewTextBoxColumn onayDurumu;
    }
}
