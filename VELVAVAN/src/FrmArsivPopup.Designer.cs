namespace VELVAVAN
{
    partial class FrmArsivPopup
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArsivPopup));
            this.flatPanelTop = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblBaslik = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.flatPanelContainer = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.cmbYear = new MetroFramework.Controls.MetroComboBox();
            this.flatStyleLabel1 = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.cmbAy = new MetroFramework.Controls.MetroComboBox();
            this.btnGidenArsiv = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            this.btnGelenArsiv = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            this.lblBasTrh = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.lbl1 = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
            this.flatPanelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // flatPanelTop
            // 
            this.flatPanelTop.BackColor = System.Drawing.Color.FromArgb(12, 33, 62);
            this.flatPanelTop.BorderColor = System.Drawing.Color.Transparent;
            this.flatPanelTop.BorderSize = 0F;
            this.flatPanelTop.Controls.Add(this.lblBaslik);
            this.flatPanelTop.Controls.Add(this.picBoxClose);
            this.flatPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flatPanelTop.Location = new System.Drawing.Point(0, 0);
            this.flatPanelTop.Name = "flatPanelTop";
            this.flatPanelTop.Size = new System.Drawing.Size(541, 40);
            this.flatPanelTop.TabIndex = 0;
            // 
            // lblBaslik
            // 
            this.lblBaslik.AutoSize = true;
            this.lblBaslik.BackColor = System.Drawing.Color.Transparent;
            this.lblBaslik.ForeColor = System.Drawing.Color.White;
            this.lblBaslik.Location = new System.Drawing.Point(7, 13);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(166, 13);
            this.lblBaslik.TabIndex = 1;
            this.lblBaslik.Text = "E-ARŞİV FATURA SORGULAMA";
            // 
            // picBoxClose
            // 
            this.picBoxClose.BackColor = System.Drawing.Color.FromArgb(236, 25, 70);
            this.picBoxClose.BackgroundImage = global::VELVAVAN.Properties.Resources.closeBold;
            this.picBoxClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxClose.Location = new System.Drawing.Point(500, -2);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(42, 42);
            this.picBoxClose.TabIndex = 0;
            this.picBoxClose.TabStop = false;
            this.picBoxClose.Click += new System.EventHandler(this.picBoxClose_Click);
            // 
            // flatPanelContainer
            // 
            this.flatPanelContainer.BackColor = System.Drawing.Color.White;
            this.flatPanelContainer.BorderColor = System.Drawing.Color.White;
            this.flatPanelContainer.BorderSize = 0F;
            this.flatPanelContainer.Controls.Add(this.cmbYear);
            this.flatPanelContainer.Controls.Add(this.flatStyleLabel1);
            this.flatPanelContainer.Controls.Add(this.cmbAy);
            this.flatPanelContainer.Controls.Add(this.btnGidenArsiv);
            this.flatPanelContainer.Controls.Add(this.btnGelenArsiv);
            this.flatPanelContainer.Controls.Add(this.lblBasTrh);
            this.flatPanelContainer.Controls.Add(this.lbl1);
            this.flatPanelContainer.Controls.Add(this.flatPanelTop);
            this.flatPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.flatPanelContainer.Name = "flatPanelContainer";
            this.flatPanelContainer.Size = new System.Drawing.Size(541, 293);
            this.flatPanelContainer.TabIndex = 1;
            // 
            // cmbYear
            // 
            this.cmbYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.ItemHeight = 23;
            this.cmbYear.Location = new System.Drawing.Point(95, 125);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(124, 29);
            this.cmbYear.Style = MetroFramework.MetroColorStyle.Silver;
            this.cmbYear.TabIndex = 33;
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // flatStyleLabel1
            // 
            this.flatStyleLabel1.AutoSize = true;
            this.flatStyleLabel1.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel1.ForeColor = System.Drawing.Color.FromArgb(237, 26, 71);
            this.flatStyleLabel1.Location = new System.Drawing.Point(92, 101);
            this.flatStyleLabel1.Name = "flatStyleLabel1";
            this.flatStyleLabel1.Size = new System.Drawing.Size(29, 13);
            this.flatStyleLabel1.TabIndex = 30;
            this.flatStyleLabel1.Text = "YIL :";
            // 
            // cmbAy
            // 
            this.cmbAy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbAy.FormattingEnabled = true;
            this.cmbAy.ItemHeight = 23;
            this.cmbAy.Location = new System.Drawing.Point(225, 125);
            this.cmbAy.Name = "cmbAy";
            this.cmbAy.Size = new System.Drawing.Size(216, 29);
            this.cmbAy.Style = MetroFramework.MetroColorStyle.Silver;
            this.cmbAy.TabIndex = 29;
            // 
            // btnGidenArsiv
            // 
            this.btnGidenArsiv.ApplySameColorWithBorder = false;
            this.btnGidenArsiv.BackColor = System.Drawing.Color.FromArgb(0, 216, 117);
            this.btnGidenArsiv.BorderColor = System.Drawing.Color.FromArgb(236, 240, 244);
            this.btnGidenArsiv.BorderSize = 1;
            this.btnGidenArsiv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGidenArsiv.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(236, 240, 244);
            this.btnGidenArsiv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGidenArsiv.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGidenArsiv.ForeColor = System.Drawing.Color.White;
            this.btnGidenArsiv.Location = new System.Drawing.Point(282, 232);
            this.btnGidenArsiv.Name = "btnGidenArsiv";
            this.btnGidenArsiv.Size = new System.Drawing.Size(159, 40);
            this.btnGidenArsiv.TabIndex = 28;
            this.btnGidenArsiv.Text = "GİDEN E-ARŞİV SORGULA";
            this.btnGidenArsiv.UseVisualStyleBackColor = false;
            this.btnGidenArsiv.Click += new System.EventHandler(this.btnGidenArsiv_Click);
            // 
            // btnGelenArsiv
            // 
            this.btnGelenArsiv.ApplySameColorWithBorder = false;
            this.btnGelenArsiv.BackColor = System.Drawing.Color.FromArgb(236, 25, 70);
            this.btnGelenArsiv.BorderColor = System.Drawing.Color.FromArgb(236, 240, 244);
            this.btnGelenArsiv.BorderSize = 1;
            this.btnGelenArsiv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGelenArsiv.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(236, 240, 244);
            this.btnGelenArsiv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGelenArsiv.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGelenArsiv.ForeColor = System.Drawing.Color.White;
            this.btnGelenArsiv.Location = new System.Drawing.Point(95, 232);
            this.btnGelenArsiv.Name = "btnGelenArsiv";
            this.btnGelenArsiv.Size = new System.Drawing.Size(161, 40);
            this.btnGelenArsiv.TabIndex = 27;
            this.btnGelenArsiv.Text = "GELEN E-ARŞİV SORGULA";
            this.btnGelenArsiv.UseVisualStyleBackColor = false;
            this.btnGelenArsiv.Click += new System.EventHandler(this.btnGelenArsiv_Click);
            // 
            // lblBasTrh
            // 
            this.lblBasTrh.AutoSize = true;
            this.lblBasTrh.BackColor = System.Drawing.Color.Transparent;
            this.lblBasTrh.ForeColor = System.Drawing.Color.FromArgb(237, 26, 71);
            this.lblBasTrh.Location = new System.Drawing.Point(222, 101);
            this.lblBasTrh.Name = "lblBasTrh";
            this.lblBasTrh.Size = new System.Drawing.Size(24, 13);
            this.lblBasTrh.TabIndex = 3;
            this.lblBasTrh.Text = "AY:";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.BackColor = System.Drawing.Color.Transparent;
            this.lbl1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl1.ForeColor = System.Drawing.Color.FromArgb(162, 161, 177);
            this.lbl1.Location = new System.Drawing.Point(167, 47);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(283, 34);
            this.lbl1.TabIndex = 2;
            this.lbl1.Text = "Geçerli yıl ve ayı belirterek e-arşiv faturalarınızı \r\n           bilgisayarınıza indirebilirsiniz.";
            // 
            // FrmArsivPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 293);
            this.Controls.Add(this.flatPanelContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmArsivPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmArsivPopup";
            this.flatPanelTop.ResumeLayout(false);
            this.flatPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            this.flatPanelContainer.ResumeLayout(false);
            this.flatPanelContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelTop;
        private System.Windows.Forms.PictureBox picBoxClose;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblBaslik;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelContainer;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblBasTrh;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lbl1;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnGidenArsiv;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnGelenArsiv;
        private MetroFramework.Controls.MetroComboBox cmbAy;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel flatStyleLabel1;
        private MetroFramework.Controls.MetroComboBox cmbYear;
    }
}
