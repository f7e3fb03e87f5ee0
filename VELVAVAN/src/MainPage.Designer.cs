namespace VELVAVAN {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Evrofen.Net.Windows.Controls;
    using VELVAVAN.Controls;
    using VELVAVAN.Properties;
    using Evrofen.Net.WinApp.VELVAVAN.Services;

    /// <summary>Description of MainPage.</summary>
    public partial class MainPage : UserControl {
        public System.ComponentModel.IContainer components;
        private FlatStylePanel flatPnlBeyanname;
        private FlatStylePanel flatStylePanel2;
        private FlatStylePanel flatStylePanel3;
        private FlatStyleLabel lblBeyan;
        private FlatStylePanel flatPnlSsk;
        private FlatStyleLabel lblSsk;
        private FlatStylePanel flatStylePanel5;
        private FlatStylePanel flatStylePanel6;
        private FlatStylePanel flatStylePanel7;
        private FlatStylePanel flatPnlTeb;
        private FlatStyleLabel lblTeb;
        private FlatStylePanel flatStylePanel9;
        private FlatStylePanel flatStylePanel10;
        private FlatStylePanel flatPnlEArsiv;
        private FlatStyleLabel lblArsiv;
        private FlatStylePanel flatStylePanel12;
        private FlatStylePanel flatSettings;
        private FlatStylePanel flatWebPortal;
        private FlatStylePanel flatInformation;
        private FlatStylePanel flatEBirlik;
        private FlatStylePanel flatEBeyanname;
        private FlatStylePanel btnWebPortal;
        private FlatStylePanel btnInformation;
        private FlatStylePanel btnEBirlik;
        private FlatStylePanel btnEBeyan;
        private FlatStyleLabel lblprogram;
        private FlatStyleLabel lblweb;
        private FlatStyleLabel lblhakkinda;
        private FlatStyleLabel lblebirlik;
        private FlatStyleLabel lblebeyan;
        private FlatStylePanel flatStylePanel21;
        /// <summary>
        /// Clicking this icon or lblmuslist opens the same taxpayer list.
        /// </summary>
        private FlatStylePanel pnlTaxPayer;
        private FlatStylePanel flatStylePanel23;
        private FlatStylePanel flatStylePanel24;
        private FlatStylePanel flatStylePanel25;
        private FlatStyleLabel lblSubeCount;
        private FlatStyleLabel lblMustCount;
        /// <summary>
        /// Value is set by DataUpdated to 0, 35, 50 or 65. The designer value is replaced.
        /// </summary>
        private CircularProgressBar.CircularProgressBar circularProgressBar1;
        /// <summary>
        /// MainPage_SizeChanged moves this back to (76, 216) in Normal window state, matching its
        /// designer position.
        /// </summary>
        private FlatStyleLabel lblmuslist;
        private VELVAVAN.Controls.PageFooter pageFooter1;
        /// <summary>
        /// This is a PictureBox, unlike the other tile buttons. lblprogram uses the same click
        /// handler.
        /// </summary>
        private PictureBox btnSettings;
        private FlatStylePanel btnMessage;
        private FlatStyleLabel lblmusteri;
        private FlatStylePanel flatMessages;
        /// <summary>
        /// The designer text is replaced by the unread count in DataUpdated.
        /// </summary>
        private FlatStyleLabel lblMessageCount;
        /// <summary>
        /// The header and footer skip proportional scaling and only follow the page width.
        /// </summary>
        private VELVAVAN.Controls.PageHeader pageHeader1;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing) {
            // InitializeComponent does not create components, so this check keeps Dispose from
            // failing while the field is null.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        public void InitializeComponent() {
            this.flatStylePanel10 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatStylePanel7 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatStylePanel6 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatStylePanel2 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatSettings = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.btnSettings = new System.Windows.Forms.PictureBox();
            this.lblprogram = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatWebPortal = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblweb = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.btnWebPortal = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatInformation = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblhakkinda = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.btnInformation = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatEBirlik = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblebirlik = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.btnEBirlik = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatEBeyanname = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblebeyan = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.btnEBeyan = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatStylePanel21 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblmuslist = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.pnlTaxPayer = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.circularProgressBar1 = new CircularProgressBar.CircularProgressBar();
            this.flatStylePanel23 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatStylePanel24 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatStylePanel25 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblSubeCount = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.lblMustCount = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.lblmusteri = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatMessages = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblMessageCount = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.btnMessage = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.pageHeader1 = new VELVAVAN.Controls.PageHeader();
            this.pageFooter1 = new VELVAVAN.Controls.PageFooter();
            this.flatPnlEArsiv = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblArsiv = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatStylePanel12 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatPnlTeb = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblTeb = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatStylePanel9 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatPnlSsk = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblSsk = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatStylePanel5 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatPnlBeyanname = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblBeyan = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatStylePanel3 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.flatSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSettings)).BeginInit();
            this.flatWebPortal.SuspendLayout();
            this.flatInformation.SuspendLayout();
            this.flatEBirlik.SuspendLayout();
            this.flatEBeyanname.SuspendLayout();
            this.flatStylePanel21.SuspendLayout();
            this.flatStylePanel25.SuspendLayout();
            this.flatMessages.SuspendLayout();
            this.flatPnlEArsiv.SuspendLayout();
            this.flatPnlTeb.SuspendLayout();
            this.flatPnlSsk.SuspendLayout();
            this.flatPnlBeyanname.SuspendLayout();
            this.SuspendLayout();
            // 
            // flatStylePanel10
            // 
            this.flatStylePanel10.AutoSize = true;
            this.flatStylePanel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(169)))), ((int)(((byte)(97)))));
            this.flatStylePanel10.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel10.BorderSize = 0F;
            this.flatStylePanel10.Location = new System.Drawing.Point(869, 303);
            this.flatStylePanel10.Name = "flatStylePanel10";
            this.flatStylePanel10.Size = new System.Drawing.Size(252, 6);
            this.flatStylePanel10.TabIndex = 16;
            // 
            // flatStylePanel7
            // 
            this.flatStylePanel7.AutoSize = true;
            this.flatStylePanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(152)))), ((int)(((byte)(192)))));
            this.flatStylePanel7.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel7.BorderSize = 0F;
            this.flatStylePanel7.Location = new System.Drawing.Point(588, 303);
            this.flatStylePanel7.Name = "flatStylePanel7";
            this.flatStylePanel7.Size = new System.Drawing.Size(255, 6);
            this.flatStylePanel7.TabIndex = 14;
            // 
            // flatStylePanel6
            // 
            this.flatStylePanel6.AutoSize = true;
            this.flatStylePanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(17)))), ((int)(((byte)(192)))));
            this.flatStylePanel6.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel6.BorderSize = 0F;
            this.flatStylePanel6.Location = new System.Drawing.Point(300, 303);
            this.flatStylePanel6.Name = "flatStylePanel6";
            this.flatStylePanel6.Size = new System.Drawing.Size(255, 6);
            this.flatStylePanel6.TabIndex = 12;
            // 
            // flatStylePanel2
            // 
            this.flatStylePanel2.AutoSize = true;
            this.flatStylePanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(17)))), ((int)(((byte)(54)))));
            this.flatStylePanel2.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel2.BorderSize = 0F;
            this.flatStylePanel2.Location = new System.Drawing.Point(13, 303);
            this.flatStylePanel2.Name = "flatStylePanel2";
            this.flatStylePanel2.Size = new System.Drawing.Size(255, 6);
            this.flatStylePanel2.TabIndex = 10;
            // 
            // flatSettings
            // 
            this.flatSettings.BackColor = System.Drawing.Color.White;
            this.flatSettings.BorderColor = System.Drawing.Color.Transparent;
            this.flatSettings.BorderSize = 1F;
            this.flatSettings.Controls.Add(this.btnSettings);
            this.flatSettings.Controls.Add(this.lblprogram);
            this.flatSettings.Cursor = System.Windows.Forms.Cursors.Default;
            this.flatSettings.Location = new System.Drawing.Point(869, 350);
            this.flatSettings.Name = "flatSettings";
            this.flatSettings.Size = new System.Drawing.Size(255, 145);
            this.flatSettings.TabIndex = 17;
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.BackgroundImage = global::VELVAVAN.Properties.Resources.program_ayarlari;
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.Location = new System.Drawing.Point(93, 26);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(64, 64);
            this.btnSettings.TabIndex = 24;
            this.btnSettings.TabStop = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // lblprogram
            // 
            this.lblprogram.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblprogram.AutoSize = true;
            this.lblprogram.BackColor = System.Drawing.Color.Transparent;
            this.lblprogram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblprogram.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(71)))), ((int)(((byte)(152)))));
            this.lblprogram.Location = new System.Drawing.Point(0, 103);
            this.lblprogram.MinimumSize = new System.Drawing.Size(255, 0);
            this.lblprogram.Name = "lblprogram";
            this.lblprogram.Size = new System.Drawing.Size(255, 13);
            this.lblprogram.TabIndex = 23;
            this.lblprogram.Text = "program ayarları";
            this.lblprogram.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblprogram.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // flatWebPortal
            // 
            this.flatWebPortal.BackColor = System.Drawing.Color.White;
            this.flatWebPortal.BorderColor = System.Drawing.Color.Transparent;
            this.flatWebPortal.BorderSize = 1F;
            this.flatWebPortal.Controls.Add(this.lblweb);
            this.flatWebPortal.Controls.Add(this.btnWebPortal);
            this.flatWebPortal.Cursor = System.Windows.Forms.Cursors.Default;
            this.flatWebPortal.Location = new System.Drawing.Point(300, 350);
            this.flatWebPortal.Name = "flatWebPortal";
            this.flatWebPortal.Size = new System.Drawing.Size(255, 145);
            this.flatWebPortal.TabIndex = 19;
            // 
            // lblweb
            // 
            this.lblweb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblweb.AutoSize = true;
            this.lblweb.BackColor = System.Drawing.Color.Transparent;
            this.lblweb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblweb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(71)))), ((int)(((byte)(152)))));
            this.lblweb.Location = new System.Drawing.Point(0, 103);
            this.lblweb.MinimumSize = new System.Drawing.Size(255, 0);
            this.lblweb.Name = "lblweb";
            this.lblweb.Size = new System.Drawing.Size(255, 13);
            this.lblweb.TabIndex = 24;
            this.lblweb.Text = "yönetim paneli";
            this.lblweb.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblweb.Click += new System.EventHandler(this.btnWebPortal_Click);
            // 
            // btnWebPortal
            // 
            this.btnWebPortal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWebPortal.BackColor = System.Drawing.Color.Transparent;
            this.btnWebPortal.BackgroundImage = global::VELVAVAN.Properties.Resources.web_kontrol_paneli;
            this.btnWebPortal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnWebPortal.BorderColor = System.Drawing.Color.Transparent;
            this.btnWebPortal.BorderSize = 1F;
            this.btnWebPortal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWebPortal.Location = new System.Drawing.Point(93, 26);
            this.btnWebPortal.Name = "btnWebPortal";
            this.btnWebPortal.Size = new System.Drawing.Size(64, 64);
            this.btnWebPortal.TabIndex = 2;
            this.btnWebPortal.Click += new System.EventHandler(this.btnWebPortal_Click);
            // 
            // flatInformation
            // 
            this.flatInformation.BackColor = System.Drawing.Color.White;
            this.flatInformation.BorderColor = System.Drawing.Color.Transparent;
            this.flatInformation.BorderSize = 1F;
            this.flatInformation.Controls.Add(this.lblhakkinda);
            this.flatInformation.Controls.Add(this.btnInformation);
            this.flatInformation.Cursor = System.Windows.Forms.Cursors.Default;
            this.flatInformation.Location = new System.Drawing.Point(869, 524);
            this.flatInformation.Name = "flatInformation";
            this.flatInformation.Size = new System.Drawing.Size(255, 145);
            this.flatInformation.TabIndex = 20;
            // 
            // lblhakkinda
            // 
            this.lblhakkinda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblhakkinda.AutoSize = true;
            this.lblhakkinda.BackColor = System.Drawing.Color.Transparent;
            this.lblhakkinda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblhakkinda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(71)))), ((int)(((byte)(152)))));
            this.lblhakkinda.Location = new System.Drawing.Point(0, 103);
            this.lblhakkinda.MinimumSize = new System.Drawing.Size(255, 0);
            this.lblhakkinda.Name = "lblhakkinda";
            this.lblhakkinda.Size = new System.Drawing.Size(255, 13);
            this.lblhakkinda.TabIndex = 24;
            this.lblhakkinda.Text = "yazdır";
            this.lblhakkinda.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblhakkinda.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // btnInformation
            // 
            this.btnInformation.BackColor = System.Drawing.Color.Transparent;
            this.btnInformation.BackgroundImage = global::VELVAVAN.Properties.Resources.btnPrint;
            this.btnInformation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnInformation.BorderColor = System.Drawing.Color.Transparent;
            this.btnInformation.BorderSize = 1F;
            this.btnInformation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInformation.Location = new System.Drawing.Point(93, 28);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(64, 64);
            this.btnInformation.TabIndex = 2;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // flatEBirlik
            // 
            this.flatEBirlik.BackColor = System.Drawing.Color.White;
            this.flatEBirlik.BorderColor = System.Drawing.Color.Transparent;
            this.flatEBirlik.BorderSize = 1F;
            this.flatEBirlik.Controls.Add(this.lblebirlik);
            this.flatEBirlik.Controls.Add(this.btnEBirlik);
            this.flatEBirlik.Cursor = System.Windows.Forms.Cursors.Default;
            this.flatEBirlik.Location = new System.Drawing.Point(588, 524);
            this.flatEBirlik.Name = "flatEBirlik";
            this.flatEBirlik.Size = new System.Drawing.Size(255, 145);
            this.flatEBirlik.TabIndex = 21;
            // 
            // lblebirlik
            // 
            this.lblebirlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblebirlik.AutoSize = true;
            this.lblebirlik.BackColor = System.Drawing.Color.Transparent;
            this.lblebirlik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblebirlik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(71)))), ((int)(((byte)(152)))));
            this.lblebirlik.Location = new System.Drawing.Point(0, 103);
            this.lblebirlik.MinimumSize = new System.Drawing.Size(255, 0);
            this.lblebirlik.Name = "lblebirlik";
            this.lblebirlik.Size = new System.Drawing.Size(255, 13);
            this.lblebirlik.TabIndex = 24;
            this.lblebirlik.Text = "e-birlik türmob giriş";
            this.lblebirlik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblebirlik.Click += new System.EventHandler(this.btnEBirlik_Click);
            // 
            // btnEBirlik
            // 
            this.btnEBirlik.BackColor = System.Drawing.Color.Transparent;
            this.btnEBirlik.BackgroundImage = global::VELVAVAN.Properties.Resources.e_birlik;
            this.btnEBirlik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEBirlik.BorderColor = System.Drawing.Color.Transparent;
            this.btnEBirlik.BorderSize = 1F;
            this.btnEBirlik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEBirlik.Location = new System.Drawing.Point(99, 28);
            this.btnEBirlik.Name = "btnEBirlik";
            this.btnEBirlik.Size = new System.Drawing.Size(64, 64);
            this.btnEBirlik.TabIndex = 2;
            this.btnEBirlik.Click += new System.EventHandler(this.btnEBirlik_Click);
            // 
            // flatEBeyanname
            // 
            this.flatEBeyanname.BackColor = System.Drawing.Color.White;
            this.flatEBeyanname.BorderColor = System.Drawing.Color.Transparent;
            this.flatEBeyanname.BorderSize = 1F;
            this.flatEBeyanname.Controls.Add(this.lblebeyan);
            this.flatEBeyanname.Controls.Add(this.btnEBeyan);
            this.flatEBeyanname.Cursor = System.Windows.Forms.Cursors.Default;
            this.flatEBeyanname.Location = new System.Drawing.Point(300, 524);
            this.flatEBeyanname.Name = "flatEBeyanname";
            this.flatEBeyanname.Size = new System.Drawing.Size(255, 145);
            this.flatEBeyanname.TabIndex = 22;
            // 
            // lblebeyan
            // 
            this.lblebeyan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblebeyan.AutoSize = true;
            this.lblebeyan.BackColor = System.Drawing.Color.Transparent;
            this.lblebeyan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblebeyan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(71)))), ((int)(((byte)(152)))));
            this.lblebeyan.Location = new System.Drawing.Point(0, 103);
            this.lblebeyan.MinimumSize = new System.Drawing.Size(255, 0);
            this.lblebeyan.Name = "lblebeyan";
            this.lblebeyan.Size = new System.Drawing.Size(255, 13);
            this.lblebeyan.TabIndex = 25;
            this.lblebeyan.Text = "e-beyanname giriş";
            this.lblebeyan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblebeyan.Click += new System.EventHandler(this.btnEBeyan_Click);
            // 
            // btnEBeyan
            // 
            this.btnEBeyan.BackColor = System.Drawing.Color.Transparent;
            this.btnEBeyan.BackgroundImage = global::VELVAVAN.Properties.Resources.e_beyanname;
            this.btnEBeyan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEBeyan.BorderColor = System.Drawing.Color.Transparent;
            this.btnEBeyan.BorderSize = 1F;
            this.btnEBeyan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEBeyan.Location = new System.Drawing.Point(93, 28);
            this.btnEBeyan.Name = "btnEBeyan";
            this.btnEBeyan.Size = new System.Drawing.Size(64, 64);
            this.btnEBeyan.TabIndex = 2;
            this.btnEBeyan.Click += new System.EventHandler(this.btnEBeyan_Click);
            // 
            // flatStylePanel21
            // 
            this.flatStylePanel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.flatStylePanel21.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel21.BorderSize = 1F;
            this.flatStylePanel21.Controls.Add(this.lblmuslist);
            this.flatStylePanel21.Controls.Add(this.pnlTaxPayer);
            this.flatStylePanel21.Controls.Add(this.circularProgressBar1);
            this.flatStylePanel21.Location = new System.Drawing.Point(13, 350);
            this.flatStylePanel21.Name = "flatStylePanel21";
            this.flatStylePanel21.Size = new System.Drawing.Size(255, 275);
            this.flatStylePanel21.TabIndex = 23;
            // 
            // lblmuslist
            // 
            this.lblmuslist.AutoSize = true;
            this.lblmuslist.BackColor = System.Drawing.Color.Transparent;
            this.lblmuslist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblmuslist.ForeColor = System.Drawing.Color.White;
            this.lblmuslist.Location = new System.Drawing.Point(76, 216);
            this.lblmuslist.Name = "lblmuslist";
            this.lblmuslist.Size = new System.Drawing.Size(99, 13);
            this.lblmuslist.TabIndex = 4;
            this.lblmuslist.Text = "MÜŞTERİ LİSTESİ";
            this.lblmuslist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblmuslist.Click += new System.EventHandler(this.lblmuslist_Click);
            // 
            // pnlTaxPayer
            // 
            this.pnlTaxPayer.BackColor = System.Drawing.Color.Transparent;
            this.pnlTaxPayer.BackgroundImage = global::VELVAVAN.Properties.Resources.musteri_listesi;
            this.pnlTaxPayer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTaxPayer.BorderColor = System.Drawing.Color.Transparent;
            this.pnlTaxPayer.BorderSize = 1F;
            this.pnlTaxPayer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTaxPayer.Location = new System.Drawing.Point(93, 88);
            this.pnlTaxPayer.Name = "pnlTaxPayer";
            this.pnlTaxPayer.Size = new System.Drawing.Size(64, 64);
            this.pnlTaxPayer.TabIndex = 0;
            this.pnlTaxPayer.Click += new System.EventHandler(this.pnlTaxPayer_Click);
            // 
            // circularProgressBar1
            // 
            this.circularProgressBar1.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.circularProgressBar1.AnimationSpeed = 500;
            this.circularProgressBar1.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Bold);
            this.circularProgressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.circularProgressBar1.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.circularProgressBar1.InnerMargin = 2;
            this.circularProgressBar1.InnerWidth = -1;
            this.circularProgressBar1.Location = new System.Drawing.Point(45, 49);
            this.circularProgressBar1.MarqueeAnimationSpeed = 2000;
            this.circularProgressBar1.Name = "circularProgressBar1";
            this.circularProgressBar1.OuterColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(122)))), ((int)(((byte)(230)))));
            this.circularProgressBar1.OuterMargin = -27;
            this.circularProgressBar1.OuterWidth = 27;
            this.circularProgressBar1.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(212)))), ((int)(((byte)(143)))));
            this.circularProgressBar1.ProgressWidth = 5;
            this.circularProgressBar1.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 36F);
            this.circularProgressBar1.Size = new System.Drawing.Size(157, 151);
            this.circularProgressBar1.StartAngle = 270;
            this.circularProgressBar1.SubscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
            this.circularProgressBar1.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
            this.circularProgressBar1.SubscriptText = ".23";
            this.circularProgressBar1.SuperscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
            this.circularProgressBar1.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.circularProgressBar1.SuperscriptText = "°C";
            this.circularProgressBar1.TabIndex = 1;
            this.circularProgressBar1.TextMargin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.circularProgressBar1.Value = 10;
            // 
            // flatStylePanel23
            // 
            this.flatStylePanel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(122)))), ((int)(((byte)(230)))));
            this.flatStylePanel23.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel23.BorderSize = 0F;
            this.flatStylePanel23.Location = new System.Drawing.Point(13, 625);
            this.flatStylePanel23.Name = "flatStylePanel23";
            this.flatStylePanel23.Size = new System.Drawing.Size(128, 8);
            this.flatStylePanel23.TabIndex = 24;
            // 
            // flatStylePanel24
            // 
            this.flatStylePanel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(212)))), ((int)(((byte)(143)))));
            this.flatStylePanel24.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel24.BorderSize = 0F;
            this.flatStylePanel24.Location = new System.Drawing.Point(141, 625);
            this.flatStylePanel24.Name = "flatStylePanel24";
            this.flatStylePanel24.Size = new System.Drawing.Size(127, 8);
            this.flatStylePanel24.TabIndex = 25;
            // 
            // flatStylePanel25
            // 
            this.flatStylePanel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(26)))), ((int)(((byte)(46)))));
            this.flatStylePanel25.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel25.BorderSize = 1F;
            this.flatStylePanel25.Controls.Add(this.lblSubeCount);
            this.flatStylePanel25.Controls.Add(this.lblMustCount);
            this.flatStylePanel25.Location = new System.Drawing.Point(13, 633);
            this.flatStylePanel25.Name = "flatStylePanel25";
            this.flatStylePanel25.Size = new System.Drawing.Size(255, 36);
            this.flatStylePanel25.TabIndex = 26;
            // 
            // lblSubeCount
            // 
            this.lblSubeCount.AutoSize = true;
            this.lblSubeCount.BackColor = System.Drawing.Color.Transparent;
            this.lblSubeCount.ForeColor = System.Drawing.Color.White;
            this.lblSubeCount.Location = new System.Drawing.Point(169, 10);
            this.lblSubeCount.Name = "lblSubeCount";
            this.lblSubeCount.Size = new System.Drawing.Size(36, 13);
            this.lblSubeCount.TabIndex = 4;
            this.lblSubeCount.Text = "ŞUBE";
            this.lblSubeCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMustCount
            // 
            this.lblMustCount.AutoSize = true;
            this.lblMustCount.BackColor = System.Drawing.Color.Transparent;
            this.lblMustCount.ForeColor = System.Drawing.Color.White;
            this.lblMustCount.Location = new System.Drawing.Point(48, 10);
            this.lblMustCount.Name = "lblMustCount";
            this.lblMustCount.Size = new System.Drawing.Size(59, 13);
            this.lblMustCount.TabIndex = 3;
            this.lblMustCount.Text = "MÜŞTERİ ";
            this.lblMustCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblmusteri
            // 
            this.lblmusteri.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblmusteri.AutoSize = true;
            this.lblmusteri.BackColor = System.Drawing.Color.Transparent;
            this.lblmusteri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblmusteri.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(71)))), ((int)(((byte)(152)))));
            this.lblmusteri.Location = new System.Drawing.Point(0, 103);
            this.lblmusteri.MinimumSize = new System.Drawing.Size(255, 0);
            this.lblmusteri.Name = "lblmusteri";
            this.lblmusteri.Size = new System.Drawing.Size(255, 13);
            this.lblmusteri.TabIndex = 24;
            this.lblmusteri.Text = "müşteri mesajları";
            this.lblmusteri.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblmusteri.Click += new System.EventHandler(this.btnMessage_Click);
            // 
            // flatMessages
            // 
            this.flatMessages.BackColor = System.Drawing.Color.White;
            this.flatMessages.BorderColor = System.Drawing.Color.Transparent;
            this.flatMessages.BorderSize = 1F;
            this.flatMessages.Controls.Add(this.lblMessageCount);
            this.flatMessages.Controls.Add(this.lblmusteri);
            this.flatMessages.Controls.Add(this.btnMessage);
            this.flatMessages.Cursor = System.Windows.Forms.Cursors.Default;
            this.flatMessages.Location = new System.Drawing.Point(588, 350);
            this.flatMessages.Name = "flatMessages";
            this.flatMessages.Size = new System.Drawing.Size(255, 145);
            this.flatMessages.TabIndex = 18;
            // 
            // lblMessageCount
            // 
            this.lblMessageCount.AutoSize = true;
            this.lblMessageCount.BackColor = System.Drawing.Color.Transparent;
            this.lblMessageCount.CausesValidation = false;
            this.lblMessageCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(71)))), ((int)(((byte)(152)))));
            this.lblMessageCount.Location = new System.Drawing.Point(153, 19);
            this.lblMessageCount.MinimumSize = new System.Drawing.Size(20, 10);
            this.lblMessageCount.Name = "lblMessageCount";
            this.lblMessageCount.Size = new System.Drawing.Size(20, 13);
            this.lblMessageCount.TabIndex = 26;
            this.lblMessageCount.Text = "50";
            // 
            // btnMessage
            // 
            this.btnMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMessage.BackColor = System.Drawing.Color.Transparent;
            this.btnMessage.BackgroundImage = global::VELVAVAN.Properties.Resources.mesajlar;
            this.btnMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMessage.BorderColor = System.Drawing.Color.Transparent;
            this.btnMessage.BorderSize = 1F;
            this.btnMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMessage.Location = new System.Drawing.Point(93, 26);
            this.btnMessage.Name = "btnMessage";
            this.btnMessage.Size = new System.Drawing.Size(64, 64);
            this.btnMessage.TabIndex = 2;
            this.btnMessage.Click += new System.EventHandler(this.btnMessage_Click);
            // 
            // pageHeader1
            // 
            this.pageHeader1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageHeader1.AutoSize = true;
            this.pageHeader1.BackColor = System.Drawing.Color.Transparent;
            this.pageHeader1.CurrentPageName = "";
            this.pageHeader1.Location = new System.Drawing.Point(0, 0);
            this.pageHeader1.Name = "pageHeader1";
            this.pageHeader1.ParentForm = null;
            this.pageHeader1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pageHeader1.Size = new System.Drawing.Size(1140, 119);
            this.pageHeader1.TabIndex = 28;
            // 
            // pageFooter1
            // 
            this.pageFooter1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageFooter1.AutoSize = true;
            this.pageFooter1.BackColor = System.Drawing.Color.Tan;
            this.pageFooter1.Location = new System.Drawing.Point(0, 729);
            this.pageFooter1.Margin = new System.Windows.Forms.Padding(0);
            this.pageFooter1.Name = "pageFooter1";
            this.pageFooter1.ParentForm = null;
            this.pageFooter1.Size = new System.Drawing.Size(1140, 42);
            this.pageFooter1.TabIndex = 27;
            // 
            // flatPnlEArsiv
            // 
            this.flatPnlEArsiv.AutoSize = true;
            this.flatPnlEArsiv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(225)))), ((int)(((byte)(128)))));
            this.flatPnlEArsiv.BackgroundImage = global::VELVAVAN.Properties.Resources.homepage_box_bg;
            this.flatPnlEArsiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.flatPnlEArsiv.BorderColor = System.Drawing.Color.Transparent;
            this.flatPnlEArsiv.BorderSize = 1F;
            this.flatPnlEArsiv.Controls.Add(this.lblArsiv);
            this.flatPnlEArsiv.Controls.Add(this.flatStylePanel12);
            this.flatPnlEArsiv.Cursor = System.Windows.Forms.Cursors.Default;
            this.flatPnlEArsiv.Location = new System.Drawing.Point(869, 158);
            this.flatPnlEArsiv.Name = "flatPnlEArsiv";
            this.flatPnlEArsiv.Size = new System.Drawing.Size(252, 145);
            this.flatPnlEArsiv.TabIndex = 15;
            // 
            // lblArsiv
            // 
            this.lblArsiv.AutoSize = true;
            this.lblArsiv.BackColor = System.Drawing.Color.Transparent;
            this.lblArsiv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblArsiv.ForeColor = System.Drawing.Color.White;
            this.lblArsiv.Location = new System.Drawing.Point(95, 70);
            this.lblArsiv.Name = "lblArsiv";
            this.lblArsiv.Size = new System.Drawing.Size(49, 13);
            this.lblArsiv.TabIndex = 1;
            this.lblArsiv.Text = "E-ARŞİV";
            this.lblArsiv.Click += new System.EventHandler(this.lblArsiv_Click);
            // 
            // flatStylePanel12
            // 
            this.flatStylePanel12.BackColor = System.Drawing.Color.Transparent;
            this.flatStylePanel12.BackgroundImage = global::VELVAVAN.Properties.Resources.beyanname;
            this.flatStylePanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.flatStylePanel12.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel12.BorderSize = 1F;
            this.flatStylePanel12.Location = new System.Drawing.Point(12, 40);
            this.flatStylePanel12.Name = "flatStylePanel12";
            this.flatStylePanel12.Size = new System.Drawing.Size(64, 76);
            this.flatStylePanel12.TabIndex = 0;
            // 
            // flatPnlTeb
            // 
            this.flatPnlTeb.AutoSize = true;
            this.flatPnlTeb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(203)))), ((int)(((byte)(254)))));
            this.flatPnlTeb.BackgroundImage = global::VELVAVAN.Properties.Resources.homepage_box_bg;
            this.flatPnlTeb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.flatPnlTeb.BorderColor = System.Drawing.Color.Transparent;
            this.flatPnlTeb.BorderSize = 1F;
            this.flatPnlTeb.Controls.Add(this.lblTeb);
            this.flatPnlTeb.Controls.Add(this.flatStylePanel9);
            this.flatPnlTeb.Cursor = System.Windows.Forms.Cursors.Default;
            this.flatPnlTeb.Location = new System.Drawing.Point(588, 158);
            this.flatPnlTeb.Name = "flatPnlTeb";
            this.flatPnlTeb.Size = new System.Drawing.Size(255, 145);
            this.flatPnlTeb.TabIndex = 13;
            // 
            // lblTeb
            // 
            this.lblTeb.AutoSize = true;
            this.lblTeb.BackColor = System.Drawing.Color.Transparent;
            this.lblTeb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTeb.ForeColor = System.Drawing.Color.White;
            this.lblTeb.Location = new System.Drawing.Point(95, 70);
            this.lblTeb.Name = "lblTeb";
            this.lblTeb.Size = new System.Drawing.Size(69, 13);
            this.lblTeb.TabIndex = 1;
            this.lblTeb.Text = "E-TEBLİGAT";
            this.lblTeb.Click += new System.EventHandler(this.lblTeb_Click);
            // 
            // flatStylePanel9
            // 
            this.flatStylePanel9.BackColor = System.Drawing.Color.Transparent;
            this.flatStylePanel9.BackgroundImage = global::VELVAVAN.Properties.Resources.beyanname;
            this.flatStylePanel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.flatStylePanel9.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel9.BorderSize = 1F;
            this.flatStylePanel9.Location = new System.Drawing.Point(12, 40);
            this.flatStylePanel9.Name = "flatStylePanel9";
            this.flatStylePanel9.Size = new System.Drawing.Size(64, 76);
            this.flatStylePanel9.TabIndex = 0;
            // 
            // flatPnlSsk
            // 
            this.flatPnlSsk.AutoSize = true;
            this.flatPnlSsk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(23)))), ((int)(((byte)(255)))));
            this.flatPnlSsk.BackgroundImage = global::VELVAVAN.Properties.Resources.homepage_box_bg;
            this.flatPnlSsk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.flatPnlSsk.BorderColor = System.Drawing.Color.Transparent;
            this.flatPnlSsk.BorderSize = 1F;
            this.flatPnlSsk.Controls.Add(this.lblSsk);
            this.flatPnlSsk.Controls.Add(this.flatStylePanel5);
            this.flatPnlSsk.Cursor = System.Windows.Forms.Cursors.Default;
            this.flatPnlSsk.Location = new System.Drawing.Point(300, 158);
            this.flatPnlSsk.Name = "flatPnlSsk";
            this.flatPnlSsk.Size = new System.Drawing.Size(255, 145);
            this.flatPnlSsk.TabIndex = 11;
            // 
            // lblSsk
            // 
            this.lblSsk.AutoSize = true;
            this.lblSsk.BackColor = System.Drawing.Color.Transparent;
            this.lblSsk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSsk.ForeColor = System.Drawing.Color.White;
            this.lblSsk.Location = new System.Drawing.Point(95, 70);
            this.lblSsk.Name = "lblSsk";
            this.lblSsk.Size = new System.Drawing.Size(91, 13);
            this.lblSsk.TabIndex = 1;
            this.lblSsk.Text = "SSK/TAHAKKUK";
            this.lblSsk.Click += new System.EventHandler(this.lblSsk_Click);
            // 
            // flatStylePanel5
            // 
            this.flatStylePanel5.BackColor = System.Drawing.Color.Transparent;
            this.flatStylePanel5.BackgroundImage = global::VELVAVAN.Properties.Resources.sgk;
            this.flatStylePanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.flatStylePanel5.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel5.BorderSize = 1F;
            this.flatStylePanel5.Location = new System.Drawing.Point(12, 40);
            this.flatStylePanel5.Name = "flatStylePanel5";
            this.flatStylePanel5.Size = new System.Drawing.Size(64, 76);
            this.flatStylePanel5.TabIndex = 0;
            // 
            // flatPnlBeyanname
            // 
            this.flatPnlBeyanname.AutoSize = true;
            this.flatPnlBeyanname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(23)))), ((int)(((byte)(71)))));
            this.flatPnlBeyanname.BackgroundImage = global::VELVAVAN.Properties.Resources.homepage_box_bg;
            this.flatPnlBeyanname.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.flatPnlBeyanname.BorderColor = System.Drawing.Color.Transparent;
            this.flatPnlBeyanname.BorderSize = 1F;
            this.flatPnlBeyanname.Controls.Add(this.lblBeyan);
            this.flatPnlBeyanname.Controls.Add(this.flatStylePanel3);
            this.flatPnlBeyanname.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.flatPnlBeyanname.Location = new System.Drawing.Point(13, 158);
            this.flatPnlBeyanname.Name = "flatPnlBeyanname";
            this.flatPnlBeyanname.Size = new System.Drawing.Size(255, 145);
            this.flatPnlBeyanname.TabIndex = 9;
            // 
            // lblBeyan
            // 
            this.lblBeyan.AutoSize = true;
            this.lblBeyan.BackColor = System.Drawing.Color.Transparent;
            this.lblBeyan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBeyan.ForeColor = System.Drawing.Color.White;
            this.lblBeyan.Location = new System.Drawing.Point(95, 70);
            this.lblBeyan.Name = "lblBeyan";
            this.lblBeyan.Size = new System.Drawing.Size(95, 13);
            this.lblBeyan.TabIndex = 1;
            this.lblBeyan.Text = "BEYANNAMELER";
            this.lblBeyan.Click += new System.EventHandler(this.lblBeyan_Click);
            // 
            // flatStylePanel3
            // 
            this.flatStylePanel3.BackColor = System.Drawing.Color.Transparent;
            this.flatStylePanel3.BackgroundImage = global::VELVAVAN.Properties.Resources.beyanname;
            this.flatStylePanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.flatStylePanel3.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel3.BorderSize = 1F;
            this.flatStylePanel3.Location = new System.Drawing.Point(12, 40);
            this.flatStylePanel3.Name = "flatStylePanel3";
            this.flatStylePanel3.Size = new System.Drawing.Size(64, 76);
            this.flatStylePanel3.TabIndex = 0;
            // 
            // MainPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(244)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.pageHeader1);
            this.Controls.Add(this.flatMessages);
            this.Controls.Add(this.pageFooter1);
            this.Controls.Add(this.flatStylePanel25);
            this.Controls.Add(this.flatStylePanel24);
            this.Controls.Add(this.flatStylePanel23);
            this.Controls.Add(this.flatStylePanel21);
            this.Controls.Add(this.flatEBeyanname);
            this.Controls.Add(this.flatEBirlik);
            this.Controls.Add(this.flatInformation);
            this.Controls.Add(this.flatWebPortal);
            this.Controls.Add(this.flatSettings);
            this.Controls.Add(this.flatStylePanel10);
            this.Controls.Add(this.flatPnlEArsiv);
            this.Controls.Add(this.flatStylePanel7);
            this.Controls.Add(this.flatPnlTeb);
            this.Controls.Add(this.flatStylePanel6);
            this.Controls.Add(this.flatPnlSsk);
            this.Controls.Add(this.flatStylePanel2);
            this.Controls.Add(this.flatPnlBeyanname);
            this.Name = "MainPage";
            this.Size = new System.Drawing.Size(1140, 768);
            this.SizeChanged += new System.EventHandler(this.MainPage_SizeChanged);
            this.flatSettings.ResumeLayout(false);
            this.flatSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSettings)).EndInit();
            this.flatWebPortal.ResumeLayout(false);
            this.flatWebPortal.PerformLayout();
            this.flatInformation.ResumeLayout(false);
            this.flatInformation.PerformLayout();
            this.flatEBirlik.ResumeLayout(false);
            this.flatEBirlik.PerformLayout();
            this.flatEBeyanname.ResumeLayout(false);
            this.flatEBeyanname.PerformLayout();
            this.flatStylePanel21.ResumeLayout(false);
            this.flatStylePanel21.PerformLayout();
            this.flatStylePanel25.ResumeLayout(false);
            this.flatStylePanel25.PerformLayout();
            this.flatMessages.ResumeLayout(false);
            this.flatMessages.PerformLayout();
            this.flatPnlEArsiv.ResumeLayout(false);
            this.flatPnlEArsiv.PerformLayout();
            this.flatPnlTeb.ResumeLayout(false);
            this.flatPnlTeb.PerformLayout();
            this.flatPnlSsk.ResumeLayout(false);
            this.flatPnlSsk.PerformLayout();
            this.flatPnlBeyanname.ResumeLayout(false);
            this.flatPnlBeyanname.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
