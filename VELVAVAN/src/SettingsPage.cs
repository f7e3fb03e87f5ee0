/*
 * Builds and drives the settings page: credential entry for GIB, LUCA and E-Birlik, the folders
 * where each document type is saved, and toggles for automatic saving to the computer or upload to
 * the website. On load, SettingsPage_Load fills the controls from Settings.Default and
 * ParentForm.Service, then SetDesign applies fonts, wires two buttons and picks the default tabs.
 * Each save handler writes Settings.Default and then calls Save and Reload; the GIB and LUCA
 * handlers also push the new values into ParentForm.Service. The picture-box toggles keep their
 * checked state on the Tag of their current background image. SettingsPage_SizeChanged rescales
 * every body control against the last recorded page size.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using VELVAVAN.Properties;
using VELVAVAN.Controls;

namespace VELVAVAN
{
    public partial class SettingsPage : UserControl, IPage
    {
        /// <summary>
        /// Main form that hosts this page; it supplies Service and Security and is handed on to the
        /// header and footer.
        /// </summary>
        public MainForm ParentForm { get; set; }
        /// <summary>
        /// Width the page had at the last rescale, kept as float so the ratio in
        /// SettingsPage_SizeChanged is float division; zero until the constructor records the
        /// designed size.
        /// </summary>
        private float lastWidth = 0;
        private float lastHeight = 0;
        /// <summary>
        /// Set by btnDizin_Click when at least one folder path was accepted, which decides whether
        /// settings are saved or a warning is shown.
        /// </summary>
        private bool isFilePath;

        public SettingsPage(MainForm parentForm)
        {
            ParentForm = parentForm;
            DoubleBuffered = true;
            // Must run before the lines below, because pageHeader1 and pageFooter1 only exist once
            // InitializeComponent has created them.
            InitializeComponent();
            this.Load += SettingsPage_Load;
            pageHeader1.ParentForm = ParentForm;
            pageHeader1.CurrentPageName = "AYARLAR";
            pageFooter1.ParentForm = parentForm;
            // The baseline is read only after InitializeComponent, so the first real resize is
            // measured against the designed size rather than zero.
            lastWidth = this.Size.Width;
            lastHeight = this.Size.Height;
        }

        /// <summary>
        /// Sayfa hazırlanıp, yüklendiğinde çalışır.
        /// </summary>
        private void SettingsPage_Load(object sender, EventArgs e)
        {
            // Any exception is caught and dropped, so a failing step skips the remaining fields
            // and SetDesign.
            try
            {
                // The three GIB fields are read from the live service object, while the LUCA and
                // E-Birlik fields come straight from Settings.Default.
                txtGibUserName.Text = ParentForm.Service.GIBUserName;
                txtGibCode.Text = ParentForm.Service.GIBCode;
                txtGibSifre.Text = ParentForm.Service.GIBPassword;
                txtLucaUye.Text = Settings.Default.LUCANumber;
                txtLucaUserName.Text = Settings.Default.LUCAUserName;
                // Passwords are stored encrypted in settings by the save handlers (through
                // Security.Enc) and are shown here after passing through Security.DecSetting.
                txtLucaPassword.Text = ParentForm.Security.DecSetting(Settings.Default.LUCAPassword);
                txtEBirlikTc.Text = Settings.Default.EBirlikTc;
                txtEBirlikPassword.Text = ParentForm.Security.DecSetting(Settings.Default.EBirlikPassword);
                txtBeyanPath.Text = Settings.Default.DocumentSavePath;
                txtSskPath.Text = Settings.Default.SGKDocumentSavePath;
                txtGlnArsivPath.Text = Settings.Default.GlnArsivDcmntSavePath;
                txtGdnArsivPath.Text = Settings.Default.GdnArsivDcmntSavePath;
                txtTebPath.Text = Settings.Default.TebDcmntSavePath;

                // Toggles start on the unchecked image from the designer with no tag; only saved
                // true flags are switched to the checked image and tagged, which is the state the
                // click handlers test.
                if (Settings.Default.SaveDocumentAuto)
                {
                    chkBeyanname.BackgroundImage = Resources.chksetting;
                    // The tag is set after the image is replaced because the state lives on the
                    // image object, not on the PictureBox.
                    chkBeyanname.BackgroundImage.Tag = "checked";
                }
                if (Settings.Default.SaveSGKDocumentAuto)
                {
                    chkSgk.BackgroundImage = Resources.chksetting;
                    chkSgk.BackgroundImage.Tag = "checked";
                }
                if (Settings.Default.SaveGlnDcmntAuto)
                {
                    chkGlnArsiv.BackgroundImage = Resources.chksetting;
                    chkGlnArsiv.BackgroundImage.Tag = "checked";
                }
                if (Settings.Default.SaveGdnDcmntAuto)
                {
                    chkGdnArsiv.BackgroundImage = Resources.chksetting;
                    chkGdnArsiv.BackgroundImage.Tag = "checked";
                }
                if (Settings.Default.SaveTebDcmntAuto)
                {
                    chkTeb.BackgroundImage = Resources.chksetting;
                    chkTeb.BackgroundImage.Tag = "checked";
                }

                // The website toggles follow the same pattern, driven by the AutoUploadToSite
                // flags instead of the local-save flags.
                if (Settings.Default.AutoUploadToSiteGdnArsiv)
                {
                    chkWebGdnArsiv.BackgroundImage = Resources.chksetting;
                    chkWebGdnArsiv.BackgroundImage.Tag = "checked";
                }
                if (Settings.Default.AutoUploadToSiteTeb)
                {
                    chkWebTeb.BackgroundImage = Resources.chksetting;
                    chkWebTeb.BackgroundImage.Tag = "checked";
                }
                if (Settings.Default.AutoUploadToSiteGlnArsiv)
                {
                    chkWebGlnArsiv.BackgroundImage = Resources.chksetting;
                    chkWebGlnArsiv.BackgroundImage.Tag = "checked";
                }

                // Runs last so fonts and default tab visibility are applied after the values are
                // in place.
                SetDesign();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Left empty; this page does its setup in SettingsPage_Load.
        /// </summary>
        public void PageLoadCompleted()
        {
            
        }

        /// <summary>
        /// GIB sekmesine basılan olay.
        /// </summary>
        private void tabGib_Click(object sender, EventArgs e)
        {
            try
            {
                // panelGib, panelLuca and panelEBirlik share the same location and size, so
                // showing one and hiding the other two is what switches the tab; the tab label is
                // wired to this handler too, so clicks on its text work as well.
                panelGib.Visible = true;
                panelLuca.Visible = false;
                panelEBirlik.Visible = false;
                // The chosen tab turns white with dark text and the other two go back to the red
                // header colour; the Luca and E-Birlik handlers mirror this exactly.
                tabGib.BackColor = Color.White;
                lblTabGib.ForeColor = Color.FromArgb(8, 25, 43);
                tabLuca.BackColor = Color.FromArgb(237, 26, 71);
                lblTabLuca.ForeColor = Color.White;
                tabEBirlik.BackColor = Color.FromArgb(237, 26, 71);
                lblTabEBirlik.ForeColor = Color.White;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Luca sekmesine basılan olay.
        /// </summary>
        private void tabLuca_Click(object sender, EventArgs e)
        {
            try
            {
                // Same switch as tabGib_Click with LUCA as the visible panel.
                panelLuca.Visible = true;
                panelGib.Visible = false;
                panelEBirlik.Visible = false;
                tabLuca.BackColor = Color.White;
                lblTabLuca.ForeColor = Color.FromArgb(8, 25, 43);
                tabGib.BackColor = Color.FromArgb(237, 26, 71);
                lblTabGib.ForeColor = Color.White;
                tabEBirlik.BackColor = Color.FromArgb(237, 26, 71);
                lblTabEBirlik.ForeColor = Color.White;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// E-Birlik sekmesine basılan olay.
        /// </summary>
        private void tabEBirlik_Click(object sender, EventArgs e)
        {
            try
            {
                // Same switch as tabGib_Click with E-Birlik as the visible panel.
                panelEBirlik.Visible = true;
                panelLuca.Visible = false;
                panelGib.Visible = false;
                tabEBirlik.BackColor = Color.White;
                lblTabEBirlik.ForeColor = Color.FromArgb(8, 25, 43);
                tabGib.BackColor = Color.FromArgb(237, 26, 71);
                lblTabGib.ForeColor = Color.White;
                tabLuca.BackColor = Color.FromArgb(237, 26, 71);
                lblTabLuca.ForeColor = Color.White;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Yerel diske kaydetme ayarlarından Bilgisayar sekmesine basılan olay.
        /// </summary>
        private void tabLocal_Click(object sender, EventArgs e)
        {
            try
            {
                // panelLocal and panelWeb overlap in the lower right area, so only one of the two
                // toggle sets is shown at a time; lblCheckTitle also routes here.
                panelLocal.Visible = true;
                panelWeb.Visible = false;
                tabLocal.BackColor = Color.White;
                lblCheckTitle.ForeColor = Color.FromArgb(8, 25, 43);
                tabWeb.BackColor = Color.FromArgb(237, 26, 71);
                lblCheckWebTitle.ForeColor = Color.White;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// İnternet sitesine yükleme ayarlarında İnternet Sitesi sekmesine basılan olay.
        /// </summary>
        private void tabWeb_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of tabLocal_Click with the website toggles made visible.
                panelWeb.Visible = true;
                panelLocal.Visible = false;
                tabWeb.BackColor = Color.White;
                lblCheckWebTitle.ForeColor = Color.FromArgb(8, 25, 43);
                tabLocal.BackColor = Color.FromArgb(237, 26, 71);
                lblCheckTitle.ForeColor = Color.White;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sayfaya tasarım bilgisi ekler.
        /// </summary>
        private void SetDesign()
        {
            try
            {
                // Fonts are built from embedded font resources through Helpers.GetFont; the point
                // sizes here replace the designer fonts on the controls listed below.
                Font mdSize = Helpers.GetFont(9.75f, FontStyle.Regular, Resources.Dosis_Medium);
                Font largeSize = Helpers.GetFont(9f, FontStyle.Regular, Resources.Dosis_Medium);
                Font lblSize = Helpers.GetFont(7f, FontStyle.Regular, Resources.Dosis_Medium);
                Font input = Helpers.GetFont(10f, FontStyle.Regular, Resources.PTS55F);
                Font chboxSize = Helpers.GetFont(9.5f, FontStyle.Regular, Resources.PTS55F);

                btnDizin.Font = mdSize;
                btnGirisBilgi.Font = mdSize;

                btnLuca.Font = largeSize;
                // btnLuca and btnEBirlik get their Click handlers only here, not in the designer,
                // so they do nothing until SetDesign has run from SettingsPage_Load; running
                // SetDesign a second time would attach a second handler.
                btnLuca.Click += btnLuca_Click;

                btnEBirlik.Font = largeSize;
                btnEBirlik.Click += btnEBirlik_Click;

                label12.Font = lblSize;
                label14.Font = lblSize;
                label15.Font = lblSize;
                label16.Font = lblSize;
                label17.Font = lblSize;

                lblTabGib.Font = mdSize;
                lblTabLuca.Font = mdSize;
                lblTabEBirlik.Font = mdSize;

                lblTitle.Font = mdSize;
                lblCheckTitle.Font = mdSize;
                lblCheckWebTitle.Font = mdSize;

                txtBeyanPath.Font = input;
                txtSskPath.Font = input;
                txtGlnArsivPath.Font = input;
                txtGdnArsivPath.Font = input;
                txtGibUserName.Font = input;
                txtGibCode.Font = input;
                txtGibSifre.Font = input;
                txtLucaUye.Font = input;
                txtLucaUserName.Font = input;
                txtLucaPassword.Font = input;
                txtEBirlikTc.Font = input;
                txtEBirlikPassword.Font = input;
                txtTebPath.Font = input;

                label19.Font = chboxSize;
                label20.Font = chboxSize;
                label21.Font = chboxSize;
                label22.Font = chboxSize;
                label23.Font = chboxSize;
                label24.Font = chboxSize;
                label25.Font = chboxSize;
                label26.Font = chboxSize;

                label27.Font = input;
                label28.Font = input;
                
                // Hiding these panels leaves panelGib and panelLocal as the tabs shown when the
                // page opens.
                panelLuca.Visible = false;
                panelEBirlik.Visible = false;
                panelWeb.Visible = false;

                // Marks the GIB and Computer tabs as selected to match the panels left visible;
                // the other tabs keep their red designer colour.
                tabGib.BackColor = Color.White;
                lblTabGib.ForeColor = Color.FromArgb(8, 25, 43);
                tabLocal.BackColor = Color.White;
                lblCheckTitle.ForeColor = Color.FromArgb(8, 25, 43);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Giriş bilgilerini kaydet butonuna basılan olay.
        /// </summary>
        private void btnGirisBilgi_Click(object sender, EventArgs e)
        {
            try
            {
                // All three GIB fields must be non-empty; otherwise nothing is written and a
                // warning is shown.
                if (!String.IsNullOrEmpty(txtGibUserName.Text) && !String.IsNullOrEmpty(txtGibCode.Text) && !String.IsNullOrEmpty(txtGibSifre.Text))
                {
                    Settings.Default.GIBUserName = txtGibUserName.Text;
                    ParentForm.Service.GIBUserName = txtGibUserName.Text;
                    Settings.Default.GIBCode = txtGibCode.Text;
                    ParentForm.Service.GIBCode = txtGibCode.Text;
                    // Settings keeps the encrypted password, while the service receives the plain
                    // text so the running session uses the new credentials at once.
                    Settings.Default.GIBPassword = ParentForm.Security.Enc(txtGibSifre.Text);
                    ParentForm.Service.GIBPassword = txtGibSifre.Text;

                    // Save persists the values and Reload re-reads them, so later reads of
                    // Settings.Default return what was stored.
                    Settings.Default.Save();
                    Settings.Default.Reload();

                    MessageBox.Show("Bilgileriniz kaydedilmiştir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    MessageBox.Show("Lütfen gerekli bilgileri doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// E-Birlik giriş bilgilerini kaydet butonuna basılan olay.
        /// </summary>
        private void btnEBirlik_Click(object sender, EventArgs e)
        {
            try
            {
                // Only settings are updated for E-Birlik; unlike the GIB and LUCA handlers,
                // nothing is pushed to ParentForm.Service.
                if (!String.IsNullOrEmpty(txtEBirlikTc.Text) && !String.IsNullOrEmpty(txtEBirlikPassword.Text))
                {
                    Settings.Default.EBirlikTc = txtEBirlikTc.Text;
                    Settings.Default.EBirlikPassword = ParentForm.Security.Enc(txtEBirlikPassword.Text);

                    Settings.Default.Save();
                    Settings.Default.Reload();

                    MessageBox.Show("Bilgileriniz kaydedilmiştir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    MessageBox.Show("Lütfen gerekli bilgileri doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Luca giriş bilgilerini kaydet butonuna basılan olay.
        /// </summary>
        private void btnLuca_Click(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(txtLucaUye.Text) && !String.IsNullOrEmpty(txtLucaUserName.Text) && !String.IsNullOrEmpty(txtLucaPassword.Text))
                {
                    // The member number goes only to settings; the user name and plain password
                    // also go to ParentForm.Service.
                    Settings.Default.LUCANumber = txtLucaUye.Text;
                    Settings.Default.LUCAUserName = txtLucaUserName.Text;
                    ParentForm.Service.LUCAUserName = txtLucaUserName.Text;
                    Settings.Default.LUCAPassword = ParentForm.Security.Enc(txtLucaPassword.Text);
                    ParentForm.Service.LUCAPassword = txtLucaPassword.Text;

                    Settings.Default.Save();
                    Settings.Default.Reload();

                    MessageBox.Show("Bilgileriniz kaydedilmiştir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    MessageBox.Show("Lütfen gerekli bilgileri doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Beyanname tahakkuklarının yükleme dizinini seçme butonuna basılan olay.
        /// </summary>
        private void btnUploadBeyan_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the dialog leaves the path text box unchanged, and the folder is not
                // stored until btnDizin_Click saves it.
                using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
                    if (folderDlg.ShowDialog() == DialogResult.OK)
                        txtBeyanPath.Text = folderDlg.SelectedPath;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SGK dosyalarının yükleme dizinini seçme butonuna basılan olay.
        /// </summary>
        private void btnUploadSsk_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
                    if (folderDlg.ShowDialog() == DialogResult.OK)
                        txtSskPath.Text = folderDlg.SelectedPath;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Gelen e-arşiv dosyalarının yükleme dizinini seçme butonuna basılan olay.
        /// </summary>
        private void btnUploadGlnArsiv_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
                    if (folderDlg.ShowDialog() == DialogResult.OK)
                        txtGlnArsivPath.Text = folderDlg.SelectedPath;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Giden e-arşiv dosyalarının yükleme dizinini seçme butonuna basılan olay.
        /// </summary>
        private void btnUploadGdnArsiv_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
                    if (folderDlg.ShowDialog() == DialogResult.OK)
                        txtGdnArsivPath.Text = folderDlg.SelectedPath;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// E-Tebligat dosyalarının yükleme dizinini seçme butonuna basılan olay.
        /// </summary>
        private void btnUploadTeb_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
                    if (folderDlg.ShowDialog() == DialogResult.OK)
                        txtTebPath.Text = folderDlg.SelectedPath;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Yükleme dizinlerini kaydet butonuna basılan olay.
        /// </summary>
        private void btnDizin_Click(object sender, EventArgs e)
        {
            // Reset on every click so the result reflects only this attempt.
            isFilePath = false;
            // Each path is stored only when it is non-empty and names an existing folder; a
            // rejected path leaves the previous setting in place with no message of its own.
            if (!String.IsNullOrEmpty(txtBeyanPath.Text))
            {
                if (Directory.Exists(txtBeyanPath.Text))
                {
                    // Example: a valid Beyanname folder with a nonexistent SGK folder stores only
                    // DocumentSavePath, sets isFilePath and still shows the success message.
                    Settings.Default.DocumentSavePath = txtBeyanPath.Text;
                    isFilePath = true;
                }
            }

            if (!String.IsNullOrEmpty(txtSskPath.Text))
            {
                if (Directory.Exists(txtSskPath.Text))
                {
                    Settings.Default.SGKDocumentSavePath = txtSskPath.Text;
                    isFilePath = true;
                }
            }

            if (!String.IsNullOrEmpty(txtGlnArsivPath.Text))
            {
                if (Directory.Exists(txtGlnArsivPath.Text))
                {
                    Settings.Default.GlnArsivDcmntSavePath = txtGlnArsivPath.Text;
                    isFilePath = true;
                }
            }

            if (!String.IsNullOrEmpty(txtGdnArsivPath.Text))
            {
                if (Directory.Exists(txtGdnArsivPath.Text))
                {
                    Settings.Default.GdnArsivDcmntSavePath = txtGdnArsivPath.Text;
                    isFilePath = true;
                }
            }

            if (!String.IsNullOrEmpty(txtTebPath.Text))
            {
                if (Directory.Exists(txtTebPath.Text))
                {
                    Settings.Default.TebDcmntSavePath = txtTebPath.Text;
                    isFilePath = true;
                }
            }

            // One accepted path is enough to save and report success; a warning appears only when
            // every path was empty or missing.
            if(isFilePath)
            {
                Settings.Default.Save();
                Settings.Default.Reload();
                // The main page and the header are reloaded after saving, presumably so they pick
                // up the new folders; their code is not shown.
                ParentForm.LoadMainPage();
                pageHeader1.PageHeaderLoad();
                MessageBox.Show("Bilgileriniz Kaydedilmiştir.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show("Otomatik dosya kaydı için klasör seçiniz veya klasör yolunu yazınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Beyanname butonuna basılan olay.
        /// </summary>
        private void chkBeyanname_Click(object sender, EventArgs e)
        {
            // A null tag means unchecked; clicking switches to checked, and a "checked" tag
            // switches back.
            if (chkBeyanname.BackgroundImage.Tag == null)
            {
                // Turning on automatic saving only requires the path text box to be non-empty; it
                // does not check that the folder exists or has been saved with btnDizin_Click.
                if (!String.IsNullOrEmpty(txtBeyanPath.Text))
                {
                    chkBeyanname.BackgroundImage = Resources.chksetting;
                    Settings.Default.SaveDocumentAuto = true;
                    // The tag is set on the newly assigned image; it is compared with == against
                    // this same literal the code stores, so the tag must be written exactly as in
                    // SettingsPage_Load.
                    chkBeyanname.BackgroundImage.Tag = "checked";
                }
                else
                    MessageBox.Show("Otomatik dosya kaydı için Beyanname klasörünü seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkBeyanname.BackgroundImage.Tag == "checked")
            {
                chkBeyanname.BackgroundImage = Resources.unchksetting;
                Settings.Default.SaveDocumentAuto = false;
                chkBeyanname.BackgroundImage.Tag = null;
            }
            // Save and Reload run on every click, including the warning case where no flag
            // changed.
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        /// <summary>
        /// SGK butonuna basılan olay.
        /// </summary>
        private void chkSgk_Click(object sender, EventArgs e)
        {
            // Same toggle rules as chkBeyanname_Click, gated on the SGK path text box and driving
            // SaveSGKDocumentAuto.
            if (chkSgk.BackgroundImage.Tag == null)
            {
                if (!String.IsNullOrEmpty(txtSskPath.Text))
                {
                    chkSgk.BackgroundImage = Resources.chksetting;
                    Settings.Default.SaveSGKDocumentAuto = true;
                    chkSgk.BackgroundImage.Tag = "checked";
                }
                else
                    MessageBox.Show("Otomatik dosya kaydı için SGK klasörünü seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkSgk.BackgroundImage.Tag == "checked")
            {
                chkSgk.BackgroundImage = Resources.unchksetting;
                Settings.Default.SaveSGKDocumentAuto = false;
                chkSgk.BackgroundImage.Tag = null;
            }
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        /// <summary>
        /// Gelen e-arşiv butonuna basılan olay.
        /// </summary>
        private void chkGlnArsiv_Click(object sender, EventArgs e)
        {
            // Same toggle rules as chkBeyanname_Click, gated on the incoming e-archive path and
            // driving SaveGlnDcmntAuto.
            if (chkGlnArsiv.BackgroundImage.Tag == null)
            {
                if (!String.IsNullOrEmpty(txtGlnArsivPath.Text))
                {
                    chkGlnArsiv.BackgroundImage = Resources.chksetting;
                    Settings.Default.SaveGlnDcmntAuto = true;
                    chkGlnArsiv.BackgroundImage.Tag = "checked";
                }
                else
                    MessageBox.Show("Otomatik dosya kaydı için Gelen E-Arşiv klasörünü seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkGlnArsiv.BackgroundImage.Tag == "checked")
            {
                chkGlnArsiv.BackgroundImage = Resources.unchksetting;
                Settings.Default.SaveGlnDcmntAuto = false;
                chkGlnArsiv.BackgroundImage.Tag = null;
            }
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        /// <summary>
        /// Giden e-arşiv butonuna basılan olay.
        /// </summary>
        private void chkGdnArsiv_Click(object sender, EventArgs e)
        {
            // Same toggle rules as chkBeyanname_Click, gated on the outgoing e-archive path and
            // driving SaveGdnDcmntAuto.
            if (chkGdnArsiv.BackgroundImage.Tag == null)
            {
                if (!String.IsNullOrEmpty(txtGdnArsivPath.Text))
                {
                    chkGdnArsiv.BackgroundImage = Resources.chksetting;
                    Settings.Default.SaveGdnDcmntAuto = true;
                    chkGdnArsiv.BackgroundImage.Tag = "checked";
                }
                else
                    MessageBox.Show("Otomatik dosya kaydı için Giden E-Arşiv klasörünü seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkGdnArsiv.BackgroundImage.Tag == "checked")
            {
                chkGdnArsiv.BackgroundImage = Resources.unchksetting;
                Settings.Default.SaveGdnDcmntAuto = false;
                chkGdnArsiv.BackgroundImage.Tag = null;
            }
            Settings.Default.Save();
            Settings.Default.Reload();
        }

        /// <summary>
        /// E-tebligat butonuna basılan olay.
        /// </summary>
        private void chkTeb_Click(object sender, EventArgs e)
        {
            // Same toggle rules as chkBeyanname_Click, gated on the e-notification path and
            // driving SaveTebDcmntAuto.
            if (chkTeb.BackgroundImage.Tag == null)
            {
                if (!String.IsNullOrEmpty(txtTebPath.Text))
                {
                    chkTeb.BackgroundImage = Resources.chksetting;
                    Settings.Default.SaveTebDcmntAuto = true;
                    chkTeb.BackgroundImage.Tag = "checked";
                }
                else
                    MessageBox.Show("Otomatik dosya kaydı için E-Tebligat klasörünü seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (chkTeb.BackgroundImage.Tag == "checked")
            {
                chkTeb.BackgroundImage = Resources.unchksetting;
                Settings.Default.SaveTebDcmntAuto = false;
                chkTeb.BackgroundImage.Tag = null;
            }
            Settings.Default.Save();
            Settings.Default.Reload();
        }


        /// <summary>
        /// Web Giden e-arşiv butonuna basılan olay.
        /// </summary>
        private void chkWebGdnArsiv_Click(object sender, EventArgs e)
        {
            try
            {
                // The website toggles need no folder path, so they always flip between the two
                // states and save.
                if (chkWebGdnArsiv.BackgroundImage.Tag == null)
                {
                    chkWebGdnArsiv.BackgroundImage = Resources.chksetting;
                    Settings.Default.AutoUploadToSiteGdnArsiv = true;
                    chkWebGdnArsiv.BackgroundImage.Tag = "checked";
                }
                else if (chkWebGdnArsiv.BackgroundImage.Tag == "checked")
                {
                    chkWebGdnArsiv.BackgroundImage = Resources.unchksetting;
                    Settings.Default.AutoUploadToSiteGdnArsiv = false;
                    chkWebGdnArsiv.BackgroundImage.Tag = null;
                }
                Settings.Default.Save();
                Settings.Default.Reload();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Web Gelen e-arşiv butonuna basılan olay.
        /// </summary>
        private void chkWebGlnArsiv_Click(object sender, EventArgs e)
        {
            try
            {
                // Same toggle as chkWebGdnArsiv_Click, driving AutoUploadToSiteGlnArsiv.
                if (chkWebGlnArsiv.BackgroundImage.Tag == null)
                {
                    chkWebGlnArsiv.BackgroundImage = Resources.chksetting;
                    Settings.Default.AutoUploadToSiteGlnArsiv = true;
                    chkWebGlnArsiv.BackgroundImage.Tag = "checked";
                }
                else if (chkWebGlnArsiv.BackgroundImage.Tag == "checked")
                {
                    chkWebGlnArsiv.BackgroundImage = Resources.unchksetting;
                    Settings.Default.AutoUploadToSiteGlnArsiv = false;
                    chkWebGlnArsiv.BackgroundImage.Tag = null;
                }
                Settings.Default.Save();
                Settings.Default.Reload();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Web E-Tebligat butonuna basılan olay.
        /// </summary>
        private void chkWebTeb_Click(object sender, EventArgs e)
        {
            try
            {
                // Same toggle as chkWebGdnArsiv_Click, driving AutoUploadToSiteTeb.
                if (chkWebTeb.BackgroundImage.Tag == null)
                {
                    chkWebTeb.BackgroundImage = Resources.chksetting;
                    Settings.Default.AutoUploadToSiteTeb = true;
                    chkWebTeb.BackgroundImage.Tag = "checked";
                }
                else if (chkWebTeb.BackgroundImage.Tag == "checked")
                {
                    chkWebTeb.BackgroundImage = Resources.unchksetting;
                    Settings.Default.AutoUploadToSiteTeb = false;
                    chkWebTeb.BackgroundImage.Tag = null;
                }
                Settings.Default.Save();
                Settings.Default.Reload();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ayarlar sayfasının boyutu değiştiğinde çalışan metod.
        /// </summary>
        private void SettingsPage_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // The font autoscale inside InitializeComponent resizes the page before the
                // constructor reads the baseline; dividing by that zero would scale every control
                // to infinity. Only the header and footer follow the width.
                if (lastWidth == 0)
                {
                    pageFooter1.Width = this.Width;
                    pageHeader1.Width = this.Width;
                    return;
                }
                // The scale factors are relative to the previous size, not the designed size.
                // Example: 1140x768 growing to 1368x960 gives fx = 1.2 and fy = 1.25.
                float fx = this.Size.Width / lastWidth;
                float fy = this.Size.Height / lastHeight;
                SizeF f = new SizeF(fx, fy);
                // The new size becomes the baseline at once, so the next resize is measured from
                // here and repeated steps compound.
                lastWidth = this.Size.Width;
                lastHeight = this.Size.Height;

                foreach (Control control in this.Controls)
                {
                    // Header and footer are skipped because they are anchored to the page and only
                    // get their width set below.
                    if (control.Name != "pageHeader1" && control.Name != "pageFooter1")
                    {
                        // Font size scales by the average of both factors; in the example above
                        // (1.2 + 1.25) / 2 = 1.225, so an 8.25 pt font becomes about 10.1 pt
                        // before Scale moves and resizes the control.
                        control.Font = new Font(control.Font.FontFamily, control.Font.Size * ((fx + fy) / 2));
                        control.Scale(f);
                    }
                }
                // Header and footer are stretched to the page width on every resize, including the
                // early return above.
                pageFooter1.Width = this.Width;
                pageHeader1.Width = this.Width;
            }
            catch (Exception)
            {
            }
        }
    }
}
