/*
 * Shows the signed-in user, web domain and program version from the owning form's service, next to
 * fixed vendor details, a licence link and an update link. The constructor builds the controls,
 * points the header and footer at the owning form, records a baseline size and swaps in embedded
 * fonts. Load fills the three value labels, and SizeChanged rescales every other child by the step
 * ratio from the previous size. The click handlers either start explorer.exe with a link or open
 * the licence dialog, and they read ParentForm.Service, so ParentForm must be set before the page
 * loads or is clicked.
 */
using System;
using VELVAVAN.Controls;
using Evrofen.Net.Windows.Controls;
using Evrofen.Net.Windows;
using System.Windows.Forms;
using System.Drawing;
using VELVAVAN.Properties;
namespace VELVAVAN
{
    public class AboutPage : UserControl, IPage
    {
        /// <summary>
        /// These hold the page size at the last handled resize and stay zero until the constructor
        /// sets them, which AboutPage_SizeChanged tests.
        /// </summary>
        private float lastWidth;
        private float lastHeight;
        public System.ComponentModel.IContainer components;
        private VELVAVAN.Controls.PageHeader pageHeader1;
        private VELVAVAN.Controls.PageFooter pageFooter1;
        public FlatStyleLabel lblVersion;
        public FlatStyleLabel lblWeb;
        public FlatStyleLabel lblUser;
        public FlatStyleLabel flatStyleLabel3;
        public FlatStyleLabel flatStyleLabel1;
        public FlatStyleLabel flatStyleLabel4;
        public FlatStyleLabel flatStyleLabel2;
        public FlatStyleLabel flatStyleLabel12;
        public FlatStyleLabel flatStyleLabel10;
        public FlatStyleLabel flatStyleLabel9;
        public FlatStyleLabel flatStyleLabel7;
        public FlatStyleLabel flatStyleLabel8;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public FlatStyleLabel flatStyleLabel5;
        public FlatStyleLabel flatStyleLabel6;
        public FlatStyleLabel flatStyleLabel13;
        public FlatStyleLabel flatStyleLabel14;
        public FlatStyleLabel flatStyleLabel11;
        /// <summary>
        /// btnUpdate is a hand-cursor label that acts as a link, not a Button.
        /// </summary>
        public FlatStyleLabel btnUpdate;
        #region Constructors

        /// <summary>
        /// The header and footer exist only after InitializeComponent, so their ParentForm
        /// assignments must follow it.
        /// </summary>
        public AboutPage(MainForm parentForm)
        {
            ParentForm = parentForm;
            DoubleBuffered = true;
            InitializeComponent();
            // The service values are read when the page loads rather than in the constructor.
            Load += this.AboutPage_Load;
            this.pageHeader1.ParentForm = ParentForm;
            this.pageHeader1.CurrentPageName = "Hakkında";
            this.pageFooter1.ParentForm = parentForm;
            // The baseline is captured after InitializeComponent, so the first resize is measured
            // from the designer size of 1140x768.
            lastWidth = Size.Width;
            lastHeight = Size.Height;
            setDesign();
        }


        #endregion

        #region Methods
        /// <summary>
        /// IPage requires this member, and here it does nothing.
        /// </summary>
        public void PageLoadCompleted()
        {

        }
        /// <summary>
        /// A null ParentForm or Service here throws, because nothing is checked before the values
        /// are read.
        /// </summary>
        private void AboutPage_Load(object sender, EventArgs e)
        {
            this.lblUser.Text = ParentForm.Service.UserName;
            this.lblWeb.Text = ParentForm.Service.UserDomain;
            this.lblVersion.Text = ParentForm.Service.CurrentVersion;
        }
        #endregion

        #region Properties

        /// <summary>
        /// This property hides the inherited UserControl.ParentForm, so code holding the page as a
        /// UserControl reads the base member instead.
        /// </summary>
        public MainForm ParentForm { get; set; }

        #endregion

