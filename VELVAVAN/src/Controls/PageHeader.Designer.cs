using System.Windows.Forms;

namespace VELVAVAN.Controls {
    partial class PageHeader {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ItemWebPortal = new System.Windows.Forms.ToolStripMenuItem();
            this.ItemMusteriMesaj = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ItemBeyanname = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ItemBirlik = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ItemLuca = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_full_screen = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_ayarlar = new System.Windows.Forms.Button();
            this.btn_minimize = new System.Windows.Forms.Button();
            this.btn_hakkinda = new System.Windows.Forms.Button();
            this.flatStylePanel2 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblTime = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPath1 = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.lblPath2 = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.lblPayer = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatStylePanel3 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblBeyanname = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatStylePanel6 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblSgk = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatStylePanel7 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblETebligat = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatStylePanel5 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            this.lblEArsiv = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            this.flatStyleButton1 = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            this.fltPanelWeb = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            System.Windows.Forms.ToolStripSeparator Separator1;
            Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flatStylePanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Separator1
            // 
            Separator1.AutoSize = false;
            Separator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            Separator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            Separator1.Name = "Separator1";
            Separator1.Size = new System.Drawing.Size(176, 6);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AutoSize = false;
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(154)))), ((int)(((byte)(170)))));
            this.contextMenuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ItemWebPortal,
            Separator1,
            this.ItemMusteriMesaj,
            this.Separator2,
            this.ItemBeyanname,
            this.Separator3,
            this.ItemBirlik,
            this.Separator4,
            this.ItemLuca});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 195);
            this.contextMenuStrip1.Text = "e-birlik türmob giriş";
            this.contextMenuStrip1.MouseLeave += new System.EventHandler(this.contextMenuStrip1_MouseLeave);
            this.contextMenuStrip1.MouseHover += new System.EventHandler(this.contextMenuStrip1_MouseHover);
            // 
            // ItemWebPortal
            // 
            this.ItemWebPortal.AutoSize = false;
            this.ItemWebPortal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(154)))), ((int)(((byte)(170)))));
            this.ItemWebPortal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ItemWebPortal.ForeColor = System.Drawing.Color.White;
            this.ItemWebPortal.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ItemWebPortal.Name = "ItemWebPortal";
            this.ItemWebPortal.Padding = new System.Windows.Forms.Padding(0);
            this.ItemWebPortal.ShowShortcutKeys = false;
            this.ItemWebPortal.Size = new System.Drawing.Size(189, 32);
            this.ItemWebPortal.Text = "web portal kontrol paneli";
            this.ItemWebPortal.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ItemWebPortal.Click += new System.EventHandler(this.ItemWebPortal_Click);
            // 
            // ItemMusteriMesaj
            // 
            this.ItemMusteriMesaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(154)))), ((int)(((byte)(170)))));
            this.ItemMusteriMesaj.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ItemMusteriMesaj.ForeColor = System.Drawing.Color.White;
            this.ItemMusteriMesaj.Name = "ItemMusteriMesaj";
            this.ItemMusteriMesaj.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ItemMusteriMesaj.ShowShortcutKeys = false;
            this.ItemMusteriMesaj.Size = new System.Drawing.Size(182, 30);
            this.ItemMusteriMesaj.Text = "müşteri mesajları";
            this.ItemMusteriMesaj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ItemMusteriMesaj.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ItemMusteriMesaj.Click += new System.EventHandler(this.ItemMusteriMesaj_Click);
            // 
            // Separator2
            // 
            this.Separator2.Name = "Separator2";
            this.Separator2.Size = new System.Drawing.Size(176, 6);
            // 
            // ItemBeyanname
            // 
            this.ItemBeyanname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(154)))), ((int)(((byte)(170)))));
            this.ItemBeyanname.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ItemBeyanname.ForeColor = System.Drawing.Color.White;
            this.ItemBeyanname.Name = "ItemBeyanname";
            this.ItemBeyanname.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ItemBeyanname.Size = new System.Drawing.Size(182, 30);
            this.ItemBeyanname.Text = "e-beyanname giriş";
            this.ItemBeyanname.Click += new System.EventHandler(this.ItemBeyanname_Click);
            // 
            // Separator3
            // 
            this.Separator3.Name = "Separator3";
            this.Separator3.Size = new System.Drawing.Size(176, 6);
            // 
            // ItemBirlik
            // 
            this.ItemBirlik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(154)))), ((int)(((byte)(170)))));
            this.ItemBirlik.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ItemBirlik.ForeColor = System.Drawing.Color.White;
            this.ItemBirlik.Name = "ItemBirlik";
            this.ItemBirlik.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ItemBirlik.Size = new System.Drawing.Size(182, 30);
            this.ItemBirlik.Text = "e-birlik türmob giriş";
            this.ItemBirlik.Click += new System.EventHandler(this.ItemBirlik_Click);
            // 
            // Separator4
            // 
            this.Separator4.Name = "Separator4";
            this.Separator4.Size = new System.Drawing.Size(176, 6);
            // 
            // ItemLuca
            // 
            this.ItemLuca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(154)))), ((int)(((byte)(170)))));
            this.ItemLuca.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ItemLuca.ForeColor = System.Drawing.Color.White;
            this.ItemLuca.Name = "ItemLuca";
            this.ItemLuca.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.ItemLuca.Size = new System.Drawing.Size(182, 30);
            this.ItemLuca.Text = "luca otomatik giriş";
            this.ItemLuca.Click += new System.EventHandler(this.ItemLuca_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.panel1.Controls.Add(this.flatStylePanel2);
            this.panel1.Controls.Add(this.lblPayer);
            this.panel1.Controls.Add(this.flatStylePanel3);
            this.panel1.Controls.Add(this.lblBeyanname);
            this.panel1.Controls.Add(this.flatStylePanel6);
            this.panel1.Controls.Add(this.lblSgk);
            this.panel1.Controls.Add(this.flatStylePanel7);
            this.panel1.Controls.Add(this.lblETebligat);
            this.panel1.Controls.Add(this.flatStylePanel5);
            this.panel1.Controls.Add(this.lblEArsiv);
            this.panel1.Controls.Add(this.flatStyleButton1);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_ayarlar);
            this.panel1.Controls.Add(this.btn_minimize);
            this.panel1.Controls.Add(this.fltPanelWeb);
            this.panel1.Controls.Add(this.btn_hakkinda);
            this.panel1.Controls.Add(this.btn_full_screen);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1140, 116);
            this.panel1.TabIndex = 14;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // btn_full_screen
            // 
            this.btn_full_screen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_full_screen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(52)))), ((int)(((byte)(109)))));
            this.btn_full_screen.BackgroundImage = global::VELVAVAN.Properties.Resources.full_screen;
            this.btn_full_screen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_full_screen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_full_screen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_full_screen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.btn_full_screen.Location = new System.Drawing.Point(969, 0);
            this.btn_full_screen.Margin = new System.Windows.Forms.Padding(0);
            this.btn_full_screen.Name = "btn_full_screen";
            this.btn_full_screen.Size = new System.Drawing.Size(60, 84);
            this.btn_full_screen.TabIndex = 24;
            this.btn_full_screen.UseVisualStyleBackColor = false;
            this.btn_full_screen.Click += new System.EventHandler(this.btn_full_screen_Click);
            this.btn_full_screen.MouseLeave += new System.EventHandler(this.btn_full_screen_MouseLeave);
            this.btn_full_screen.MouseHover += new System.EventHandler(this.btn_full_screen_MouseHover);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(52)))), ((int)(((byte)(109)))));
            this.btn_close.BackgroundImage = global::VELVAVAN.Properties.Resources.close_2;
            this.btn_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.btn_close.Location = new System.Drawing.Point(1085, 1);
            this.btn_close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(60, 83);
            this.btn_close.TabIndex = 13;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.MouseLeave += new System.EventHandler(this.btn_close_MouseLeave);
            this.btn_close.MouseHover += new System.EventHandler(this.btn_close_MouseHover);
            // 
            // btn_ayarlar
            // 
            this.btn_ayarlar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ayarlar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(45)))), ((int)(((byte)(89)))));
            this.btn_ayarlar.BackgroundImage = global::VELVAVAN.Properties.Resources.topbar_ayarlar;
            this.btn_ayarlar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_ayarlar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ayarlar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ayarlar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.btn_ayarlar.Location = new System.Drawing.Point(854, 1);
            this.btn_ayarlar.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ayarlar.Name = "btn_ayarlar";
            this.btn_ayarlar.Size = new System.Drawing.Size(60, 83);
            this.btn_ayarlar.TabIndex = 10;
            this.btn_ayarlar.UseVisualStyleBackColor = false;
            this.btn_ayarlar.Click += new System.EventHandler(this.btn_ayarlar_Click);
            this.btn_ayarlar.MouseLeave += new System.EventHandler(this.btn_ayarlar_MouseLeave);
            this.btn_ayarlar.MouseHover += new System.EventHandler(this.btn_ayarlar_MouseHover);
            // 
            // btn_minimize
            // 
            this.btn_minimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_minimize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(52)))), ((int)(((byte)(109)))));
            this.btn_minimize.BackgroundImage = global::VELVAVAN.Properties.Resources.simgedurumu;
            this.btn_minimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_minimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_minimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_minimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.btn_minimize.Location = new System.Drawing.Point(1028, 1);
            this.btn_minimize.Margin = new System.Windows.Forms.Padding(0);
            this.btn_minimize.Name = "btn_minimize";
            this.btn_minimize.Size = new System.Drawing.Size(60, 83);
            this.btn_minimize.TabIndex = 12;
            this.btn_minimize.UseVisualStyleBackColor = false;
            this.btn_minimize.Click += new System.EventHandler(this.btn_minimize_Click);
            this.btn_minimize.MouseLeave += new System.EventHandler(this.btn_minimize_MouseLeave);
            this.btn_minimize.MouseHover += new System.EventHandler(this.btn_minimize_MouseHover);
            // 
            // btn_hakkinda
            // 
            this.btn_hakkinda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_hakkinda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(48)))), ((int)(((byte)(98)))));
            this.btn_hakkinda.BackgroundImage = global::VELVAVAN.Properties.Resources.topbar_hakkinda;
            this.btn_hakkinda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_hakkinda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_hakkinda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_hakkinda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.btn_hakkinda.Location = new System.Drawing.Point(911, 1);
            this.btn_hakkinda.Margin = new System.Windows.Forms.Padding(0);
            this.btn_hakkinda.Name = "btn_hakkinda";
            this.btn_hakkinda.Size = new System.Drawing.Size(60, 83);
            this.btn_hakkinda.TabIndex = 11;
            this.btn_hakkinda.UseVisualStyleBackColor = false;
            this.btn_hakkinda.Click += new System.EventHandler(this.btn_hakkinda_Click);
            this.btn_hakkinda.MouseLeave += new System.EventHandler(this.btn_hakkinda_MouseLeave);
            this.btn_hakkinda.MouseHover += new System.EventHandler(this.btn_hakkinda_MouseHover);
            // 
            // flatStylePanel2
            // 
            this.flatStylePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.flatStylePanel2.BackColor = global::VELVAVAN.Properties.Settings.Default.MainNavigationBackColor;
            this.flatStylePanel2.BorderColor = global::VELVAVAN.Properties.Settings.Default.MainNavigationBackColor;
            this.flatStylePanel2.BorderSize = 0F;
            this.flatStylePanel2.Controls.Add(this.lblTime);
            this.flatStylePanel2.Controls.Add(this.flowLayoutPanel1);
            this.flatStylePanel2.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::VELVAVAN.Properties.Settings.Default, "MainNavigationBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.flatStylePanel2.Location = new System.Drawing.Point(2, 83);
            this.flatStylePanel2.Name = "flatStylePanel2";
            this.flatStylePanel2.Size = new System.Drawing.Size(1140, 30);
            this.flatStylePanel2.TabIndex = 23;
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(25)))), ((int)(((byte)(46)))));
            this.lblTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTime.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.Location = new System.Drawing.Point(520, 4);
            this.lblTime.Margin = new System.Windows.Forms.Padding(6, 4, 0, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(618, 19);
            this.lblTime.TabIndex = 2;
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(25)))), ((int)(((byte)(46)))));
            this.flowLayoutPanel1.Controls.Add(this.lblPath1);
            this.flowLayoutPanel1.Controls.Add(this.lblPath2);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(400, 30);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // lblPath1
            // 
            this.lblPath1.AutoSize = true;
            this.lblPath1.BackColor = System.Drawing.Color.Transparent;
            this.lblPath1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPath1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPath1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(27)))), ((int)(((byte)(70)))));
            this.lblPath1.Location = new System.Drawing.Point(6, 7);
            this.lblPath1.Margin = new System.Windows.Forms.Padding(6, 7, 0, 0);
            this.lblPath1.Name = "lblPath1";
            this.lblPath1.Size = new System.Drawing.Size(72, 15);
            this.lblPath1.TabIndex = 0;
            this.lblPath1.Text = "NEREDEYİM:";
            this.lblPath1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPath2
            // 
            this.lblPath2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPath2.AutoSize = true;
            this.lblPath2.BackColor = System.Drawing.Color.Transparent;
            this.lblPath2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPath2.ForeColor = System.Drawing.Color.White;
            this.lblPath2.Location = new System.Drawing.Point(78, 7);
            this.lblPath2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lblPath2.Name = "lblPath2";
            this.lblPath2.Size = new System.Drawing.Size(0, 15);
            this.lblPath2.TabIndex = 1;
            this.lblPath2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPayer
            // 
            this.lblPayer.AutoSize = true;
            this.lblPayer.BackColor = System.Drawing.Color.Transparent;
            this.lblPayer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPayer.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblPayer.ForeColor = System.Drawing.Color.White;
            this.lblPayer.Location = new System.Drawing.Point(81, 30);
            this.lblPayer.Margin = new System.Windows.Forms.Padding(20, 30, 0, 0);
            this.lblPayer.Name = "lblPayer";
            this.lblPayer.Size = new System.Drawing.Size(104, 19);
            this.lblPayer.TabIndex = 14;
            this.lblPayer.Text = "Müşteri Listesi";
            this.lblPayer.Click += new System.EventHandler(this.lblPayer_Click);
            // 
            // flatStylePanel3
            // 
            this.flatStylePanel3.BackColor = System.Drawing.Color.Transparent;
            this.flatStylePanel3.BackgroundImage = global::VELVAVAN.Properties.Resources.headerCizgi;
            this.flatStylePanel3.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel3.BorderSize = 1F;
            this.flatStylePanel3.Location = new System.Drawing.Point(193, 20);
            this.flatStylePanel3.Margin = new System.Windows.Forms.Padding(8, 20, 0, 3);
            this.flatStylePanel3.Name = "flatStylePanel3";
            this.flatStylePanel3.Size = new System.Drawing.Size(10, 40);
            this.flatStylePanel3.TabIndex = 19;
            // 
            // lblBeyanname
            // 
            this.lblBeyanname.AutoSize = true;
            this.lblBeyanname.BackColor = System.Drawing.Color.Transparent;
            this.lblBeyanname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBeyanname.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblBeyanname.ForeColor = System.Drawing.Color.White;
            this.lblBeyanname.Location = new System.Drawing.Point(213, 30);
            this.lblBeyanname.Margin = new System.Windows.Forms.Padding(10, 30, 0, 0);
            this.lblBeyanname.Name = "lblBeyanname";
            this.lblBeyanname.Size = new System.Drawing.Size(102, 19);
            this.lblBeyanname.TabIndex = 16;
            this.lblBeyanname.Text = "Beyannameler";
            this.lblBeyanname.Click += new System.EventHandler(this.lblBeyanname_Click);
            // 
            // flatStylePanel6
            // 
            this.flatStylePanel6.BackColor = System.Drawing.Color.Transparent;
            this.flatStylePanel6.BackgroundImage = global::VELVAVAN.Properties.Resources.headerCizgi;
            this.flatStylePanel6.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel6.BorderSize = 1F;
            this.flatStylePanel6.Location = new System.Drawing.Point(323, 20);
            this.flatStylePanel6.Margin = new System.Windows.Forms.Padding(8, 20, 0, 3);
            this.flatStylePanel6.Name = "flatStylePanel6";
            this.flatStylePanel6.Size = new System.Drawing.Size(10, 40);
            this.flatStylePanel6.TabIndex = 21;
            // 
            // lblSgk
            // 
            this.lblSgk.AutoSize = true;
            this.lblSgk.BackColor = System.Drawing.Color.Transparent;
            this.lblSgk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSgk.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblSgk.ForeColor = System.Drawing.Color.White;
            this.lblSgk.Location = new System.Drawing.Point(343, 30);
            this.lblSgk.Margin = new System.Windows.Forms.Padding(10, 30, 0, 0);
            this.lblSgk.Name = "lblSgk";
            this.lblSgk.Size = new System.Drawing.Size(34, 19);
            this.lblSgk.TabIndex = 17;
            this.lblSgk.Text = "SGK";
            this.lblSgk.Click += new System.EventHandler(this.lblSgk_Click);
            // 
            // flatStylePanel7
            // 
            this.flatStylePanel7.BackColor = System.Drawing.Color.Transparent;
            this.flatStylePanel7.BackgroundImage = global::VELVAVAN.Properties.Resources.headerCizgi;
            this.flatStylePanel7.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel7.BorderSize = 1F;
            this.flatStylePanel7.Location = new System.Drawing.Point(385, 20);
            this.flatStylePanel7.Margin = new System.Windows.Forms.Padding(8, 20, 0, 3);
            this.flatStylePanel7.Name = "flatStylePanel7";
            this.flatStylePanel7.Size = new System.Drawing.Size(10, 40);
            this.flatStylePanel7.TabIndex = 22;
            // 
            // lblETebligat
            // 
            this.lblETebligat.AutoSize = true;
            this.lblETebligat.BackColor = System.Drawing.Color.Transparent;
            this.lblETebligat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblETebligat.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblETebligat.ForeColor = System.Drawing.Color.White;
            this.lblETebligat.Location = new System.Drawing.Point(405, 30);
            this.lblETebligat.Margin = new System.Windows.Forms.Padding(10, 30, 0, 0);
            this.lblETebligat.Name = "lblETebligat";
            this.lblETebligat.Size = new System.Drawing.Size(74, 19);
            this.lblETebligat.TabIndex = 18;
            this.lblETebligat.Text = "E-Tebligat";
            this.lblETebligat.Click += new System.EventHandler(this.lblETebligat_Click);
            // 
            // flatStylePanel5
            // 
            this.flatStylePanel5.BackColor = System.Drawing.Color.Transparent;
            this.flatStylePanel5.BackgroundImage = global::VELVAVAN.Properties.Resources.headerCizgi;
            this.flatStylePanel5.BorderColor = System.Drawing.Color.Transparent;
            this.flatStylePanel5.BorderSize = 1F;
            this.flatStylePanel5.Location = new System.Drawing.Point(487, 20);
            this.flatStylePanel5.Margin = new System.Windows.Forms.Padding(8, 20, 0, 3);
            this.flatStylePanel5.Name = "flatStylePanel5";
            this.flatStylePanel5.Size = new System.Drawing.Size(10, 40);
            this.flatStylePanel5.TabIndex = 20;
            // 
            // lblEArsiv
            // 
            this.lblEArsiv.AutoSize = true;
            this.lblEArsiv.BackColor = System.Drawing.Color.Transparent;
            this.lblEArsiv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEArsiv.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblEArsiv.ForeColor = System.Drawing.Color.White;
            this.lblEArsiv.Location = new System.Drawing.Point(507, 30);
            this.lblEArsiv.Margin = new System.Windows.Forms.Padding(10, 30, 0, 0);
            this.lblEArsiv.Name = "lblEArsiv";
            this.lblEArsiv.Size = new System.Drawing.Size(53, 19);
            this.lblEArsiv.TabIndex = 15;
            this.lblEArsiv.Text = "E-Arşiv";
            this.lblEArsiv.Click += new System.EventHandler(this.lblEArsiv_Click);
            // 
            // flatStyleButton1
            // 
            this.flatStyleButton1.ApplySameColorWithBorder = false;
            this.flatStyleButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(71)))), ((int)(((byte)(153)))));
            this.flatStyleButton1.BackgroundImage = global::VELVAVAN.Properties.Resources.anasayfa;
            this.flatStyleButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.flatStyleButton1.BorderColor = System.Drawing.Color.White;
            this.flatStyleButton1.BorderSize = 0;
            this.flatStyleButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatStyleButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.flatStyleButton1.FlatAppearance.BorderSize = 0;
            this.flatStyleButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(71)))), ((int)(((byte)(153)))));
            this.flatStyleButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatStyleButton1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flatStyleButton1.ForeColor = System.Drawing.Color.White;
            this.flatStyleButton1.Location = new System.Drawing.Point(-1, 1);
            this.flatStyleButton1.Name = "flatStyleButton1";
            this.flatStyleButton1.Size = new System.Drawing.Size(62, 80);
            this.flatStyleButton1.TabIndex = 0;
            this.flatStyleButton1.UseVisualStyleBackColor = false;
            this.flatStyleButton1.Click += new System.EventHandler(this.flatStyleButton1_Click);
            // 
            // fltPanelWeb
            // 
            this.fltPanelWeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fltPanelWeb.ApplySameColorWithBorder = false;
            this.fltPanelWeb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(41)))), ((int)(((byte)(81)))));
            this.fltPanelWeb.BackgroundImage = global::VELVAVAN.Properties.Resources.topbar_web;
            this.fltPanelWeb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.fltPanelWeb.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.fltPanelWeb.BorderSize = 0;
            this.fltPanelWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fltPanelWeb.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.fltPanelWeb.FlatAppearance.BorderSize = 0;
            this.fltPanelWeb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.fltPanelWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fltPanelWeb.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fltPanelWeb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(33)))), ((int)(((byte)(62)))));
            this.fltPanelWeb.Location = new System.Drawing.Point(794, 2);
            this.fltPanelWeb.Name = "fltPanelWeb";
            this.fltPanelWeb.Size = new System.Drawing.Size(60, 83);
            this.fltPanelWeb.TabIndex = 6;
            this.fltPanelWeb.UseVisualStyleBackColor = false;
            this.fltPanelWeb.MouseLeave += new System.EventHandler(this.fltPanelWeb_MouseLeave);
            this.fltPanelWeb.MouseHover += new System.EventHandler(this.fltPanelWeb_MouseHover);
            // 
            // PageHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "PageHeader";
            this.Size = new System.Drawing.Size(1140, 119);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flatStylePanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel2;
        public Evrofen.Net.Windows.Controls.FlatStyleLabel lblTime;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public Evrofen.Net.Windows.Controls.FlatStyleLabel lblPath1;
        public Evrofen.Net.Windows.Controls.FlatStyleLabel lblPath2;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel3;
        public Evrofen.Net.Windows.Controls.FlatStyleLabel lblBeyanname;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel6;
        public Evrofen.Net.Windows.Controls.FlatStyleLabel lblSgk;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel7;
        public Evrofen.Net.Windows.Controls.FlatStyleLabel lblETebligat;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel5;
        public Evrofen.Net.Windows.Controls.FlatStyleLabel lblEArsiv;
        public Evrofen.Net.Windows.Controls.FlatStyleButton flatStyleButton1;
        public Evrofen.Net.Windows.Controls.FlatStyleButton fltPanelWeb;
        public Evrofen.Net.Windows.Controls.FlatStyleLabel lblPayer;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ItemBeyanname;
        private ToolStripSeparator Separator3;
        private ToolStripSeparator Separator2;
        private ToolStripMenuItem ItemMusteriMesaj;
        private ToolStripMenuItem ItemBirlik;
        private ToolStripSeparator Separator4;
        private ToolStripMenuItem ItemLuca;
        private ToolStripMenuItem ItemWebPortal;
        private Panel panel1;
        private Button btn_ayarlar;
        private Button btn_hakkinda;
        private Button btn_minimize;
        private Button btn_close;
        private Button btn_full_screen;
    }
}
