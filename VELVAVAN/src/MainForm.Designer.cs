namespace VELVAVAN
{
    partial class MainForm
    {
        InProgress ınProgress1;
        private InProgress InProgressControl;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ınProgress1 = new InProgress();
            this.InProgressControl = new InProgress();
            this.SuspendLayout();
            // 
            // ınProgress1
            // 
            this.ınProgress1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.ınProgress1.Location = new System.Drawing.Point(0, 0);
            this.ınProgress1.Margin = new System.Windows.Forms.Padding(4);
            this.ınProgress1.Message = "GELEN E-ARŞİV FATURALARINIZ İNDİRİLİYOR.";
            this.ınProgress1.Mukellef1 = "İndirme işlemi tamamlandığında indirilen\r\n";
            this.ınProgress1.Mukellef2 = "İndirme işlemi tamamlandığında indirilen\r\n";
            this.ınProgress1.Name = "ınProgress1";
            this.ınProgress1.ParentForm = null;
            this.ınProgress1.ProgressValue = 10;
            this.ınProgress1.ProgressVisible = true;
            this.ınProgress1.Size = new System.Drawing.Size(1140, 768);
            this.ınProgress1.Status = "1/2\r\n";
            this.ınProgress1.TabIndex = 0;
            // 
            // InProgressControl
            // 
            this.InProgressControl.BackColor = System.Drawing.Color.Transparent;
            this.InProgressControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InProgressControl.Location = new System.Drawing.Point(0, 0);
            this.InProgressControl.Message = "Dosyalar indiriliyor..";
            this.InProgressControl.Mukellef1 = "Mükellef1";
            this.InProgressControl.Mukellef2 = "Mükellef2\r\n";
            this.InProgressControl.Name = "InProgressControl";
            this.InProgressControl.ParentForm = null;
            this.InProgressControl.ProgressValue = 5;
            this.InProgressControl.ProgressVisible = true;
            this.InProgressControl.Size = new System.Drawing.Size(1140, 768);
            this.InProgressControl.Status = "1/2\r\n";
            this.InProgressControl.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(1140, 768);
            this.Controls.Add(this.InProgressControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VELVAVAN";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