        /// <summary>
        /// A null LastProgramVersionLink concatenates as empty text, so explorer.exe would receive
        /// only two quotes.
        /// </summary>
        public void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The link goes through explorer.exe so the shell opens it. The quotes keep it as
                // one argument.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("explorer.exe", "\""
                    + ParentForm.Service.LastProgramVersionLink + "\""));
                // The message appears as soon as Process.Start returns. It does not confirm that
                // the download really began.
                MessageBox.Show(
                    "Dosya indirilmeye başladı. Lütfen indirme tamamlandıktan sonra programı kapatıp kurulumu yapınız",
                    "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception)
            {

                // The link is shown in the message so the user can open it by hand.
                MessageBox.Show("Site açılamadı. Lütfen tarayıcınızın adres bölümüne " + ParentForm.Service.LastProgramVersionLink + " yazıp kurulum dosyasını indirip kurunuz", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On failure, the exception text is shown after a line break so the user sees the cause.
        /// </summary>
        public void flatStyleLabel10_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://www.product.example";
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("explorer.exe", "\""
                           + url + "\""));
            }
            catch (Exception ex)
            {

                MessageBox.Show(
                    "Site açılamadı" + "\r\n"
                    + ex.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The same two Font instances are shared by all the labels listed here. Labels not listed,
        /// such as flatStyleLabel14, keep their designer Calibri font.
        /// </summary>
        public void setDesign()
        {
            // The designer's Calibri fonts are replaced by embedded fonts. Headings get 35pt and
            // the other labels get 15pt.
            System.Drawing.Font headingFont = Helpers.GetFont(35F, FontStyle.Regular, Properties.Resources.PTN57F);
            System.Drawing.Font textFont = Helpers.GetFont(15F, FontStyle.Regular, Properties.Resources.Dosis_Medium);
            label2.Font = headingFont;
            flatStyleLabel2.Font = textFont;
            flatStyleLabel4.Font = textFont;
            lblUser.Font = textFont;
            flatStyleLabel1.Font = textFont;
            flatStyleLabel5.Font = textFont;
            lblWeb.Font = textFont;
            flatStyleLabel3.Font = textFont;
            flatStyleLabel6.Font = textFont;
            lblVersion.Font = textFont;
            label1.Font = headingFont;
            flatStyleLabel12.Font = textFont;
            flatStyleLabel8.Font = textFont;
            flatStyleLabel7.Font = textFont;
            flatStyleLabel9.Font = textFont;
            flatStyleLabel10.Font = textFont;
            flatStyleLabel13.Font = textFont;
            flatStyleLabel11.Font = textFont;
            btnUpdate.Font = textFont;
        }

        /// <summary>
        /// The using block disposes the dialog once ShowDialog returns.
        /// </summary>
        private void flatStyleLabel11_Click(object sender, EventArgs e)
        {
            // The licence agreement opens as a modal dialog and blocks this page until it is
            // closed.
            using (FrmLisancePopup lisance = new FrmLisancePopup())
                lisance.ShowDialog();
        }

        private void AboutPage_SizeChanged(object sender, EventArgs e)
        {
            // Any exception is swallowed and the page keeps whatever layout it had reached.
            try
            {
                // The font autoscale inside InitializeComponent resizes the page before the
                // constructor reads the baseline; dividing by that zero would scale every control
                // to infinity. Only the header and footer follow the width.
                if (lastWidth == 0)
                {
                    this.pageFooter1.Width = this.Width;
                    this.pageHeader1.Width = this.Width;
                    return;
                }
                // Ratios are taken against the previous size, not the designer size, so each
                // resize scales from the current layout. For example, a width going from 1140 to
                // 1368 gives 1.2.
                float newx = (this.Size.Width / lastWidth);
                float newy = (this.Size.Height / lastHeight);
                SizeF s = new SizeF(newx, newy);
                // The baseline moves to the new size, so the next resize yields only its own step
                // ratio.
                lastWidth = this.Size.Width;
                lastHeight = this.Size.Height;
                // Only direct children are visited, but Scale also scales each child's own
                // children.
                foreach (Control c in this.Controls)
                {
                    // The header and footer are skipped here; they only get the page width below.
                    if (c.Name != "pageHeader1" && c.Name != "pageFooter1")
                    {
                        // The font grows by the mean of both ratios. For example, with ratios 1.2
                        // and 1.0, a 15pt font becomes 16.5pt.
                        c.Font = new System.Drawing.Font(c.Font.FontFamily, c.Font.Size * ((newx + newy) / 2));
                        // Control.Scale multiplies both location and size, so positions move
                        // outward along with the growth.
                        c.Scale(s);
                    }
                }
                // The header and footer get the full page width, not a scaled width, so they stay
                // edge to edge.
                this.pageFooter1.Width = this.Width;
                this.pageHeader1.Width = this.Width;
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here. The child controls are released by
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are built inside SuspendLayout and ResumeLayout so the layout runs once at
        /// the end. The Calibri fonts set here are replaced later by setDesign. SizeChanged is
        /// subscribed after the page Size is assigned, so that assignment does not reach the resize
        /// handler.
        /// </summary>
        public void InitializeComponent()
        {
            this.lblVersion = new FlatStyleLabel();
            this.lblWeb = new FlatStyleLabel();
            this.lblUser = new FlatStyleLabel();
            this.flatStyleLabel3 = new FlatStyleLabel();
            this.flatStyleLabel1 = new FlatStyleLabel();
            this.flatStyleLabel4 = new FlatStyleLabel();
            this.flatStyleLabel2 = new FlatStyleLabel();
            this.flatStyleLabel12 = new FlatStyleLabel();
            this.flatStyleLabel10 = new FlatStyleLabel();
            this.flatStyleLabel9 = new FlatStyleLabel();
            this.flatStyleLabel7 = new FlatStyleLabel();
            this.flatStyleLabel8 = new FlatStyleLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.flatStyleLabel5 = new FlatStyleLabel();
            this.flatStyleLabel6 = new FlatStyleLabel();
            this.flatStyleLabel13 = new FlatStyleLabel();
            this.flatStyleLabel14 = new FlatStyleLabel();
            this.flatStyleLabel11 = new FlatStyleLabel();
            this.btnUpdate = new FlatStyleLabel();
            this.pageFooter1 = new VELVAVAN.Controls.PageFooter();
            this.pageHeader1 = new VELVAVAN.Controls.PageHeader();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.AutoEllipsis = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.lblVersion.Location = new System.Drawing.Point(354, 466);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(250, 33);
            this.lblVersion.TabIndex = 20;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblWeb
            // 
            this.lblWeb.AutoEllipsis = true;
            this.lblWeb.BackColor = System.Drawing.Color.Transparent;
            this.lblWeb.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblWeb.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.lblWeb.Location = new System.Drawing.Point(354, 396);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(250, 33);
            this.lblWeb.TabIndex = 21;
            this.lblWeb.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblUser
            // 
            this.lblUser.AutoEllipsis = true;
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblUser.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.lblUser.Location = new System.Drawing.Point(354, 322);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(250, 33);
            this.lblUser.TabIndex = 22;
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel3
            // 
            this.flatStyleLabel3.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel3.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel3.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel3.Location = new System.Drawing.Point(169, 466);
            this.flatStyleLabel3.Name = "flatStyleLabel3";
            this.flatStyleLabel3.Size = new System.Drawing.Size(128, 33);
            this.flatStyleLabel3.TabIndex = 14;
            this.flatStyleLabel3.Text = "Versiyon";
            this.flatStyleLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel1
            // 
            this.flatStyleLabel1.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel1.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel1.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel1.Location = new System.Drawing.Point(169, 396);
            this.flatStyleLabel1.Name = "flatStyleLabel1";
            this.flatStyleLabel1.Size = new System.Drawing.Size(149, 33);
            this.flatStyleLabel1.TabIndex = 15;
            this.flatStyleLabel1.Text = "Kayıtlı Web";
            this.flatStyleLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel4
            // 
            this.flatStyleLabel4.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel4.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel4.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel4.Location = new System.Drawing.Point(336, 322);
            this.flatStyleLabel4.Name = "flatStyleLabel4";
            this.flatStyleLabel4.Size = new System.Drawing.Size(24, 33);
            this.flatStyleLabel4.TabIndex = 18;
            this.flatStyleLabel4.Text = ":";
            this.flatStyleLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel2
            // 
            this.flatStyleLabel2.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel2.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel2.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel2.Location = new System.Drawing.Point(169, 322);
            this.flatStyleLabel2.Name = "flatStyleLabel2";
            this.flatStyleLabel2.Size = new System.Drawing.Size(191, 33);
            this.flatStyleLabel2.TabIndex = 19;
            this.flatStyleLabel2.Text = "Kayıtlı Kullanıcı";
            this.flatStyleLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel12
            // 
            this.flatStyleLabel12.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel12.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel12.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel12.Location = new System.Drawing.Point(685, 322);
            this.flatStyleLabel12.Name = "flatStyleLabel12";
            this.flatStyleLabel12.Size = new System.Drawing.Size(407, 33);
            this.flatStyleLabel12.TabIndex = 24;
            this.flatStyleLabel12.Text = "FenbeLia Yazılım A.Ş";
            this.flatStyleLabel12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel10
            // 
            this.flatStyleLabel10.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatStyleLabel10.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel10.ForeColor = System.Drawing.Color.FromArgb(26, 71, 153);
            this.flatStyleLabel10.Location = new System.Drawing.Point(778, 457);
            this.flatStyleLabel10.Name = "flatStyleLabel10";
            this.flatStyleLabel10.Size = new System.Drawing.Size(315, 33);
            this.flatStyleLabel10.TabIndex = 25;
            this.flatStyleLabel10.Text = ": www.product.example";
            this.flatStyleLabel10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.flatStyleLabel10.Click += new System.EventHandler(this.flatStyleLabel10_Click);
            // 
            // flatStyleLabel9
            // 
            this.flatStyleLabel9.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel9.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel9.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel9.Location = new System.Drawing.Point(685, 457);
            this.flatStyleLabel9.Name = "flatStyleLabel9";
            this.flatStyleLabel9.Size = new System.Drawing.Size(87, 33);
            this.flatStyleLabel9.TabIndex = 27;
            this.flatStyleLabel9.Text = "Web";
            this.flatStyleLabel9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel7
            // 
            this.flatStyleLabel7.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel7.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel7.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel7.Location = new System.Drawing.Point(778, 387);
            this.flatStyleLabel7.Name = "flatStyleLabel7";
            this.flatStyleLabel7.Size = new System.Drawing.Size(301, 33);
            this.flatStyleLabel7.TabIndex = 26;
            this.flatStyleLabel7.Text = ": +90 (000) 000 00 00";
            this.flatStyleLabel7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel8
            // 
            this.flatStyleLabel8.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel8.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel8.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel8.Location = new System.Drawing.Point(683, 387);
            this.flatStyleLabel8.Name = "flatStyleLabel8";
            this.flatStyleLabel8.Size = new System.Drawing.Size(89, 33);
            this.flatStyleLabel8.TabIndex = 28;
            this.flatStyleLabel8.Text = "Telefon";
            this.flatStyleLabel8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 39.75F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(26, 71, 153);
            this.label1.Location = new System.Drawing.Point(671, 226);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(299, 74);
            this.label1.TabIndex = 23;
            this.label1.Text = "Yapımcı";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 39.75F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(26, 71, 153);
            this.label2.Location = new System.Drawing.Point(156, 226);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(299, 74);
            this.label2.TabIndex = 29;
            this.label2.Text = "Bilgileriniz";
            // 
            // flatStyleLabel5
            // 
            this.flatStyleLabel5.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel5.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel5.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel5.Location = new System.Drawing.Point(336, 396);
            this.flatStyleLabel5.Name = "flatStyleLabel5";
            this.flatStyleLabel5.Size = new System.Drawing.Size(24, 33);
            this.flatStyleLabel5.TabIndex = 34;
            this.flatStyleLabel5.Text = ":";
            this.flatStyleLabel5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel6
            // 
            this.flatStyleLabel6.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel6.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel6.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel6.Location = new System.Drawing.Point(336, 466);
            this.flatStyleLabel6.Name = "flatStyleLabel6";
            this.flatStyleLabel6.Size = new System.Drawing.Size(24, 33);
            this.flatStyleLabel6.TabIndex = 35;
            this.flatStyleLabel6.Text = ":";
            this.flatStyleLabel6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel13
            // 
            this.flatStyleLabel13.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel13.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel13.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel13.Location = new System.Drawing.Point(169, 540);
            this.flatStyleLabel13.Name = "flatStyleLabel13";
            this.flatStyleLabel13.Size = new System.Drawing.Size(170, 33);
            this.flatStyleLabel13.TabIndex = 37;
            this.flatStyleLabel13.Text = "Lisans Sözleşmesi";
            this.flatStyleLabel13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel14
            // 
            this.flatStyleLabel14.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel14.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel14.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.flatStyleLabel14.Location = new System.Drawing.Point(336, 540);
            this.flatStyleLabel14.Name = "flatStyleLabel14";
            this.flatStyleLabel14.Size = new System.Drawing.Size(24, 33);
            this.flatStyleLabel14.TabIndex = 38;
            this.flatStyleLabel14.Text = ":";
            this.flatStyleLabel14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // flatStyleLabel11
            // 
            this.flatStyleLabel11.BackColor = System.Drawing.Color.Transparent;
            this.flatStyleLabel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flatStyleLabel11.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.flatStyleLabel11.ForeColor = System.Drawing.Color.FromArgb(26, 71, 153);
            this.flatStyleLabel11.Location = new System.Drawing.Point(354, 540);
            this.flatStyleLabel11.Name = "flatStyleLabel11";
            this.flatStyleLabel11.Size = new System.Drawing.Size(101, 33);
            this.flatStyleLabel11.TabIndex = 39;
            this.flatStyleLabel11.Text = "Görüntüle";
            this.flatStyleLabel11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.flatStyleLabel11.Click += new System.EventHandler(this.flatStyleLabel11_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.btnUpdate.ForeColor = System.Drawing.Color.FromArgb(26, 71, 153);
            this.btnUpdate.Location = new System.Drawing.Point(504, 466);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 33);
            this.btnUpdate.TabIndex = 40;
            this.btnUpdate.Text = "Güncelle";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // pageFooter1
            // 
            this.pageFooter1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pageFooter1.AutoSize = true;
            this.pageFooter1.BackColor = System.Drawing.Color.Tan;
            this.pageFooter1.Location = new System.Drawing.Point(0, 729);
            this.pageFooter1.Margin = new System.Windows.Forms.Padding(0);
            this.pageFooter1.Name = "pageFooter1";
            this.pageFooter1.ParentForm = null;
            this.pageFooter1.Size = new System.Drawing.Size(1140, 42);
            this.pageFooter1.TabIndex = 1;
            // 
            // pageHeader1
            // 
            this.pageHeader1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pageHeader1.AutoSize = true;
            this.pageHeader1.BackColor = System.Drawing.Color.DimGray;
            this.pageHeader1.CurrentPageName = "";
            this.pageHeader1.Location = new System.Drawing.Point(0, 0);
            this.pageHeader1.Name = "pageHeader1";
            this.pageHeader1.ParentForm = null;
            this.pageHeader1.Size = new System.Drawing.Size(1140, 119);
            this.pageHeader1.TabIndex = 0;
            // 
            // AboutPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 240, 244);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.flatStyleLabel11);
            this.Controls.Add(this.flatStyleLabel14);
            this.Controls.Add(this.flatStyleLabel13);
            this.Controls.Add(this.flatStyleLabel6);
            this.Controls.Add(this.flatStyleLabel5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.flatStyleLabel12);
            this.Controls.Add(this.flatStyleLabel10);
            this.Controls.Add(this.flatStyleLabel9);
            this.Controls.Add(this.flatStyleLabel7);
            this.Controls.Add(this.flatStyleLabel8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblWeb);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.flatStyleLabel3);
            this.Controls.Add(this.flatStyleLabel1);
            this.Controls.Add(this.flatStyleLabel4);
            this.Controls.Add(this.flatStyleLabel2);
            this.Controls.Add(this.pageFooter1);
            this.Controls.Add(this.pageHeader1);
            this.Name = "AboutPage";
            this.Size = new System.Drawing.Size(1140, 768);
            this.SizeChanged += new System.EventHandler(this.AboutPage_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
