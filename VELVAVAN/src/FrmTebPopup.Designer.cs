namespace VELVAVAN
{
    partial class FrmTebPopup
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
            Evrofen.Net.Windows.Controls.CheckBoxProperties checkBoxProperties1 = new Evrofen.Net.Windows.Controls.CheckBoxProperties();
            this.lbl1 = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatPanelTop = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblBaslik = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.cmbKurumTur = new Evrofen.Net.Windows.Controls.CheckBoxComboBox();
            this.lblKurum = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.btnETebSorgu = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            this.dateSon = new System.Windows.Forms.DateTimePicker();
            this.dateBas = new System.Windows.Forms.DateTimePicker();
            this.lblBitTrh = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.lblBasTrh = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.BackColor = System.Drawing.Color.Transparent;
            this.lbl1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(161)))), ((int)(((byte)(177)))));
            this.lbl1.Location = new System.Drawing.Point(144, 76);
            this.lbl1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(381, 36);
            this.lbl1.TabIndex = 3;
            this.lbl1.Text = "Başlangıç,Bitiş tarih aralıklarını ve İgili bakanlıkları belirterek\r\n        e-tebligatlarınızı bilgisayarınıza indirebilirsiniz.";
            // 
            // flatPanelTop
            // 
            this.flatPanelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.flatPanelTop.BorderColor = System.Drawing.Color.Transparent;
            this.flatPanelTop.BorderSize = 0F;
            this.flatPanelTop.Controls.Add(this.lblBaslik);
            this.flatPanelTop.Controls.Add(this.picBoxClose);
            this.flatPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flatPanelTop.Location = new System.Drawing.Point(0, 0);
            this.flatPanelTop.Margin = new System.Windows.Forms.Padding(4);
            this.flatPanelTop.Name = "flatPanelTop";
            this.flatPanelTop.Size = new System.Drawing.Size(721, 49);
            this.flatPanelTop.TabIndex = 1;
            // 
            // lblBaslik
            // 
            this.lblBaslik.AutoSize = true;
            this.lblBaslik.BackColor = System.Drawing.Color.Transparent;
            this.lblBaslik.ForeColor = System.Drawing.Color.White;
            this.lblBaslik.Location = new System.Drawing.Point(9, 16);
            this.lblBaslik.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(173, 16);
            this.lblBaslik.TabIndex = 1;
            this.lblBaslik.Text = "E-TEBLİGAT SORGULAMA";
            // 
            // picBoxClose
            // 
            this.picBoxClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(25)))), ((int)(((byte)(70)))));
            this.picBoxClose.BackgroundImage = global::VELVAVAN.Properties.Resources.closeBold;
            this.picBoxClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxClose.Location = new System.Drawing.Point(667, -2);
            this.picBoxClose.Margin = new System.Windows.Forms.Padding(4);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(56, 52);
            this.picBoxClose.TabIndex = 0;
            this.picBoxClose.TabStop = false;
            this.picBoxClose.Click += new System.EventHandler(this.picBoxClose_Click);
            // 
            // cmbKurumTur
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbKurumTur.CheckBoxProperties = checkBoxProperties1;
            this.cmbKurumTur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbKurumTur.DisplayMemberSingleItem = "";
            this.cmbKurumTur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbKurumTur.FormattingEnabled = true;
            this.cmbKurumTur.Location = new System.Drawing.Point(75, 271);
            this.cmbKurumTur.Margin = new System.Windows.Forms.Padding(4);
            this.cmbKurumTur.Name = "cmbKurumTur";
            this.cmbKurumTur.Size = new System.Drawing.Size(581, 28);
            this.cmbKurumTur.TabIndex = 4;
            // 
            // lblKurum
            // 
            this.lblKurum.AutoSize = true;
            this.lblKurum.BackColor = System.Drawing.Color.Transparent;
            this.lblKurum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(26)))), ((int)(((byte)(71)))));
            this.lblKurum.Location = new System.Drawing.Point(71, 239);
            this.lblKurum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKurum.Name = "lblKurum";
            this.lblKurum.Size = new System.Drawing.Size(88, 16);
            this.lblKurum.TabIndex = 5;
            this.lblKurum.Text = "KURUMLAR :";
            // 
            // btnETebSorgu
            // 
            this.btnETebSorgu.ApplySameColorWithBorder = false;
            this.btnETebSorgu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(25)))), ((int)(((byte)(70)))));
            this.btnETebSorgu.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.btnETebSorgu.BorderSize = 1;
            this.btnETebSorgu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnETebSorgu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.btnETebSorgu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnETebSorgu.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnETebSorgu.ForeColor = System.Drawing.Color.White;
            this.btnETebSorgu.Location = new System.Drawing.Point(213, 358);
            this.btnETebSorgu.Margin = new System.Windows.Forms.Padding(4);
            this.btnETebSorgu.Name = "btnETebSorgu";
            this.btnETebSorgu.Size = new System.Drawing.Size(304, 49);
            this.btnETebSorgu.TabIndex = 28;
            this.btnETebSorgu.Text = " E-TEBLİGAT SORGULA";
            this.btnETebSorgu.UseVisualStyleBackColor = false;
            this.btnETebSorgu.Click += new System.EventHandler(this.btnETebSorgu_Click);
            // 
            // dateSon
            // 
            this.dateSon.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateSon.CalendarForeColor = System.Drawing.Color.DarkRed;
            this.dateSon.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dateSon.CalendarTitleForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.dateSon.CustomFormat = "dd/MM/yyyy";
            this.dateSon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateSon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateSon.Location = new System.Drawing.Point(371, 176);
            this.dateSon.Margin = new System.Windows.Forms.Padding(4);
            this.dateSon.MinimumSize = new System.Drawing.Size(4, 30);
            this.dateSon.Name = "dateSon";
            this.dateSon.Size = new System.Drawing.Size(285, 30);
            this.dateSon.TabIndex = 34;
            // 
            // dateBas
            // 
            this.dateBas.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateBas.CalendarForeColor = System.Drawing.Color.DarkRed;
            this.dateBas.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dateBas.CalendarTitleForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.dateBas.CustomFormat = "dd/MM/yyyy";
            this.dateBas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateBas.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateBas.Location = new System.Drawing.Point(75, 176);
            this.dateBas.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.dateBas.MinimumSize = new System.Drawing.Size(4, 30);
            this.dateBas.Name = "dateBas";
            this.dateBas.Size = new System.Drawing.Size(251, 30);
            this.dateBas.TabIndex = 33;
            this.dateBas.ValueChanged += new System.EventHandler(this.dateBas_ValueChanged);
            // 
            // lblBitTrh
            // 
            this.lblBitTrh.AutoSize = true;
            this.lblBitTrh.BackColor = System.Drawing.Color.Transparent;
            this.lblBitTrh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(26)))), ((int)(((byte)(71)))));
            this.lblBitTrh.Location = new System.Drawing.Point(367, 153);
            this.lblBitTrh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBitTrh.Name = "lblBitTrh";
            this.lblBitTrh.Size = new System.Drawing.Size(90, 16);
            this.lblBitTrh.TabIndex = 32;
            this.lblBitTrh.Text = "BİTİŞ TARİHİ:";
            // 
            // lblBasTrh
            // 
            this.lblBasTrh.AutoSize = true;
            this.lblBasTrh.BackColor = System.Drawing.Color.Transparent;
            this.lblBasTrh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(26)))), ((int)(((byte)(71)))));
            this.lblBasTrh.Location = new System.Drawing.Point(71, 153);
            this.lblBasTrh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBasTrh.Name = "lblBasTrh";
            this.lblBasTrh.Size = new System.Drawing.Size(132, 16);
            this.lblBasTrh.TabIndex = 31;
            this.lblBasTrh.Text = "BAŞLANGIÇ TARİHİ:";
            // 
            // FrmTebPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(721, 432);
            this.Controls.Add(this.dateSon);
            this.Controls.Add(this.dateBas);
            this.Controls.Add(this.lblBitTrh);
            this.Controls.Add(this.lblBasTrh);
            this.Controls.Add(this.btnETebSorgu);
            this.Controls.Add(this.lblKurum);
            this.Controls.Add(this.cmbKurumTur);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.flatPanelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmTebPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmTebPopup";
            this.flatPanelTop.ResumeLayout(false);
            this.flatPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelTop;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblBaslik;
        private System.Windows.Forms.PictureBox picBoxClose;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lbl1;
        private Evrofen.Net.Windows.Controls.CheckBoxComboBox cmbKurumTur;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblKurum;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnETebSorgu;
        private System.Windows.Forms.DateTimePicker dateSon;
        private System.Windows.Forms.DateTimePicker dateBas;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblBitTrh;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblBasTrh;
    }
}
