using System.Drawing;
using System.Windows.Forms;
using VELVAVAN.Properties;

namespace VELVAVAN
{
    partial class SettingsPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components = null;
        private VELVAVAN.Controls.PageHeader pageHeader1;
        private VELVAVAN.Controls.PageFooter pageFooter1;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel1;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label2;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnUploadBeyan;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnUploadGlnArsiv;
        private System.Windows.Forms.Label label3;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnUploadSsk;
        private System.Windows.Forms.Label label1;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnUploadGdnArsiv;
        private System.Windows.Forms.Label label4;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnDizin;
        private System.Windows.Forms.Label label6;
        private Evrofen.Net.Windows.Controls.FlatStyleButton flatStyleButton5;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnGirisBilgi;
        private Evrofen.Net.Windows.Controls.FlatStyleButton flatStyleButton7;
        private System.Windows.Forms.Label label9;
        private Evrofen.Net.Windows.Controls.FlatStyleButton flatStyleButton8;
        private System.Windows.Forms.Label label10;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel3;
        private Evrofen.Net.Windows.Controls.FlatStylePanel panelGib;
        private Evrofen.Net.Windows.Controls.FlatStylePanel panelLuca;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private Evrofen.Net.Windows.Controls.FlatStyleButton flatStyleButton11;
        private Evrofen.Net.Windows.Controls.FlatStyleButton flatStyleButton12;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnLuca;
        private System.Windows.Forms.Label label8;
        private Evrofen.Net.Windows.Controls.FlatStyleButton flatStyleButton14;
        private Evrofen.Net.Windows.Controls.FlatStylePanel panelEBirlik;
        private System.Windows.Forms.Label label11;
        private Evrofen.Net.Windows.Controls.FlatStyleButton flatStyleButton15;
        private Evrofen.Net.Windows.Controls.FlatStyleButton flatStyleButton16;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnEBirlik;
        private System.Windows.Forms.Label label13;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel4;
        private Evrofen.Net.Windows.Controls.FlatStylePanel tabGib;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblTabGib;
        private Evrofen.Net.Windows.Controls.FlatStylePanel tabLuca;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblTabLuca;
        private Evrofen.Net.Windows.Controls.FlatStylePanel tabEBirlik;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblTabEBirlik;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel5;
        private System.Windows.Forms.Label label12;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel6;
        private System.Windows.Forms.Label label14;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel8;
        private System.Windows.Forms.Label label16;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel7;
        private System.Windows.Forms.Label label15;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel9;
        private System.Windows.Forms.Label label17;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnUploadTeb;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblCheckTitle;
        private Evrofen.Net.Windows.Controls.FlatStylePanel panelLocal;
        private System.Windows.Forms.PictureBox chkSgk;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox chkBeyanname;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox chkGlnArsiv;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox chkTeb;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox chkGdnArsiv;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel12;
        private System.Windows.Forms.TextBox txtBeyanPath;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel13;
        private System.Windows.Forms.TextBox txtSskPath;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel14;
        private System.Windows.Forms.TextBox txtGlnArsivPath;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel15;
        private System.Windows.Forms.TextBox txtGdnArsivPath;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel16;
        private System.Windows.Forms.TextBox textBox1;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel17;
        private System.Windows.Forms.TextBox txtTebPath;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel18;
        private System.Windows.Forms.TextBox txtGibUserName;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel19;
        private System.Windows.Forms.TextBox txtGibCode;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel20;
        private System.Windows.Forms.TextBox txtGibSifre;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel21;
        private System.Windows.Forms.TextBox txtLucaUye;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel22;
        private System.Windows.Forms.TextBox txtLucaUserName;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel23;
        private System.Windows.Forms.TextBox txtLucaPassword;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel24;
        private System.Windows.Forms.TextBox txtEBirlikTc;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel25;
        private System.Windows.Forms.TextBox txtEBirlikPassword;
        private Evrofen.Net.Windows.Controls.FlatStylePanel panelWeb;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox chkWebTeb;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.PictureBox chkWebGdnArsiv;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox chkWebGlnArsiv;
        private System.Windows.Forms.Label lblCheckWebTitle;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel11;
        private Evrofen.Net.Windows.Controls.FlatStylePanel tabWeb;
        private Evrofen.Net.Windows.Controls.FlatStylePanel tabLocal;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void InitializeComponent()
        {
            flatStylePanel1 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel9 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel16 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            textBox1 = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            btnUploadTeb = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            label18 = new System.Windows.Forms.Label();
            flatStylePanel8 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            label16 = new System.Windows.Forms.Label();
            flatStylePanel7 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            label15 = new System.Windows.Forms.Label();
            flatStylePanel6 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            label14 = new System.Windows.Forms.Label();
            flatStylePanel5 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            label12 = new System.Windows.Forms.Label();
            btnDizin = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            btnUploadGdnArsiv = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            label4 = new System.Windows.Forms.Label();
            btnUploadGlnArsiv = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            label3 = new System.Windows.Forms.Label();
            btnUploadSsk = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            label1 = new System.Windows.Forms.Label();
            btnUploadBeyan = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            label2 = new System.Windows.Forms.Label();
            flatStylePanel2 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            lblTitle = new System.Windows.Forms.Label();
            flatStylePanel12 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtBeyanPath = new System.Windows.Forms.TextBox();
            flatStylePanel13 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtSskPath = new System.Windows.Forms.TextBox();
            flatStylePanel14 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtGlnArsivPath = new System.Windows.Forms.TextBox();
            flatStylePanel15 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtGdnArsivPath = new System.Windows.Forms.TextBox();
            flatStylePanel17 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtTebPath = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            btnGirisBilgi = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            flatStylePanel3 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            tabEBirlik = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            lblTabEBirlik = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            tabLuca = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            lblTabLuca = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            flatStylePanel4 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            panelGib = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel20 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtGibSifre = new System.Windows.Forms.TextBox();
            flatStylePanel19 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtGibCode = new System.Windows.Forms.TextBox();
            flatStylePanel18 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtGibUserName = new System.Windows.Forms.TextBox();
            flatStyleButton7 = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            flatStyleButton8 = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            flatStyleButton5 = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            panelLuca = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel23 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtLucaPassword = new System.Windows.Forms.TextBox();
            flatStylePanel22 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtLucaUserName = new System.Windows.Forms.TextBox();
            flatStylePanel21 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtLucaUye = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            flatStyleButton11 = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            flatStyleButton12 = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            btnLuca = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            label8 = new System.Windows.Forms.Label();
            flatStyleButton14 = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            panelEBirlik = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel25 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtEBirlikPassword = new System.Windows.Forms.TextBox();
            flatStylePanel24 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            txtEBirlikTc = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            flatStyleButton15 = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            flatStyleButton16 = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            btnEBirlik = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            label13 = new System.Windows.Forms.Label();
            tabGib = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            lblTabGib = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            lblCheckTitle = new System.Windows.Forms.Label();
            panelLocal = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            label27 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            chkTeb = new System.Windows.Forms.PictureBox();
            label22 = new System.Windows.Forms.Label();
            chkGdnArsiv = new System.Windows.Forms.PictureBox();
            label21 = new System.Windows.Forms.Label();
            chkGlnArsiv = new System.Windows.Forms.PictureBox();
            label20 = new System.Windows.Forms.Label();
            chkSgk = new System.Windows.Forms.PictureBox();
            label19 = new System.Windows.Forms.Label();
            chkBeyanname = new System.Windows.Forms.PictureBox();
            panelWeb = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            label28 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            chkWebGlnArsiv = new System.Windows.Forms.PictureBox();
            label25 = new System.Windows.Forms.Label();
            chkWebTeb = new System.Windows.Forms.PictureBox();
            label26 = new System.Windows.Forms.Label();
            chkWebGdnArsiv = new System.Windows.Forms.PictureBox();
            pageFooter1 = new VELVAVAN.Controls.PageFooter();
            pageHeader1 = new VELVAVAN.Controls.PageHeader();
            lblCheckWebTitle = new System.Windows.Forms.Label();
            flatStylePanel11 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            tabWeb = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            tabLocal = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel28 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel1.SuspendLayout();
            flatStylePanel9.SuspendLayout();
            flatStylePanel16.SuspendLayout();
            flatStylePanel8.SuspendLayout();
            flatStylePanel7.SuspendLayout();
            flatStylePanel6.SuspendLayout();
            flatStylePanel5.SuspendLayout();
            flatStylePanel2.SuspendLayout();
            flatStylePanel12.SuspendLayout();
            flatStylePanel13.SuspendLayout();
            flatStylePanel14.SuspendLayout();
            flatStylePanel15.SuspendLayout();
            flatStylePanel17.SuspendLayout();
            flatStylePanel3.SuspendLayout();
            tabEBirlik.SuspendLayout();
            tabLuca.SuspendLayout();
            panelGib.SuspendLayout();
            flatStylePanel20.SuspendLayout();
            flatStylePanel19.SuspendLayout();
            flatStylePanel18.SuspendLayout();
            panelLuca.SuspendLayout();
            flatStylePanel23.SuspendLayout();
            flatStylePanel22.SuspendLayout();
            flatStylePanel21.SuspendLayout();
            panelEBirlik.SuspendLayout();
            flatStylePanel25.SuspendLayout();
            flatStylePanel24.SuspendLayout();
            tabGib.SuspendLayout();
            panelLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkTeb).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkGdnArsiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkGlnArsiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSgk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkBeyanname).BeginInit();
            panelWeb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkWebGlnArsiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkWebTeb).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkWebGdnArsiv).BeginInit();
            flatStylePanel11.SuspendLayout();
            tabWeb.SuspendLayout();
            tabLocal.SuspendLayout();
            SuspendLayout();
            // 
            // flatStylePanel1
            // 
            flatStylePanel1.BackColor = Color.White;
            flatStylePanel1.BorderColor = Color.Transparent;
            flatStylePanel1.BorderSize = 1F;
            flatStylePanel1.Controls.Add(flatStylePanel9);
            flatStylePanel1.Controls.Add(btnUploadTeb);
            flatStylePanel1.Controls.Add(label18);
            flatStylePanel1.Controls.Add(flatStylePanel8);
            flatStylePanel1.Controls.Add(flatStylePanel7);
            flatStylePanel1.Controls.Add(flatStylePanel6);
            flatStylePanel1.Controls.Add(flatStylePanel5);
            flatStylePanel1.Controls.Add(btnDizin);
            flatStylePanel1.Controls.Add(btnUploadGdnArsiv);
            flatStylePanel1.Controls.Add(label4);
            flatStylePanel1.Controls.Add(btnUploadGlnArsiv);
            flatStylePanel1.Controls.Add(label3);
            flatStylePanel1.Controls.Add(btnUploadSsk);
            flatStylePanel1.Controls.Add(label1);
            flatStylePanel1.Controls.Add(btnUploadBeyan);
            flatStylePanel1.Controls.Add(label2);
            flatStylePanel1.Controls.Add(flatStylePanel2);
            flatStylePanel1.Controls.Add(flatStylePanel12);
            flatStylePanel1.Controls.Add(flatStylePanel13);
            flatStylePanel1.Controls.Add(flatStylePanel14);
            flatStylePanel1.Controls.Add(flatStylePanel15);
            flatStylePanel1.Controls.Add(flatStylePanel17);
            flatStylePanel1.Location = new Point(16, 124);
            flatStylePanel1.Name = "flatStylePanel1";
            flatStylePanel1.Size = new Size(542, 551);
            flatStylePanel1.TabIndex = 2;
            // 
            // flatStylePanel9
            // 
            flatStylePanel9.BackColor = Color.FromArgb(9, 26, 46);
            flatStylePanel9.BorderColor = Color.Transparent;
            flatStylePanel9.BorderSize = 1F;
            flatStylePanel9.Controls.Add(flatStylePanel16);
            flatStylePanel9.Controls.Add(label17);
            flatStylePanel9.Location = new Point(14, 426);
            flatStylePanel9.Name = "flatStylePanel9";
            flatStylePanel9.Size = new Size(82, 38);
            flatStylePanel9.TabIndex = 30;
            // 
            // flatStylePanel16
            // 
            flatStylePanel16.BackColor = Color.Transparent;
            flatStylePanel16.BorderColor = SystemColors.ScrollBar;
            flatStylePanel16.BorderSize = 1F;
            flatStylePanel16.Controls.Add(textBox1);
            flatStylePanel16.Location = new Point(82, 0);
            flatStylePanel16.Name = "flatStylePanel16";
            flatStylePanel16.Size = new Size(430, 38);
            flatStylePanel16.TabIndex = 35;
            // 
            // textBox1
            // 
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.ForeColor = Color.FromArgb(87, 87, 87);
            textBox1.Location = new Point(3, 6);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(420, 24);
            textBox1.TabIndex = 15;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = Color.Transparent;
            label17.ForeColor = Color.White;
            label17.Location = new Point(17, 13);
            label17.Name = "label17";
            label17.Size = new Size(69, 13);
            label17.TabIndex = 24;
            label17.Text = "E-TEBLİGAT";
            label17.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnUploadTeb
            // 
            btnUploadTeb.ApplySameColorWithBorder = false;
            btnUploadTeb.BackColor = Color.FromArgb(221, 221, 221);
            btnUploadTeb.BackgroundImage = Properties.Resources.upload;
            btnUploadTeb.BackgroundImageLayout = ImageLayout.Center;
            btnUploadTeb.BorderColor = Color.Empty;
            btnUploadTeb.BorderSize = 1;
            btnUploadTeb.Cursor = Cursors.Hand;
            btnUploadTeb.FlatStyle = FlatStyle.Flat;
            btnUploadTeb.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnUploadTeb.ForeColor = Color.White;
            btnUploadTeb.Location = new Point(480, 429);
            btnUploadTeb.Name = "btnUploadTeb";
            btnUploadTeb.Size = new Size(42, 32);
            btnUploadTeb.TabIndex = 29;
            btnUploadTeb.UseVisualStyleBackColor = false;
            btnUploadTeb.Click += btnUploadTeb_Click;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = Color.FromArgb(238, 25, 71);
            label18.Location = new Point(14, 402);
            label18.Name = "label18";
            label18.Size = new Size(161, 13);
            label18.TabIndex = 27;
            label18.Text = " E-TEBLİGAT YÜKLEME DİZİNİ";
            // 
            // flatStylePanel8
            // 
            flatStylePanel8.BackColor = Color.FromArgb(9, 26, 46);
            flatStylePanel8.BorderColor = Color.Transparent;
            flatStylePanel8.BorderSize = 1F;
            flatStylePanel8.Controls.Add(label16);
            flatStylePanel8.Location = new Point(14, 338);
            flatStylePanel8.Name = "flatStylePanel8";
            flatStylePanel8.Size = new Size(82, 38);
            flatStylePanel8.TabIndex = 26;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = Color.Transparent;
            label16.ForeColor = Color.White;
            label16.Location = new Point(7, 13);
            label16.Name = "label16";
            label16.Size = new Size(86, 13);
            label16.TabIndex = 24;
            label16.Text = "GİDEN E-ARŞİV";
            // 
            // flatStylePanel7
            // 
            flatStylePanel7.BackColor = Color.FromArgb(9, 26, 46);
            flatStylePanel7.BorderColor = Color.Transparent;
            flatStylePanel7.BorderSize = 1F;
            flatStylePanel7.Controls.Add(label15);
            flatStylePanel7.Location = new Point(14, 252);
            flatStylePanel7.Name = "flatStylePanel7";
            flatStylePanel7.Size = new Size(82, 38);
            flatStylePanel7.TabIndex = 24;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.ForeColor = Color.White;
            label15.Location = new Point(7, 13);
            label15.Name = "label15";
            label15.Size = new Size(88, 13);
            label15.TabIndex = 24;
            label15.Text = "GELEN E-ARŞİV";
            // 
            // flatStylePanel6
            // 
            flatStylePanel6.BackColor = Color.FromArgb(9, 26, 46);
            flatStylePanel6.BorderColor = Color.Transparent;
            flatStylePanel6.BorderSize = 1F;
            flatStylePanel6.Controls.Add(label14);
            flatStylePanel6.Location = new Point(15, 166);
            flatStylePanel6.Name = "flatStylePanel6";
            flatStylePanel6.Size = new Size(82, 38);
            flatStylePanel6.TabIndex = 22;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.ForeColor = Color.White;
            label14.Location = new Point(28, 13);
            label14.Name = "label14";
            label14.Size = new Size(29, 13);
            label14.TabIndex = 24;
            label14.Text = "SGK";
            // 
            // flatStylePanel5
            // 
            flatStylePanel5.BackColor = Color.FromArgb(9, 26, 46);
            flatStylePanel5.BorderColor = Color.Transparent;
            flatStylePanel5.BorderSize = 1F;
            flatStylePanel5.Controls.Add(label12);
            flatStylePanel5.Location = new Point(14, 85);
            flatStylePanel5.Name = "flatStylePanel5";
            flatStylePanel5.Size = new Size(82, 38);
            flatStylePanel5.TabIndex = 20;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.ForeColor = Color.White;
            label12.Location = new Point(15, 13);
            label12.Name = "label12";
            label12.Size = new Size(74, 13);
            label12.TabIndex = 24;
            label12.Text = "BEYANNAME";
            // 
            // btnDizin
            // 
            btnDizin.ApplySameColorWithBorder = false;
            btnDizin.BackColor = Color.FromArgb(155, 154, 170);
            btnDizin.BorderColor = Color.Empty;
            btnDizin.BorderSize = 1;
            btnDizin.Cursor = Cursors.Hand;
            btnDizin.FlatStyle = FlatStyle.Flat;
            btnDizin.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnDizin.ForeColor = Color.White;
            btnDizin.Location = new Point(10, 492);
            btnDizin.Name = "btnDizin";
            btnDizin.Size = new Size(512, 40);
            btnDizin.TabIndex = 19;
            btnDizin.Text = "DİZİN AYARLARINI KAYDET";
            btnDizin.UseVisualStyleBackColor = false;
            btnDizin.Click += btnDizin_Click;
            // 
            // btnUploadGdnArsiv
            // 
            btnUploadGdnArsiv.ApplySameColorWithBorder = false;
            btnUploadGdnArsiv.BackColor = Color.FromArgb(221, 221, 221);
            btnUploadGdnArsiv.BackgroundImage = Properties.Resources.upload;
            btnUploadGdnArsiv.BackgroundImageLayout = ImageLayout.Center;
            btnUploadGdnArsiv.BorderColor = Color.Empty;
            btnUploadGdnArsiv.BorderSize = 1;
            btnUploadGdnArsiv.Cursor = Cursors.Hand;
            btnUploadGdnArsiv.FlatStyle = FlatStyle.Flat;
            btnUploadGdnArsiv.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnUploadGdnArsiv.ForeColor = Color.White;
            btnUploadGdnArsiv.Location = new Point(480, 341);
            btnUploadGdnArsiv.Name = "btnUploadGdnArsiv";
            btnUploadGdnArsiv.Size = new Size(42, 32);
            btnUploadGdnArsiv.TabIndex = 18;
            btnUploadGdnArsiv.UseVisualStyleBackColor = false;
            btnUploadGdnArsiv.Click += btnUploadGdnArsiv_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = Color.FromArgb(238, 25, 71);
            label4.Location = new Point(14, 314);
            label4.Name = "label4";
            label4.Size = new Size(175, 13);
            label4.TabIndex = 15;
            label4.Text = "GİDEN E-ARŞİV YÜKLEME DİZİNİ";
            // 
            // btnUploadGlnArsiv
            // 
            btnUploadGlnArsiv.ApplySameColorWithBorder = false;
            btnUploadGlnArsiv.BackColor = Color.FromArgb(221, 221, 221);
            btnUploadGlnArsiv.BackgroundImage = Properties.Resources.upload;
            btnUploadGlnArsiv.BackgroundImageLayout = ImageLayout.Center;
            btnUploadGlnArsiv.BorderColor = Color.Empty;
            btnUploadGlnArsiv.BorderSize = 1;
            btnUploadGlnArsiv.Cursor = Cursors.Hand;
            btnUploadGlnArsiv.FlatStyle = FlatStyle.Flat;
            btnUploadGlnArsiv.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnUploadGlnArsiv.ForeColor = Color.White;
            btnUploadGlnArsiv.Location = new Point(480, 255);
            btnUploadGlnArsiv.Name = "btnUploadGlnArsiv";
            btnUploadGlnArsiv.Size = new Size(42, 32);
            btnUploadGlnArsiv.TabIndex = 14;
            btnUploadGlnArsiv.UseVisualStyleBackColor = false;
            btnUploadGlnArsiv.Click += btnUploadGlnArsiv_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = Color.FromArgb(238, 25, 71);
            label3.Location = new Point(14, 228);
            label3.Name = "label3";
            label3.Size = new Size(177, 13);
            label3.TabIndex = 11;
            label3.Text = "GELEN E-ARŞİV YÜKLEME DİZİNİ";
            // 
            // btnUploadSsk
            // 
            btnUploadSsk.ApplySameColorWithBorder = false;
            btnUploadSsk.BackColor = Color.FromArgb(221, 221, 221);
            btnUploadSsk.BackgroundImage = Properties.Resources.upload;
            btnUploadSsk.BackgroundImageLayout = ImageLayout.Center;
            btnUploadSsk.BorderColor = Color.Empty;
            btnUploadSsk.BorderSize = 1;
            btnUploadSsk.Cursor = Cursors.Hand;
            btnUploadSsk.FlatStyle = FlatStyle.Flat;
            btnUploadSsk.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnUploadSsk.ForeColor = Color.White;
            btnUploadSsk.Location = new Point(480, 169);
            btnUploadSsk.Name = "btnUploadSsk";
            btnUploadSsk.Size = new Size(42, 32);
            btnUploadSsk.TabIndex = 10;
            btnUploadSsk.UseVisualStyleBackColor = false;
            btnUploadSsk.Click += btnUploadSsk_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.FromArgb(238, 25, 71);
            label1.Location = new Point(14, 142);
            label1.Name = "label1";
            label1.Size = new Size(118, 13);
            label1.TabIndex = 7;
            label1.Text = "SGK YÜKLEME DİZİNİ";
            // 
            // btnUploadBeyan
            // 
            btnUploadBeyan.ApplySameColorWithBorder = false;
            btnUploadBeyan.BackColor = Color.FromArgb(221, 221, 221);
            btnUploadBeyan.BackgroundImage = Properties.Resources.upload;
            btnUploadBeyan.BackgroundImageLayout = ImageLayout.Center;
            btnUploadBeyan.BorderColor = Color.Empty;
            btnUploadBeyan.BorderSize = 1;
            btnUploadBeyan.Cursor = Cursors.Hand;
            btnUploadBeyan.FlatStyle = FlatStyle.Flat;
            btnUploadBeyan.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnUploadBeyan.ForeColor = Color.White;
            btnUploadBeyan.Location = new Point(480, 88);
            btnUploadBeyan.Name = "btnUploadBeyan";
            btnUploadBeyan.Size = new Size(42, 32);
            btnUploadBeyan.TabIndex = 6;
            btnUploadBeyan.UseVisualStyleBackColor = false;
            btnUploadBeyan.Click += btnUploadBeyan_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.FromArgb(238, 25, 71);
            label2.Location = new Point(14, 61);
            label2.Name = "label2";
            label2.Size = new Size(224, 13);
            label2.TabIndex = 1;
            label2.Text = "BEYANNAME TAHAKKUK YÜKLEME DİZİNİ";
            // 
            // flatStylePanel2
            // 
            flatStylePanel2.BackColor = Color.FromArgb(237, 26, 71);
            flatStylePanel2.BorderColor = Color.Transparent;
            flatStylePanel2.BorderSize = 1F;
            flatStylePanel2.Controls.Add(lblTitle);
            flatStylePanel2.Location = new Point(0, 0);
            flatStylePanel2.Name = "flatStylePanel2";
            flatStylePanel2.Size = new Size(542, 47);
            flatStylePanel2.TabIndex = 0;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 162);
            lblTitle.ForeColor = Color.White;
            lblTitle.Location = new Point(6, 16);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(177, 16);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "YÜKLEME DİZİN AYARLARI";
            // 
            // flatStylePanel12
            // 
            flatStylePanel12.BackColor = Color.Transparent;
            flatStylePanel12.BorderColor = SystemColors.ScrollBar;
            flatStylePanel12.BorderSize = 1F;
            flatStylePanel12.Controls.Add(txtBeyanPath);
            flatStylePanel12.Location = new Point(96, 85);
            flatStylePanel12.Name = "flatStylePanel12";
            flatStylePanel12.Size = new Size(430, 38);
            flatStylePanel12.TabIndex = 31;
            // 
            // txtBeyanPath
            // 
            txtBeyanPath.BackColor = Color.White;
            txtBeyanPath.BorderStyle = BorderStyle.None;
            txtBeyanPath.ForeColor = Color.FromArgb(87, 87, 87);
            txtBeyanPath.Location = new Point(3, 10);
            txtBeyanPath.Multiline = true;
            txtBeyanPath.Name = "txtBeyanPath";
            txtBeyanPath.Size = new Size(420, 24);
            txtBeyanPath.TabIndex = 15;
            txtBeyanPath.TabStop = false;
            // 
            // flatStylePanel13
            // 
            flatStylePanel13.BackColor = Color.Transparent;
            flatStylePanel13.BorderColor = SystemColors.ScrollBar;
            flatStylePanel13.BorderSize = 1F;
            flatStylePanel13.Controls.Add(txtSskPath);
            flatStylePanel13.Location = new Point(96, 166);
            flatStylePanel13.Name = "flatStylePanel13";
            flatStylePanel13.Size = new Size(430, 38);
            flatStylePanel13.TabIndex = 32;
            // 
            // txtSskPath
            // 
            txtSskPath.BackColor = Color.White;
            txtSskPath.BorderStyle = BorderStyle.None;
            txtSskPath.ForeColor = Color.FromArgb(87, 87, 87);
            txtSskPath.Location = new Point(3, 10);
            txtSskPath.Multiline = true;
            txtSskPath.Name = "txtSskPath";
            txtSskPath.Size = new Size(420, 24);
            txtSskPath.TabIndex = 15;
            // 
            // flatStylePanel14
            // 
            flatStylePanel14.BackColor = Color.Transparent;
            flatStylePanel14.BorderColor = SystemColors.ScrollBar;
            flatStylePanel14.BorderSize = 1F;
            flatStylePanel14.Controls.Add(txtGlnArsivPath);
            flatStylePanel14.Location = new Point(96, 252);
            flatStylePanel14.Name = "flatStylePanel14";
            flatStylePanel14.Size = new Size(430, 38);
            flatStylePanel14.TabIndex = 33;
            // 
            // txtGlnArsivPath
            // 
            txtGlnArsivPath.BackColor = Color.White;
            txtGlnArsivPath.BorderStyle = BorderStyle.None;
            txtGlnArsivPath.ForeColor = Color.FromArgb(87, 87, 87);
            txtGlnArsivPath.Location = new Point(3, 10);
            txtGlnArsivPath.Multiline = true;
            txtGlnArsivPath.Name = "txtGlnArsivPath";
            txtGlnArsivPath.Size = new Size(420, 24);
            txtGlnArsivPath.TabIndex = 15;
            // 
            // flatStylePanel15
            // 
            flatStylePanel15.BackColor = Color.Transparent;
            flatStylePanel15.BorderColor = SystemColors.ScrollBar;
            flatStylePanel15.BorderSize = 1F;
            flatStylePanel15.Controls.Add(txtGdnArsivPath);
            flatStylePanel15.Location = new Point(96, 338);
            flatStylePanel15.Name = "flatStylePanel15";
            flatStylePanel15.Size = new Size(430, 38);
            flatStylePanel15.TabIndex = 34;
            // 
            // txtGdnArsivPath
            // 
            txtGdnArsivPath.BackColor = Color.White;
            txtGdnArsivPath.BorderStyle = BorderStyle.None;
            txtGdnArsivPath.ForeColor = Color.FromArgb(87, 87, 87);
            txtGdnArsivPath.Location = new Point(3, 9);
            txtGdnArsivPath.Multiline = true;
            txtGdnArsivPath.Name = "txtGdnArsivPath";
            txtGdnArsivPath.Size = new Size(420, 24);
            txtGdnArsivPath.TabIndex = 15;
            // 
            // flatStylePanel17
            // 
            flatStylePanel17.BackColor = Color.Transparent;
            flatStylePanel17.BorderColor = SystemColors.ScrollBar;
            flatStylePanel17.BorderSize = 1F;
            flatStylePanel17.Controls.Add(txtTebPath);
            flatStylePanel17.Location = new Point(96, 426);
            flatStylePanel17.Name = "flatStylePanel17";
            flatStylePanel17.Size = new Size(430, 38);
            flatStylePanel17.TabIndex = 35;
            // 
            // txtTebPath
            // 
            txtTebPath.BackColor = Color.White;
            txtTebPath.BorderStyle = BorderStyle.None;
            txtTebPath.ForeColor = Color.FromArgb(87, 87, 87);
            txtTebPath.Location = new Point(3, 10);
            txtTebPath.Multiline = true;
            txtTebPath.Name = "txtTebPath";
            txtTebPath.Size = new Size(420, 24);
            txtTebPath.TabIndex = 15;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.ForeColor = Color.FromArgb(238, 25, 71);
            label6.Location = new Point(13, 13);
            label6.Name = "label6";
            label6.Size = new Size(104, 13);
            label6.TabIndex = 23;
            label6.Text = "GİB KULLANICI ADI";
            // 
            // btnGirisBilgi
            // 
            btnGirisBilgi.ApplySameColorWithBorder = false;
            btnGirisBilgi.BackColor = Color.FromArgb(155, 154, 170);
            btnGirisBilgi.BorderColor = Color.Empty;
            btnGirisBilgi.BorderSize = 1;
            btnGirisBilgi.Cursor = Cursors.Hand;
            btnGirisBilgi.FlatStyle = FlatStyle.Flat;
            btnGirisBilgi.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnGirisBilgi.ForeColor = Color.White;
            btnGirisBilgi.Location = new Point(13, 174);
            btnGirisBilgi.Name = "btnGirisBilgi";
            btnGirisBilgi.Size = new Size(512, 40);
            btnGirisBilgi.TabIndex = 29;
            btnGirisBilgi.Text = "GİRİŞ BİLGİLERİNİ KAYDET";
            btnGirisBilgi.UseVisualStyleBackColor = false;
            btnGirisBilgi.Click += btnGirisBilgi_Click;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.ForeColor = Color.FromArgb(238, 25, 71);
            label9.Location = new Point(13, 89);
            label9.Name = "label9";
            label9.Size = new Size(71, 13);
            label9.TabIndex = 26;
            label9.Text = "GİB PAROLA";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.ForeColor = Color.FromArgb(238, 25, 71);
            label10.Location = new Point(281, 88);
            label10.Name = "label10";
            label10.Size = new Size(59, 13);
            label10.TabIndex = 30;
            label10.Text = "GİB ŞİFRE";
            // 
            // flatStylePanel3
            // 
            flatStylePanel3.BackColor = Color.FromArgb(237, 26, 71);
            flatStylePanel3.BorderColor = Color.Transparent;
            flatStylePanel3.BorderSize = 1F;
            flatStylePanel3.Controls.Add(tabEBirlik);
            flatStylePanel3.Controls.Add(tabLuca);
            flatStylePanel3.Controls.Add(flatStylePanel4);
            flatStylePanel3.Location = new Point(575, 124);
            flatStylePanel3.Name = "flatStylePanel3";
            flatStylePanel3.Size = new Size(540, 47);
            flatStylePanel3.TabIndex = 33;
            // 
            // tabEBirlik
            // 
            tabEBirlik.BackColor = Color.FromArgb(237, 26, 71);
            tabEBirlik.BorderColor = Color.Transparent;
            tabEBirlik.BorderSize = 1F;
            tabEBirlik.Controls.Add(lblTabEBirlik);
            tabEBirlik.Cursor = Cursors.Hand;
            tabEBirlik.Location = new Point(271, 0);
            tabEBirlik.Name = "tabEBirlik";
            tabEBirlik.Size = new Size(152, 45);
            tabEBirlik.TabIndex = 7;
            tabEBirlik.Click += tabEBirlik_Click;
            // 
            // lblTabEBirlik
            // 
            lblTabEBirlik.AutoSize = true;
            lblTabEBirlik.BackColor = Color.Transparent;
            lblTabEBirlik.ForeColor = Color.White;
            lblTabEBirlik.Location = new Point(7, 17);
            lblTabEBirlik.Name = "lblTabEBirlik";
            lblTabEBirlik.Size = new Size(137, 13);
            lblTabEBirlik.TabIndex = 0;
            lblTabEBirlik.Text = "E-BİRLİK GİRİŞ BİLGİLERİ";
            lblTabEBirlik.Click += tabEBirlik_Click;
            // 
            // tabLuca
            // 
            tabLuca.BackColor = Color.FromArgb(237, 26, 71);
            tabLuca.BorderColor = Color.Transparent;
            tabLuca.BorderSize = 1F;
            tabLuca.Controls.Add(lblTabLuca);
            tabLuca.Cursor = Cursors.Hand;
            tabLuca.Location = new Point(133, 0);
            tabLuca.Name = "tabLuca";
            tabLuca.Size = new Size(138, 45);
            tabLuca.TabIndex = 6;
            tabLuca.Click += tabLuca_Click;
            // 
            // lblTabLuca
            // 
            lblTabLuca.AutoSize = true;
            lblTabLuca.BackColor = Color.Transparent;
            lblTabLuca.ForeColor = Color.White;
            lblTabLuca.Location = new Point(8, 17);
            lblTabLuca.Name = "lblTabLuca";
            lblTabLuca.Size = new Size(121, 13);
            lblTabLuca.TabIndex = 0;
            lblTabLuca.Text = "LUCA GİRİŞ BİLGİLERİ";
            lblTabLuca.Click += tabLuca_Click;
            // 
            // flatStylePanel4
            // 
            flatStylePanel4.BackColor = Color.Transparent;
            flatStylePanel4.BorderColor = Color.Transparent;
            flatStylePanel4.BorderSize = 1F;
            flatStylePanel4.Location = new Point(0, 42);
            flatStylePanel4.Name = "flatStylePanel4";
            flatStylePanel4.Size = new Size(423, 1);
            flatStylePanel4.TabIndex = 3;
            // 
            // panelGib
            // 
            panelGib.BackColor = Color.White;
            panelGib.BorderColor = Color.Transparent;
            panelGib.BorderSize = 1F;
            panelGib.Controls.Add(flatStylePanel20);
            panelGib.Controls.Add(flatStylePanel19);
            panelGib.Controls.Add(flatStylePanel18);
            panelGib.Controls.Add(label6);
            panelGib.Controls.Add(label9);
            panelGib.Controls.Add(flatStyleButton7);
            panelGib.Controls.Add(flatStyleButton8);
            panelGib.Controls.Add(btnGirisBilgi);
            panelGib.Controls.Add(label10);
            panelGib.Controls.Add(flatStyleButton5);
            panelGib.Location = new Point(575, 172);
            panelGib.Name = "panelGib";
            panelGib.Size = new Size(540, 225);
            panelGib.TabIndex = 34;
            // 
            // flatStylePanel20
            // 
            flatStylePanel20.BackColor = Color.Transparent;
            flatStylePanel20.BorderColor = SystemColors.ScrollBar;
            flatStylePanel20.BorderSize = 1F;
            flatStylePanel20.Controls.Add(txtGibSifre);
            flatStylePanel20.Location = new Point(321, 112);
            flatStylePanel20.Name = "flatStylePanel20";
            flatStylePanel20.Size = new Size(200, 38);
            flatStylePanel20.TabIndex = 35;
            // 
            // txtGibSifre
            // 
            txtGibSifre.BorderStyle = BorderStyle.None;
            txtGibSifre.ForeColor = Color.FromArgb(87, 87, 87);
            txtGibSifre.Location = new Point(5, 12);
            txtGibSifre.Name = "txtGibSifre";
            txtGibSifre.PasswordChar = '*';
            txtGibSifre.Size = new Size(191, 13);
            txtGibSifre.TabIndex = 15;
            // 
            // flatStylePanel19
            // 
            flatStylePanel19.BackColor = Color.Transparent;
            flatStylePanel19.BorderColor = SystemColors.ScrollBar;
            flatStylePanel19.BorderSize = 1F;
            flatStylePanel19.Controls.Add(txtGibCode);
            flatStylePanel19.Location = new Point(53, 113);
            flatStylePanel19.Name = "flatStylePanel19";
            flatStylePanel19.Size = new Size(200, 38);
            flatStylePanel19.TabIndex = 34;
            // 
            // txtGibCode
            // 
            txtGibCode.BorderStyle = BorderStyle.None;
            txtGibCode.ForeColor = Color.FromArgb(87, 87, 87);
            txtGibCode.Location = new Point(5, 12);
            txtGibCode.Name = "txtGibCode";
            txtGibCode.PasswordChar = '*';
            txtGibCode.Size = new Size(191, 13);
            txtGibCode.TabIndex = 15;
            // 
            // flatStylePanel18
            // 
            flatStylePanel18.BackColor = Color.Transparent;
            flatStylePanel18.BorderColor = SystemColors.ScrollBar;
            flatStylePanel18.BorderSize = 1F;
            flatStylePanel18.Controls.Add(txtGibUserName);
            flatStylePanel18.Location = new Point(54, 37);
            flatStylePanel18.Name = "flatStylePanel18";
            flatStylePanel18.Size = new Size(467, 38);
            flatStylePanel18.TabIndex = 33;
            // 
            // txtGibUserName
            // 
            txtGibUserName.BorderStyle = BorderStyle.None;
            txtGibUserName.ForeColor = Color.FromArgb(87, 87, 87);
            txtGibUserName.Location = new Point(6, 10);
            txtGibUserName.Multiline = true;
            txtGibUserName.Name = "txtGibUserName";
            txtGibUserName.Size = new Size(454, 24);
            txtGibUserName.TabIndex = 15;
            // 
            // flatStyleButton7
            // 
            flatStyleButton7.ApplySameColorWithBorder = false;
            flatStyleButton7.BackColor = Color.FromArgb(9, 26, 46);
            flatStyleButton7.BackgroundImage = Properties.Resources.sifre_w;
            flatStyleButton7.BackgroundImageLayout = ImageLayout.Center;
            flatStyleButton7.BorderColor = Color.Empty;
            flatStyleButton7.BorderSize = 1;
            flatStyleButton7.Enabled = false;
            flatStyleButton7.FlatStyle = FlatStyle.Flat;
            flatStyleButton7.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            flatStyleButton7.ForeColor = Color.White;
            flatStyleButton7.Location = new Point(281, 111);
            flatStyleButton7.Name = "flatStyleButton7";
            flatStyleButton7.Size = new Size(41, 40);
            flatStyleButton7.TabIndex = 31;
            flatStyleButton7.UseVisualStyleBackColor = false;
            // 
            // flatStyleButton8
            // 
            flatStyleButton8.ApplySameColorWithBorder = false;
            flatStyleButton8.BackColor = Color.FromArgb(9, 26, 46);
            flatStyleButton8.BackgroundImage = Properties.Resources.user_w;
            flatStyleButton8.BackgroundImageLayout = ImageLayout.Center;
            flatStyleButton8.BorderColor = Color.Empty;
            flatStyleButton8.BorderSize = 1;
            flatStyleButton8.Enabled = false;
            flatStyleButton8.FlatStyle = FlatStyle.Flat;
            flatStyleButton8.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            flatStyleButton8.ForeColor = Color.White;
            flatStyleButton8.Location = new Point(14, 36);
            flatStyleButton8.Name = "flatStyleButton8";
            flatStyleButton8.Size = new Size(41, 40);
            flatStyleButton8.TabIndex = 24;
            flatStyleButton8.UseVisualStyleBackColor = false;
            // 
            // flatStyleButton5
            // 
            flatStyleButton5.ApplySameColorWithBorder = false;
            flatStyleButton5.BackColor = Color.FromArgb(9, 26, 46);
            flatStyleButton5.BackgroundImage = Properties.Resources.parola;
            flatStyleButton5.BackgroundImageLayout = ImageLayout.Center;
            flatStyleButton5.BorderColor = Color.Empty;
            flatStyleButton5.BorderSize = 1;
            flatStyleButton5.Enabled = false;
            flatStyleButton5.FlatStyle = FlatStyle.Flat;
            flatStyleButton5.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            flatStyleButton5.ForeColor = Color.White;
            flatStyleButton5.Location = new Point(13, 112);
            flatStyleButton5.Name = "flatStyleButton5";
            flatStyleButton5.Size = new Size(41, 40);
            flatStyleButton5.TabIndex = 27;
            flatStyleButton5.UseVisualStyleBackColor = false;
            // 
            // panelLuca
            // 
            panelLuca.BackColor = Color.White;
            panelLuca.BorderColor = Color.White;
            panelLuca.BorderSize = 1F;
            panelLuca.Controls.Add(flatStylePanel23);
            panelLuca.Controls.Add(flatStylePanel22);
            panelLuca.Controls.Add(flatStylePanel21);
            panelLuca.Controls.Add(label5);
            panelLuca.Controls.Add(label7);
            panelLuca.Controls.Add(flatStyleButton11);
            panelLuca.Controls.Add(flatStyleButton12);
            panelLuca.Controls.Add(btnLuca);
            panelLuca.Controls.Add(label8);
            panelLuca.Controls.Add(flatStyleButton14);
            panelLuca.Location = new Point(575, 172);
            panelLuca.Name = "panelLuca";
            panelLuca.Size = new Size(540, 225);
            panelLuca.TabIndex = 35;
            // 
            // flatStylePanel23
            // 
            flatStylePanel23.BackColor = Color.Transparent;
            flatStylePanel23.BorderColor = SystemColors.ScrollBar;
            flatStylePanel23.BorderSize = 1F;
            flatStylePanel23.Controls.Add(txtLucaPassword);
            flatStylePanel23.Location = new Point(362, 113);
            flatStylePanel23.Name = "flatStylePanel23";
            flatStylePanel23.Size = new Size(159, 38);
            flatStylePanel23.TabIndex = 36;
            // 
            // txtLucaPassword
            // 
            txtLucaPassword.BorderStyle = BorderStyle.None;
            txtLucaPassword.ForeColor = Color.FromArgb(87, 87, 87);
            txtLucaPassword.Location = new Point(5, 12);
            txtLucaPassword.Name = "txtLucaPassword";
            txtLucaPassword.PasswordChar = '*';
            txtLucaPassword.Size = new Size(146, 13);
            txtLucaPassword.TabIndex = 15;
            // 
            // flatStylePanel22
            // 
            flatStylePanel22.BackColor = Color.Transparent;
            flatStylePanel22.BorderColor = SystemColors.ScrollBar;
            flatStylePanel22.BorderSize = 1F;
            flatStylePanel22.Controls.Add(txtLucaUserName);
            flatStylePanel22.Location = new Point(53, 113);
            flatStylePanel22.Name = "flatStylePanel22";
            flatStylePanel22.Size = new Size(250, 38);
            flatStylePanel22.TabIndex = 35;
            // 
            // txtLucaUserName
            // 
            txtLucaUserName.BorderStyle = BorderStyle.None;
            txtLucaUserName.ForeColor = Color.FromArgb(87, 87, 87);
            txtLucaUserName.Location = new Point(5, 12);
            txtLucaUserName.Name = "txtLucaUserName";
            txtLucaUserName.PasswordChar = '*';
            txtLucaUserName.Size = new Size(238, 13);
            txtLucaUserName.TabIndex = 15;
            // 
            // flatStylePanel21
            // 
            flatStylePanel21.BackColor = Color.Transparent;
            flatStylePanel21.BorderColor = SystemColors.ScrollBar;
            flatStylePanel21.BorderSize = 1F;
            flatStylePanel21.Controls.Add(txtLucaUye);
            flatStylePanel21.Location = new Point(53, 37);
            flatStylePanel21.Name = "flatStylePanel21";
            flatStylePanel21.Size = new Size(467, 38);
            flatStylePanel21.TabIndex = 34;
            // 
            // txtLucaUye
            // 
            txtLucaUye.BorderStyle = BorderStyle.None;
            txtLucaUye.ForeColor = Color.FromArgb(87, 87, 87);
            txtLucaUye.Location = new Point(6, 10);
            txtLucaUye.Multiline = true;
            txtLucaUye.Name = "txtLucaUye";
            txtLucaUye.Size = new Size(454, 24);
            txtLucaUye.TabIndex = 15;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.ForeColor = Color.FromArgb(238, 25, 71);
            label5.Location = new Point(13, 13);
            label5.Name = "label5";
            label5.Size = new Size(120, 13);
            label5.TabIndex = 23;
            label5.Text = "LUCA ÜYE NUMARASI";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.ForeColor = Color.FromArgb(238, 25, 71);
            label7.Location = new Point(13, 89);
            label7.Name = "label7";
            label7.Size = new Size(114, 13);
            label7.TabIndex = 26;
            label7.Text = "LUCA KULLANICI ADI";
            // 
            // flatStyleButton11
            // 
            flatStyleButton11.ApplySameColorWithBorder = false;
            flatStyleButton11.BackColor = Color.FromArgb(9, 26, 46);
            flatStyleButton11.BackgroundImage = Properties.Resources.sifre_w;
            flatStyleButton11.BackgroundImageLayout = ImageLayout.Center;
            flatStyleButton11.BorderColor = Color.Empty;
            flatStyleButton11.BorderSize = 1;
            flatStyleButton11.Enabled = false;
            flatStyleButton11.FlatStyle = FlatStyle.Flat;
            flatStyleButton11.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            flatStyleButton11.ForeColor = Color.White;
            flatStyleButton11.Location = new Point(322, 112);
            flatStyleButton11.Name = "flatStyleButton11";
            flatStyleButton11.Size = new Size(41, 40);
            flatStyleButton11.TabIndex = 31;
            flatStyleButton11.UseVisualStyleBackColor = false;
            // 
            // flatStyleButton12
            // 
            flatStyleButton12.ApplySameColorWithBorder = false;
            flatStyleButton12.BackColor = Color.FromArgb(9, 26, 46);
            flatStyleButton12.BackgroundImage = Properties.Resources.user_w;
            flatStyleButton12.BackgroundImageLayout = ImageLayout.Center;
            flatStyleButton12.BorderColor = Color.Empty;
            flatStyleButton12.BorderSize = 1;
            flatStyleButton12.Enabled = false;
            flatStyleButton12.FlatStyle = FlatStyle.Flat;
            flatStyleButton12.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            flatStyleButton12.ForeColor = Color.White;
            flatStyleButton12.Location = new Point(14, 36);
            flatStyleButton12.Name = "flatStyleButton12";
            flatStyleButton12.Size = new Size(41, 40);
            flatStyleButton12.TabIndex = 24;
            flatStyleButton12.UseVisualStyleBackColor = false;
            // 
            // btnLuca
            // 
            btnLuca.ApplySameColorWithBorder = false;
            btnLuca.BackColor = Color.FromArgb(155, 154, 170);
            btnLuca.BorderColor = Color.Empty;
            btnLuca.BorderSize = 1;
            btnLuca.Cursor = Cursors.Hand;
            btnLuca.FlatStyle = FlatStyle.Flat;
            btnLuca.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnLuca.ForeColor = Color.White;
            btnLuca.Location = new Point(13, 174);
            btnLuca.Name = "btnLuca";
            btnLuca.Size = new Size(512, 40);
            btnLuca.TabIndex = 29;
            btnLuca.Text = "GİRİŞ BİLGİLERİNİ KAYDET";
            btnLuca.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.ForeColor = Color.FromArgb(238, 25, 71);
            label8.Location = new Point(322, 89);
            label8.Name = "label8";
            label8.Size = new Size(81, 13);
            label8.TabIndex = 30;
            label8.Text = "LUCA PAROLA";
            // 
            // flatStyleButton14
            // 
            flatStyleButton14.ApplySameColorWithBorder = false;
            flatStyleButton14.BackColor = Color.FromArgb(9, 26, 46);
            flatStyleButton14.BackgroundImage = Properties.Resources.parola;
            flatStyleButton14.BackgroundImageLayout = ImageLayout.Center;
            flatStyleButton14.BorderColor = Color.Empty;
            flatStyleButton14.BorderSize = 1;
            flatStyleButton14.Enabled = false;
            flatStyleButton14.FlatStyle = FlatStyle.Flat;
            flatStyleButton14.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            flatStyleButton14.ForeColor = Color.White;
            flatStyleButton14.Location = new Point(13, 112);
            flatStyleButton14.Name = "flatStyleButton14";
            flatStyleButton14.Size = new Size(41, 40);
            flatStyleButton14.TabIndex = 27;
            flatStyleButton14.UseVisualStyleBackColor = false;
            // 
            // panelEBirlik
            // 
            panelEBirlik.BackColor = Color.White;
            panelEBirlik.BorderColor = Color.White;
            panelEBirlik.BorderSize = 1F;
            panelEBirlik.Controls.Add(flatStylePanel25);
            panelEBirlik.Controls.Add(flatStylePanel24);
            panelEBirlik.Controls.Add(label11);
            panelEBirlik.Controls.Add(flatStyleButton15);
            panelEBirlik.Controls.Add(flatStyleButton16);
            panelEBirlik.Controls.Add(btnEBirlik);
            panelEBirlik.Controls.Add(label13);
            panelEBirlik.Location = new Point(575, 172);
            panelEBirlik.Name = "panelEBirlik";
            panelEBirlik.Size = new Size(540, 225);
            panelEBirlik.TabIndex = 36;
            // 
            // flatStylePanel25
            // 
            flatStylePanel25.BackColor = Color.Transparent;
            flatStylePanel25.BorderColor = SystemColors.ScrollBar;
            flatStylePanel25.BorderSize = 1F;
            flatStylePanel25.Controls.Add(txtEBirlikPassword);
            flatStylePanel25.Location = new Point(53, 119);
            flatStylePanel25.Name = "flatStylePanel25";
            flatStylePanel25.Size = new Size(467, 38);
            flatStylePanel25.TabIndex = 36;
            // 
            // txtEBirlikPassword
            // 
            txtEBirlikPassword.BorderStyle = BorderStyle.None;
            txtEBirlikPassword.ForeColor = Color.FromArgb(87, 87, 87);
            txtEBirlikPassword.Location = new Point(5, 11);
            txtEBirlikPassword.Name = "txtEBirlikPassword";
            txtEBirlikPassword.PasswordChar = '*';
            txtEBirlikPassword.Size = new Size(455, 13);
            txtEBirlikPassword.TabIndex = 15;
            // 
            // flatStylePanel24
            // 
            flatStylePanel24.BackColor = Color.Transparent;
            flatStylePanel24.BorderColor = SystemColors.ScrollBar;
            flatStylePanel24.BorderSize = 1F;
            flatStylePanel24.Controls.Add(txtEBirlikTc);
            flatStylePanel24.Location = new Point(53, 37);
            flatStylePanel24.Name = "flatStylePanel24";
            flatStylePanel24.Size = new Size(467, 38);
            flatStylePanel24.TabIndex = 35;
            // 
            // txtEBirlikTc
            // 
            txtEBirlikTc.BorderStyle = BorderStyle.None;
            txtEBirlikTc.ForeColor = Color.FromArgb(87, 87, 87);
            txtEBirlikTc.Location = new Point(6, 11);
            txtEBirlikTc.Multiline = true;
            txtEBirlikTc.Name = "txtEBirlikTc";
            txtEBirlikTc.Size = new Size(454, 22);
            txtEBirlikTc.TabIndex = 15;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.ForeColor = Color.FromArgb(238, 25, 71);
            label11.Location = new Point(13, 13);
            label11.Name = "label11";
            label11.Size = new Size(21, 13);
            label11.TabIndex = 23;
            label11.Text = "TC";
            // 
            // flatStyleButton15
            // 
            flatStyleButton15.ApplySameColorWithBorder = false;
            flatStyleButton15.BackColor = Color.FromArgb(9, 26, 46);
            flatStyleButton15.BackgroundImage = Properties.Resources.sifre_w;
            flatStyleButton15.BackgroundImageLayout = ImageLayout.Center;
            flatStyleButton15.BorderColor = Color.Empty;
            flatStyleButton15.BorderSize = 1;
            flatStyleButton15.Enabled = false;
            flatStyleButton15.FlatStyle = FlatStyle.Flat;
            flatStyleButton15.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            flatStyleButton15.ForeColor = Color.White;
            flatStyleButton15.Location = new Point(13, 118);
            flatStyleButton15.Name = "flatStyleButton15";
            flatStyleButton15.Size = new Size(41, 40);
            flatStyleButton15.TabIndex = 31;
            flatStyleButton15.UseVisualStyleBackColor = false;
            // 
            // flatStyleButton16
            // 
            flatStyleButton16.ApplySameColorWithBorder = false;
            flatStyleButton16.BackColor = Color.FromArgb(9, 26, 46);
            flatStyleButton16.BackgroundImage = Properties.Resources.user_w;
            flatStyleButton16.BackgroundImageLayout = ImageLayout.Center;
            flatStyleButton16.BorderColor = Color.Empty;
            flatStyleButton16.BorderSize = 1;
            flatStyleButton16.Enabled = false;
            flatStyleButton16.FlatStyle = FlatStyle.Flat;
            flatStyleButton16.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            flatStyleButton16.ForeColor = Color.White;
            flatStyleButton16.Location = new Point(14, 36);
            flatStyleButton16.Name = "flatStyleButton16";
            flatStyleButton16.Size = new Size(41, 40);
            flatStyleButton16.TabIndex = 24;
            flatStyleButton16.UseVisualStyleBackColor = false;
            // 
            // btnEBirlik
            // 
            btnEBirlik.ApplySameColorWithBorder = false;
            btnEBirlik.BackColor = Color.FromArgb(155, 154, 170);
            btnEBirlik.BorderColor = Color.Empty;
            btnEBirlik.BorderSize = 1;
            btnEBirlik.Cursor = Cursors.Hand;
            btnEBirlik.FlatStyle = FlatStyle.Flat;
            btnEBirlik.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnEBirlik.ForeColor = Color.White;
            btnEBirlik.Location = new Point(13, 174);
            btnEBirlik.Name = "btnEBirlik";
            btnEBirlik.Size = new Size(512, 40);
            btnEBirlik.TabIndex = 29;
            btnEBirlik.Text = "GİRİŞ BİLGİLERİNİ KAYDET";
            btnEBirlik.UseVisualStyleBackColor = false;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.ForeColor = Color.FromArgb(238, 25, 71);
            label13.Location = new Point(13, 95);
            label13.Name = "label13";
            label13.Size = new Size(53, 13);
            label13.TabIndex = 30;
            label13.Text = " PAROLA";
            // 
            // tabGib
            // 
            tabGib.BackColor = Color.FromArgb(237, 26, 71);
            tabGib.BorderColor = Color.Transparent;
            tabGib.BorderSize = 1F;
            tabGib.Controls.Add(lblTabGib);
            tabGib.Cursor = Cursors.Hand;
            tabGib.Location = new Point(575, 124);
            tabGib.Name = "tabGib";
            tabGib.Size = new Size(133, 45);
            tabGib.TabIndex = 5;
            tabGib.Click += tabGib_Click;
            // 
            // lblTabGib
            // 
            lblTabGib.AutoSize = true;
            lblTabGib.BackColor = Color.Transparent;
            lblTabGib.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            lblTabGib.ForeColor = Color.White;
            lblTabGib.Location = new Point(10, 17);
            lblTabGib.Name = "lblTabGib";
            lblTabGib.Size = new Size(131, 16);
            lblTabGib.TabIndex = 0;
            lblTabGib.Text = "GİB GİRİŞ BİLGİLERİ";
            lblTabGib.Click += tabGib_Click;
            // 
            // lblCheckTitle
            // 
            lblCheckTitle.AutoSize = true;
            lblCheckTitle.Cursor = Cursors.Hand;
            lblCheckTitle.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 162);
            lblCheckTitle.ForeColor = Color.White;
            lblCheckTitle.Location = new Point(7, 15);
            lblCheckTitle.Name = "lblCheckTitle";
            lblCheckTitle.Size = new Size(153, 16);
            lblCheckTitle.TabIndex = 0;
            lblCheckTitle.Text = "BİLGİSAYAR AYARLARI";
            lblCheckTitle.Click += tabLocal_Click;
            // 
            // panelLocal
            // 
            panelLocal.BackColor = Color.White;
            panelLocal.BorderColor = Color.Transparent;
            panelLocal.BorderSize = 1F;
            panelLocal.Controls.Add(label27);
            panelLocal.Controls.Add(label23);
            panelLocal.Controls.Add(chkTeb);
            panelLocal.Controls.Add(label22);
            panelLocal.Controls.Add(chkGdnArsiv);
            panelLocal.Controls.Add(label21);
            panelLocal.Controls.Add(chkGlnArsiv);
            panelLocal.Controls.Add(label20);
            panelLocal.Controls.Add(chkSgk);
            panelLocal.Controls.Add(label19);
            panelLocal.Controls.Add(chkBeyanname);
            panelLocal.Location = new Point(577, 462);
            panelLocal.Name = "panelLocal";
            panelLocal.Size = new Size(540, 161);
            panelLocal.TabIndex = 38;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.BackColor = Color.Transparent;
            label27.ForeColor = Color.FromArgb(155, 154, 170);
            label27.Location = new Point(120, 16);
            label27.Name = "label27";
            label27.Size = new Size(243, 13);
            label27.TabIndex = 45;
            label27.Text = "Bilgisayarınıza kaydedilecek dosya türlerini seçiniz.";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.BackColor = Color.Transparent;
            label23.ForeColor = Color.FromArgb(238, 25, 71);
            label23.Location = new Point(329, 110);
            label23.Name = "label23";
            label23.Size = new Size(69, 13);
            label23.TabIndex = 44;
            label23.Text = "E-TEBLİGAT";
            // 
            // chkTeb
            // 
            chkTeb.BackgroundImage = Resources.unchksetting;
            chkTeb.BackgroundImageLayout = ImageLayout.Center;
            chkTeb.Cursor = Cursors.Hand;
            chkTeb.Location = new Point(292, 102);
            chkTeb.Name = "chkTeb";
            chkTeb.Size = new Size(31, 31);
            chkTeb.TabIndex = 43;
            chkTeb.TabStop = false;
            chkTeb.Click += chkTeb_Click;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.BackColor = Color.Transparent;
            label22.ForeColor = Color.FromArgb(238, 25, 71);
            label22.Location = new Point(158, 110);
            label22.Name = "label22";
            label22.Size = new Size(86, 13);
            label22.TabIndex = 42;
            label22.Text = "GİDEN E-ARŞİV";
            // 
            // chkGdnArsiv
            // 
            chkGdnArsiv.BackgroundImage = Resources.unchksetting;
            chkGdnArsiv.BackgroundImageLayout = ImageLayout.Center;
            chkGdnArsiv.Cursor = Cursors.Hand;
            chkGdnArsiv.Location = new Point(121, 102);
            chkGdnArsiv.Name = "chkGdnArsiv";
            chkGdnArsiv.Size = new Size(31, 31);
            chkGdnArsiv.TabIndex = 41;
            chkGdnArsiv.TabStop = false;
            chkGdnArsiv.Click += chkGdnArsiv_Click;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.BackColor = Color.Transparent;
            label21.ForeColor = Color.FromArgb(238, 25, 71);
            label21.Location = new Point(402, 64);
            label21.Name = "label21";
            label21.Size = new Size(88, 13);
            label21.TabIndex = 40;
            label21.Text = "GELEN E-ARŞİV";
            // 
            // chkGlnArsiv
            // 
            chkGlnArsiv.BackgroundImage = Resources.unchksetting;
            chkGlnArsiv.BackgroundImageLayout = ImageLayout.Center;
            chkGlnArsiv.Cursor = Cursors.Hand;
            chkGlnArsiv.Location = new Point(362, 56);
            chkGlnArsiv.Name = "chkGlnArsiv";
            chkGlnArsiv.Size = new Size(31, 31);
            chkGlnArsiv.TabIndex = 39;
            chkGlnArsiv.TabStop = false;
            chkGlnArsiv.Click += chkGlnArsiv_Click;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.ForeColor = Color.FromArgb(238, 25, 71);
            label20.Location = new Point(262, 64);
            label20.Name = "label20";
            label20.Size = new Size(29, 13);
            label20.TabIndex = 38;
            label20.Text = "SGK";
            // 
            // chkSgk
            // 
            chkSgk.BackgroundImage = Resources.unchksetting;
            chkSgk.BackgroundImageLayout = ImageLayout.Center;
            chkSgk.Cursor = Cursors.Hand;
            chkSgk.Location = new Point(225, 56);
            chkSgk.Name = "chkSgk";
            chkSgk.Size = new Size(31, 31);
            chkSgk.TabIndex = 37;
            chkSgk.TabStop = false;
            chkSgk.Click += chkSgk_Click;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.ForeColor = Color.FromArgb(238, 25, 71);
            label19.Location = new Point(90, 65);
            label19.Name = "label19";
            label19.Size = new Size(74, 13);
            label19.TabIndex = 36;
            label19.Text = "BEYANNAME";
            // 
            // chkBeyanname
            // 
            chkBeyanname.BackgroundImage = Resources.unchksetting;
            chkBeyanname.BackgroundImageLayout = ImageLayout.Center;
            chkBeyanname.Cursor = Cursors.Hand;
            chkBeyanname.Location = new Point(53, 54);
            chkBeyanname.Name = "chkBeyanname";
            chkBeyanname.Size = new Size(31, 31);
            chkBeyanname.TabIndex = 35;
            chkBeyanname.TabStop = false;
            chkBeyanname.Click += chkBeyanname_Click;
            // 
            // panelWeb
            // 
            panelWeb.BackColor = Color.White;
            panelWeb.BorderColor = Color.Transparent;
            panelWeb.BorderSize = 1F;
            panelWeb.Controls.Add(label28);
            panelWeb.Controls.Add(label24);
            panelWeb.Controls.Add(chkWebGlnArsiv);
            panelWeb.Controls.Add(label25);
            panelWeb.Controls.Add(chkWebTeb);
            panelWeb.Controls.Add(label26);
            panelWeb.Controls.Add(chkWebGdnArsiv);
            panelWeb.Location = new Point(576, 462);
            panelWeb.Name = "panelWeb";
            panelWeb.Size = new Size(540, 160);
            panelWeb.TabIndex = 107;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.BackColor = Color.Transparent;
            label28.ForeColor = Color.FromArgb(155, 154, 170);
            label28.Location = new Point(120, 16);
            label28.Name = "label28";
            label28.Size = new Size(252, 13);
            label28.TabIndex = 47;
            label28.Text = "İnternet sitenize kaydedilecek dosya türlerini seçiniz.";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.BackColor = Color.Transparent;
            label24.ForeColor = Color.FromArgb(238, 25, 71);
            label24.Location = new Point(90, 70);
            label24.Name = "label24";
            label24.Size = new Size(88, 13);
            label24.TabIndex = 46;
            label24.Text = "GELEN E-ARŞİV";
            // 
            // chkWebGlnArsiv
            // 
            chkWebGlnArsiv.BackgroundImage = Resources.unchksetting;
            chkWebGlnArsiv.BackgroundImageLayout = ImageLayout.Center;
            chkWebGlnArsiv.Cursor = Cursors.Hand;
            chkWebGlnArsiv.Location = new Point(53, 62);
            chkWebGlnArsiv.Name = "chkWebGlnArsiv";
            chkWebGlnArsiv.Size = new Size(31, 31);
            chkWebGlnArsiv.TabIndex = 45;
            chkWebGlnArsiv.TabStop = false;
            chkWebGlnArsiv.Click += chkWebGlnArsiv_Click;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.BackColor = Color.Transparent;
            label25.ForeColor = Color.FromArgb(238, 25, 71);
            label25.Location = new Point(421, 68);
            label25.Name = "label25";
            label25.Size = new Size(69, 13);
            label25.TabIndex = 44;
            label25.Text = "E-TEBLİGAT";
            // 
            // chkWebTeb
            // 
            chkWebTeb.BackgroundImage = Resources.unchksetting;
            chkWebTeb.BackgroundImageLayout = ImageLayout.Center;
            chkWebTeb.Cursor = Cursors.Hand;
            chkWebTeb.Location = new Point(384, 60);
            chkWebTeb.Name = "chkWebTeb";
            chkWebTeb.Size = new Size(31, 31);
            chkWebTeb.TabIndex = 43;
            chkWebTeb.TabStop = false;
            chkWebTeb.Click += chkWebTeb_Click;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.BackColor = Color.Transparent;
            label26.ForeColor = Color.FromArgb(238, 25, 71);
            label26.Location = new Point(254, 68);
            label26.Name = "label26";
            label26.Size = new Size(86, 13);
            label26.TabIndex = 42;
            label26.Text = "GİDEN E-ARŞİV";
            // 
            // chkWebGdnArsiv
            // 
            chkWebGdnArsiv.BackgroundImage = Resources.unchksetting;
            chkWebGdnArsiv.BackgroundImageLayout = ImageLayout.Center;
            chkWebGdnArsiv.Cursor = Cursors.Hand;
            chkWebGdnArsiv.Location = new Point(217, 60);
            chkWebGdnArsiv.Name = "chkWebGdnArsiv";
            chkWebGdnArsiv.Size = new Size(31, 31);
            chkWebGdnArsiv.TabIndex = 41;
            chkWebGdnArsiv.TabStop = false;
            chkWebGdnArsiv.Click += chkWebGdnArsiv_Click;
            // 
            // pageFooter1
            // 
            pageFooter1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pageFooter1.AutoSize = true;
            pageFooter1.BackColor = Color.Tan;
            pageFooter1.Location = new Point(0, 729);
            pageFooter1.Margin = new Padding(0);
            pageFooter1.Name = "pageFooter1";
            pageFooter1.ParentForm = null;
            pageFooter1.Size = new Size(1140, 42);
            pageFooter1.TabIndex = 1;
            // 
            // pageHeader1
            // 
            pageHeader1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pageHeader1.AutoSize = true;
            pageHeader1.BackColor = Color.DimGray;
            pageHeader1.CurrentPageName = "";
            pageHeader1.Location = new Point(0, 0);
            pageHeader1.Name = "pageHeader1";
            pageHeader1.ParentForm = null;
            pageHeader1.Size = new Size(1140, 119);
            pageHeader1.TabIndex = 0;
            // 
            // lblCheckWebTitle
            // 
            lblCheckWebTitle.AutoSize = true;
            lblCheckWebTitle.Cursor = Cursors.Hand;
            lblCheckWebTitle.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 162);
            lblCheckWebTitle.ForeColor = Color.White;
            lblCheckWebTitle.Location = new Point(8, 15);
            lblCheckWebTitle.Name = "lblCheckWebTitle";
            lblCheckWebTitle.Size = new Size(188, 16);
            lblCheckWebTitle.TabIndex = 1;
            lblCheckWebTitle.Text = "İNTERNET SİTESİ AYARLARI";
            lblCheckWebTitle.Click += tabWeb_Click;
            // 
            // flatStylePanel11
            // 
            flatStylePanel11.BackColor = Color.FromArgb(237, 26, 71);
            flatStylePanel11.BorderColor = Color.Transparent;
            flatStylePanel11.BorderSize = 1F;
            flatStylePanel11.Controls.Add(tabWeb);
            flatStylePanel11.Controls.Add(tabLocal);
            flatStylePanel11.Controls.Add(flatStylePanel28);
            flatStylePanel11.Location = new Point(577, 414);
            flatStylePanel11.Name = "flatStylePanel11";
            flatStylePanel11.Size = new Size(540, 47);
            flatStylePanel11.TabIndex = 108;
            // 
            // tabWeb
            // 
            tabWeb.BackColor = Color.FromArgb(237, 26, 71);
            tabWeb.BorderColor = Color.Transparent;
            tabWeb.BorderSize = 1F;
            tabWeb.Controls.Add(lblCheckWebTitle);
            tabWeb.Cursor = Cursors.Hand;
            tabWeb.Location = new Point(149, 0);
            tabWeb.Name = "tabWeb";
            tabWeb.Size = new Size(189, 45);
            tabWeb.TabIndex = 7;
            tabWeb.Click += tabWeb_Click;
            // 
            // tabLocal
            // 
            tabLocal.BackColor = Color.FromArgb(237, 26, 71);
            tabLocal.BorderColor = Color.Transparent;
            tabLocal.BorderSize = 1F;
            tabLocal.Controls.Add(lblCheckTitle);
            tabLocal.Cursor = Cursors.Hand;
            tabLocal.Location = new Point(0, 0);
            tabLocal.Name = "tabLocal";
            tabLocal.Size = new Size(149, 45);
            tabLocal.TabIndex = 6;
            tabLocal.Click += tabLocal_Click;
            // 
            // flatStylePanel28
            // 
            flatStylePanel28.BackColor = Color.Transparent;
            flatStylePanel28.BorderColor = Color.Transparent;
            flatStylePanel28.BorderSize = 1F;
            flatStylePanel28.Location = new Point(0, 42);
            flatStylePanel28.Name = "flatStylePanel28";
            flatStylePanel28.Size = new Size(423, 1);
            flatStylePanel28.TabIndex = 3;
            // 
            // SettingsPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(236, 240, 244);
            Controls.Add(flatStylePanel11);
            Controls.Add(tabGib);
            Controls.Add(flatStylePanel3);
            Controls.Add(flatStylePanel1);
            Controls.Add(pageFooter1);
            Controls.Add(pageHeader1);
            Controls.Add(panelGib);
            Controls.Add(panelLuca);
            Controls.Add(panelEBirlik);
            Controls.Add(panelWeb);
            Controls.Add(panelLocal);
            Name = "SettingsPage";
            Size = new Size(1140, 768);
            SizeChanged += SettingsPage_SizeChanged;
            flatStylePanel1.ResumeLayout(false);
            flatStylePanel1.PerformLayout();
            flatStylePanel9.ResumeLayout(false);
            flatStylePanel9.PerformLayout();
            flatStylePanel16.ResumeLayout(false);
            flatStylePanel16.PerformLayout();
            flatStylePanel8.ResumeLayout(false);
            flatStylePanel8.PerformLayout();
            flatStylePanel7.ResumeLayout(false);
            flatStylePanel7.PerformLayout();
            flatStylePanel6.ResumeLayout(false);
            flatStylePanel6.PerformLayout();
            flatStylePanel5.ResumeLayout(false);
            flatStylePanel5.PerformLayout();
            flatStylePanel2.ResumeLayout(false);
            flatStylePanel2.PerformLayout();
            flatStylePanel12.ResumeLayout(false);
            flatStylePanel12.PerformLayout();
            flatStylePanel13.ResumeLayout(false);
            flatStylePanel13.PerformLayout();
            flatStylePanel14.ResumeLayout(false);
            flatStylePanel14.PerformLayout();
            flatStylePanel15.ResumeLayout(false);
            flatStylePanel15.PerformLayout();
            flatStylePanel17.ResumeLayout(false);
            flatStylePanel17.PerformLayout();
            flatStylePanel3.ResumeLayout(false);
            tabEBirlik.ResumeLayout(false);
            tabEBirlik.PerformLayout();
            tabLuca.ResumeLayout(false);
            tabLuca.PerformLayout();
            panelGib.ResumeLayout(false);
            panelGib.PerformLayout();
            flatStylePanel20.ResumeLayout(false);
            flatStylePanel20.PerformLayout();
            flatStylePanel19.ResumeLayout(false);
            flatStylePanel19.PerformLayout();
            flatStylePanel18.ResumeLayout(false);
            flatStylePanel18.PerformLayout();
            panelLuca.ResumeLayout(false);
            panelLuca.PerformLayout();
            flatStylePanel23.ResumeLayout(false);
            flatStylePanel23.PerformLayout();
            flatStylePanel22.ResumeLayout(false);
            flatStylePanel22.PerformLayout();
            flatStylePanel21.ResumeLayout(false);
            flatStylePanel21.PerformLayout();
            panelEBirlik.ResumeLayout(false);
            panelEBirlik.PerformLayout();
            flatStylePanel25.ResumeLayout(false);
            flatStylePanel25.PerformLayout();
            flatStylePanel24.ResumeLayout(false);
            flatStylePanel24.PerformLayout();
            tabGib.ResumeLayout(false);
            tabGib.PerformLayout();
            panelLocal.ResumeLayout(false);
            panelLocal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkTeb).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkGdnArsiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkGlnArsiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSgk).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBeyanname).EndInit();
            panelWeb.ResumeLayout(false);
            panelWeb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkWebGlnArsiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWebTeb).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWebGdnArsiv).EndInit();
            flatStylePanel11.ResumeLayout(false);
            tabWeb.ResumeLayout(false);
            tabWeb.PerformLayout();
            tabLocal.ResumeLayout(false);
            tabLocal.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
