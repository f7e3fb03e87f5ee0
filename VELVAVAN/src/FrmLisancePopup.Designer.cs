namespace VELVAVAN
{
    partial class FrmLisancePopup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLisancePopup));
            this.flatPanelContainer = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.rtfData = new System.Windows.Forms.RichTextBox();
            this.flatPanelTop = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblBaslik = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.flatPanelContainer.SuspendLayout();
            this.flatPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // flatPanelContainer
            // 
            this.flatPanelContainer.BackColor = System.Drawing.Color.White;
            this.flatPanelContainer.BorderColor = System.Drawing.Color.White;
            this.flatPanelContainer.BorderSize = 0F;
            this.flatPanelContainer.Controls.Add(this.rtfData);
            this.flatPanelContainer.Controls.Add(this.flatPanelTop);
            this.flatPanelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flatPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.flatPanelContainer.Name = "flatPanelContainer";
            this.flatPanelContainer.Size = new System.Drawing.Size(715, 563);
            this.flatPanelContainer.TabIndex = 1;
            // 
            // rtfData
            // 
            this.rtfData.Location = new System.Drawing.Point(12, 46);
            this.rtfData.Name = "rtfData";
            this.rtfData.Size = new System.Drawing.Size(691, 505);
            this.rtfData.TabIndex = 1;
            this.rtfData.Text = "";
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
            this.flatPanelTop.Name = "flatPanelTop";
            this.flatPanelTop.Size = new System.Drawing.Size(715, 40);
            this.flatPanelTop.TabIndex = 0;
            this.flatPanelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flatPanelTop_MouseDown);
            // 
            // lblBaslik
            // 
            this.lblBaslik.AutoSize = true;
            this.lblBaslik.BackColor = System.Drawing.Color.Transparent;
            this.lblBaslik.ForeColor = System.Drawing.Color.White;
            this.lblBaslik.Location = new System.Drawing.Point(7, 13);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(116, 13);
            this.lblBaslik.TabIndex = 1;
            this.lblBaslik.Text = "LİSANS SÖZLEŞMESİ";
            // 
            // picBoxClose
            // 
            this.picBoxClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(25)))), ((int)(((byte)(70)))));
            this.picBoxClose.BackgroundImage = global::VELVAVAN.Properties.Resources.closeBold;
            this.picBoxClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.picBoxClose.Location = new System.Drawing.Point(673, 0);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(42, 40);
            this.picBoxClose.TabIndex = 0;
            this.picBoxClose.TabStop = false;
            this.picBoxClose.Click += new System.EventHandler(this.picBoxClose_Click);
            // 
            // FrmLisancePopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 563);
            this.Controls.Add(this.flatPanelContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmLisancePopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmArsivPopup";
            this.Load += new System.EventHandler(this.FrmLisancePopup_Load);
            this.flatPanelContainer.ResumeLayout(false);
            this.flatPanelTop.ResumeLayout(false);
            this.flatPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            this.ResumeLayout(false);

        }

        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelTop;
        private System.Windows.Forms.PictureBox picBoxClose;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblBaslik;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatPanelContainer;
        private System.Windows.Forms.RichTextBox rtfData;
    }
}
