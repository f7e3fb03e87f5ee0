/*
 * Provides the sign-in screen: it restores remembered credentials from user settings, checks and
 * submits the typed user name and password through the parent form's service, and reacts to each
 * returned status. The owning MainForm supplies the service, the Security encryption helpers and
 * the progress overlay, so ParentForm must be set before any handler runs. After a successful
 * login the page compares the running version with the service's latest version and may download a
 * zip, extract its installer next to the executable and run it before the main page loads.
 * PageLoadCompleted is meant to run after construction to fill the fields, apply embedded fonts
 * and reset the failed-attempt counter.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Evrofen.Net.WinApp.VELVAVAN;
using Evrofen.Net.WinApp.VELVAVAN.Services;

namespace VELVAVAN
{
    /// <summary>
    /// Hosted as a page inside MainForm through IPage; all persistent state lives in the
    /// application settings, not in this control.
    /// </summary>
    public class LoginPage : UserControl, IPage
    {
        /// <summary>
        /// Counts failed logins for maintenance-free failures (expired service, unreachable server,
        /// wrong credentials); when it reaches exactly 3 the program is closed, and
        /// PageLoadCompleted puts it back to 0.
        /// </summary>
        private int _CountLoginTry;
        public System.ComponentModel.IContainer components;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel3;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel flatStyleLabel5;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel flatStyleLabel6;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel5;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel4;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnGiris;
        private Evrofen.Net.Windows.Controls.FlatStyleCheckBox chkRemember;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel lblError;
        private Evrofen.Net.Windows.Controls.FlatStylePanel btnClose;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel2;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel flatLblBeyaz;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel flatLblYesil;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel flatLblIcerik;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel6;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel flatLblFooter;
        private Evrofen.Net.Windows.Controls.FlatStyleLabel flatLblVersiyon;
        private Evrofen.Net.Windows.Controls.FlatStylePanel btn_Close;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel1;
        private System.Windows.Forms.TextBox flatStyleTextBox1;
        private Evrofen.Net.Windows.Controls.FlatStylePanel flatStylePanel7;
        private System.Windows.Forms.TextBox flatStyleTextBox2;
        /// <summary>
        /// Characters rejected in both the user name and the password by IsFormValid: apostrophe,
        /// double quote, comma and percent.
        /// </summary>
        private readonly string _invalidChars = "'\",%";
        /// <summary>
        /// ParentForm is assigned before InitializeComponent so the owner is already known once the
        /// controls and their handlers exist.
        /// </summary>
        public LoginPage(MainForm parentForm)
        {
            ParentForm = parentForm;
            DoubleBuffered = true;
            InitializeComponent();
        }

        /// <summary>
        /// Each settings read has its own empty catch, so a stored password that cannot be
        /// decrypted leaves the fields as they were instead of stopping the font setup below.
        /// </summary>
        public void PageLoadCompleted()
        {
            try
            {
                // The checkbox mirrors the stored flag; when it is off only the user name is
                // restored, even if a password is still stored.
                chkRemember.Checked = VELVAVAN.Properties.Settings.Default.RememberPassword;
                if (VELVAVAN.Properties.Settings.Default.RememberPassword)
                {
                    try
                    {
                        flatStyleTextBox1.Text = VELVAVAN.Properties.Settings.Default.UserName;
                        flatStyleTextBox2.Text = ParentForm.Security.Dec(VELVAVAN.Properties.Settings.Default.Password);
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    try
                    {
                        flatStyleTextBox1.Text = VELVAVAN.Properties.Settings.Default.UserName;
                    }
                    catch (Exception)
                    {

                    }
                }
                // Replaces the designer fonts with embedded font resources; an exception anywhere
                // here reaches the outer catch and silently skips the remaining steps, including
                // the counter reset.
                lblError.Font = Helpers.GetFont(11f, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                flatStyleLabel5.Font = Helpers.GetFont(11f, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                flatStyleLabel6.Font = Helpers.GetFont(11f, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                btnGiris.Font = Helpers.GetFont(12f, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                flatLblYesil.Font = Helpers.GetFont(21f, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                flatLblBeyaz.Font = Helpers.GetFont(21f, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                flatLblIcerik.Font = Helpers.GetFont(10f, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                flatLblFooter.Font = Helpers.GetFont(8f, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                flatLblVersiyon.Font = Helpers.GetFont(8f, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                flatLblVersiyon.Text = ParentForm.Service.CurrentVersion;
                flatStyleTextBox1.Font = Helpers.GetFont(12f, FontStyle.Regular, Properties.Resources.PTN57F);
                flatStyleTextBox2.Font = Helpers.GetFont(12f, FontStyle.Regular, Properties.Resources.PTN57F);
                chkRemember.Font = Helpers.GetFont(11f, FontStyle.Regular, Properties.Resources.PTN57F);
                _CountLoginTry = 0;
            }
            catch (Exception)
            {
            }

        }

        public MainForm ParentForm { get; set; }

        /// <summary>
        /// Returns true only when the user accepted an update and the download and install both
        /// succeeded; every other path returns false, including when no newer version exists.
        /// </summary>
        public bool checkAndCloseIfUpdateApplied()
        {
            // Each dotted part is padded to three digits and joined, so "1.2.10" becomes
            // "001002010" (1002010) and "1.10.0" becomes "001010000" (1010000), which compares as
            // newer.
            ulong currVer = ulong.Parse(string.Join("", ParentForm.Service.CurrentVersion.Split('.').Select(i => i.PadLeft(3, '0')).ToArray()));
            ulong lastVer = ulong.Parse(string.Join("", ParentForm.Service.LastProgramVersion.Split('.').Select(i => i.PadLeft(3, '0')).ToArray()));
            if (currVer < lastVer)
            {
                // A version the user already declined, with reminders turned off, is skipped
                // without asking again.
                if (ParentForm.Service.LastProgramVersion == VELVAVAN.Properties.Settings.Default.UpdateVersion && VELVAVAN.Properties.Settings.Default.RememberUpdate == false)
                {
                    return false;
                }
                if (MessageBox.Show("Yeni bir güncelleme mevcut. Şimdi kurmak ister misiniz?", "Güncelleme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        ParentForm.ShowInProgress("Yeni Versiyon İndirilip Kuruluyor..");
                        // The stored declined version is cleared before installing, so a failed
                        // install is offered again next time.
                        VELVAVAN.Properties.Settings.Default.UpdateVersion = "";
                        VELVAVAN.Properties.Settings.Default.Save();
                        return DownloadZip(ParentForm.Service.LastProgramVersionLink);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Güncelleme penceresi açılamadı. Lütfen elle güncelleme için hakkında bölümüne girip dosyayı indiriniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    VELVAVAN.Properties.Settings.Default.Save();
                    return false;
                }
                // On refusal, the user chooses whether to be reminded; the refused version is
                // stored so the check above can recognise it.
                VELVAVAN.Properties.Settings.Default.RememberUpdate = MessageBox.Show("Güncellemeyi bir sonraki açılışta tekrar hatırlamamızı iste misiniz?", "Güncelleme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                VELVAVAN.Properties.Settings.Default.UpdateVersion = ParentForm.Service.LastProgramVersion;
                VELVAVAN.Properties.Settings.Default.Save();
            }
            return false;
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, which sets and shows lblError; for
        /// example user "ali" with password "a,b" passes the empty checks but fails on the comma.
        /// </summary>
        public bool IsFormValid()
        {
            if (string.IsNullOrEmpty(flatStyleTextBox1.Text))
            {
                lblError.Text = "Kullanıcı adı giriniz.";
                lblError.Visible = true;
                return false;
            }
            else if (string.IsNullOrEmpty(flatStyleTextBox2.Text))
            {
                lblError.Text = "Kullanıcı şifresi giriniz.";
                lblError.Visible = true;
                return false;
            }
            else if (flatStyleTextBox1.Text.Any(i => _invalidChars.IndexOf(i) >= 0) || flatStyleTextBox2.Text.Any(i => _invalidChars.IndexOf(i) >= 0))
            {
                lblError.Text = "Kullanıcı şifresi/şifresi geçersiz karakter içermekte.";
                lblError.Visible = true;
                return false;
            }
            else
            {
                lblError.Visible = false;
                return true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ParentForm.CloseProgram();
        }

        /// <summary>
        /// Stores only the flag right away; the user name and encrypted password are written only
        /// after a successful login with the box checked.
        /// </summary>
        private void chkRemember_Click(object sender, EventArgs e)
        {
            VELVAVAN.Properties.Settings.Default.RememberPassword = chkRemember.Checked;
            VELVAVAN.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Validation happens before the progress overlay is shown, so an invalid form never
        /// reaches the service.
        /// </summary>
        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (!IsFormValid())
            {
                return;
            }
            ParentForm.ShowInProgress("Giriş Yapılıyor..");
            // The callback receives a ServiceStatus and decides what the page does next.
            ParentForm.Service.CheckLogin(flatStyleTextBox1.Text, flatStyleTextBox2.Text, (r) =>
            {
                switch (r)
                {
                    case ServiceStatus.OK:
                        if (chkRemember.Checked)
                        {
                            VELVAVAN.Properties.Settings.Default.UserName = flatStyleTextBox1.Text;
                            // The password is stored only in the form returned by Security.Enc,
                            // and PageLoadCompleted reverses it with Security.Dec.
                            VELVAVAN.Properties.Settings.Default.Password = ParentForm.Security.Enc(flatStyleTextBox2.Text);
                            VELVAVAN.Properties.Settings.Default.RememberPassword = true;
                            VELVAVAN.Properties.Settings.Default.Save();
                        }
                        // The IsKvkk flag is fetched from the service only while the stored flag
                        // is still false; once true it is never asked again.
                        if (!VELVAVAN.Properties.Settings.Default.IsKvkk)
                        {
                            VELVAVAN.Properties.Settings.Default.IsKvkk = ParentForm.Service.UpdateIsKvkk();
                            VELVAVAN.Properties.Settings.Default.Save();
                        }
                        // The update check runs before the main page is loaded, so an accepted
                        // update can trigger Restart first.
                        if (checkAndCloseIfUpdateApplied())
                        {
                            ParentForm.Restart();
                        }
                        ParentForm.HideInProgress();
                        ParentForm.LoadMainPageFirstTime();
                        break;
                    // Maintenance does not count toward the three-attempt limit.
                    case ServiceStatus.ServiceUnderMaintenance:
                        MessageBox.Show("Sistem bakımda lütfen daha sonra tekrar deneyiniz.\r\n(Hata Kodu:E-1000)", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ParentForm.HideInProgress();
                        break;
                    case ServiceStatus.ExpiredCredit:
                        MessageBox.Show("Servis süreniz sona ermiştir. Lütfen yetkililerle iletişime geçiniz.\r\n(Hata Kodu:E-1001)", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ParentForm.HideInProgress();
                        // The comparison is equality, so only the third counted failure closes the
                        // program.
                        _CountLoginTry++;
                        if (_CountLoginTry == 3)
                        {
                            ParentForm.CloseProgram();
                        }
                        break;
                    case ServiceStatus.ServerNotFound:
                        MessageBox.Show("Sunucuya ulaşılamıyor. Lütfen internet bağlantınızı kontrol ediniz.\r\n(Hata Kodu:E-1003)", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ParentForm.HideInProgress();
                        _CountLoginTry++;
                        if (_CountLoginTry == 3)
                        {
                            ParentForm.CloseProgram();
                        }
                        break;
                    case ServiceStatus.UserNotFound:
                        MessageBox.Show("Kullanıcı adı veya şifresi hatalıdır.\r\n(Hata Kodu:E-1002)", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ParentForm.HideInProgress();
                        _CountLoginTry++;
                        if (_CountLoginTry == 3)
                        {
                            ParentForm.CloseProgram();
                        }
                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>
        /// Downloads the whole archive into memory, picks the first entry whose name contains
        /// "msi", extracts it into the startup folder (overwriting any same-named file) and hands
        /// the path to Install; a missing entry, download error or extraction error returns false.
        /// </summary>
        public bool DownloadZip(string zip_path)
        {
            string filePath = Application.StartupPath;
            try
            {
                using (MemoryStream zipMemoryStream = new MemoryStream(RequestHandler.getDataFromStream(zip_path)))
                {
                    // leaveOpen is true, so the archive does not close the memory stream; the
                    // outer using disposes it.
                    using (ZipArchive zip = new ZipArchive(zipMemoryStream, ZipArchiveMode.Read, true))
                    {
                        ZipArchiveEntry fEntry = zip.Entries.Where(x => x.Name.Contains("msi")).First();
                        filePath = Path.Combine(filePath, fEntry.Name);
                        fEntry.ExtractToFile(filePath, true);
                    }
                }
                return Install(filePath);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// True when the installer ran and exited with code 0.
        /// </summary>
        public bool Install(string filePath)
        {
            try
            {
                // Starts the installer file through the shell with the /qb switch, which asks
                // Windows Installer for its basic progress-only interface.
                using (Process process = new Process
                {
                    StartInfo =
                    {
                        FileName = filePath,
                        Arguments = " /qb"
                    },
                    EnableRaisingEvents = true
                })
                {
                    process.Exited += process_Exited;

                    process.Start();
                    // Blocks the calling thread until the installer exits; the extracted file is
                    // then deleted before the exit code is checked.
                    process.WaitForExit();
                    if (File.Exists(filePath)) File.Delete(filePath);
                    return process.ExitCode == 0;
                }
            }
            catch (System.InvalidOperationException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private void process_Exited(object sender, EventArgs e)
        {
            var process = ((Process)sender);
            var exitCode = process.ExitCode;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing managed resources and when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: the left panel holds the two text boxes, checkbox, login button
        /// and error label, while the right panel named btnClose holds the background, logo, texts
        /// and the real close button btn_Close. Layout is suspended while children are added and
        /// resumed at the end; most fonts set here are replaced in PageLoadCompleted.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginPage));
            flatStylePanel3 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel7 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel5 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStyleTextBox2 = new System.Windows.Forms.TextBox();
            lblError = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            chkRemember = new Evrofen.Net.Windows.Controls.FlatStyleCheckBox();
            btnGiris = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            flatStyleLabel6 = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            flatStyleLabel5 = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            flatStylePanel1 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel4 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStyleTextBox1 = new System.Windows.Forms.TextBox();
            btnClose = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            btn_Close = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatLblVersiyon = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            flatLblFooter = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            flatStylePanel6 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatLblIcerik = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            flatLblBeyaz = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            flatLblYesil = new Evrofen.Net.Windows.Controls.FlatStyleLabel();
            flatStylePanel2 = new Evrofen.Net.Windows.Controls.FlatStylePanel();
            flatStylePanel3.SuspendLayout();
            flatStylePanel7.SuspendLayout();
            flatStylePanel1.SuspendLayout();
            btnClose.SuspendLayout();
            SuspendLayout();
            // 
            // flatStylePanel3
            // 
            flatStylePanel3.BackColor = System.Drawing.Color.White;
            flatStylePanel3.BorderColor = System.Drawing.Color.White;
            flatStylePanel3.BorderSize = 1F;
            flatStylePanel3.Controls.Add(flatStylePanel7);
            flatStylePanel3.Controls.Add(lblError);
            flatStylePanel3.Controls.Add(chkRemember);
            flatStylePanel3.Controls.Add(btnGiris);
            flatStylePanel3.Controls.Add(flatStyleLabel6);
            flatStylePanel3.Controls.Add(flatStyleLabel5);
            flatStylePanel3.Controls.Add(flatStylePanel1);
            flatStylePanel3.Location = new System.Drawing.Point(72, 171);
            flatStylePanel3.Name = "flatStylePanel3";
            flatStylePanel3.Size = new System.Drawing.Size(413, 387);
            flatStylePanel3.TabIndex = 1;
            // 
            // flatStylePanel7
            // 
            flatStylePanel7.BackColor = System.Drawing.Color.Transparent;
            flatStylePanel7.BorderColor = System.Drawing.SystemColors.ScrollBar;
            flatStylePanel7.BorderSize = 1F;
            flatStylePanel7.Controls.Add(flatStylePanel5);
            flatStylePanel7.Controls.Add(flatStyleTextBox2);
            flatStylePanel7.Location = new System.Drawing.Point(36, 192);
            flatStylePanel7.Name = "flatStylePanel7";
            flatStylePanel7.Size = new System.Drawing.Size(350, 33);
            flatStylePanel7.TabIndex = 17;
            // 
            // flatStylePanel5
            // 
            flatStylePanel5.BackColor = System.Drawing.Color.Transparent;
            flatStylePanel5.BackgroundImage = (System.Drawing.Image)resources.GetObject("flatStylePanel5.BackgroundImage");
            flatStylePanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            flatStylePanel5.BorderColor = System.Drawing.Color.White;
            flatStylePanel5.BorderSize = 1F;
            flatStylePanel5.Location = new System.Drawing.Point(312, 2);
            flatStylePanel5.Name = "flatStylePanel5";
            flatStylePanel5.Size = new System.Drawing.Size(32, 27);
            flatStylePanel5.TabIndex = 9;
            // 
            // flatStyleTextBox2
            // 
            flatStyleTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            flatStyleTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            flatStyleTextBox2.ForeColor = System.Drawing.Color.FromArgb(154, 154, 169);
            flatStyleTextBox2.Location = new System.Drawing.Point(3, 9);
            flatStyleTextBox2.Name = "flatStyleTextBox2";
            flatStyleTextBox2.PasswordChar = '*';
            flatStyleTextBox2.Size = new System.Drawing.Size(344, 15);
            flatStyleTextBox2.TabIndex = 15;
            // 
            // lblError
            // 
            lblError.AutoSize = true;
            lblError.BackColor = System.Drawing.Color.LightCoral;
            lblError.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblError.ForeColor = System.Drawing.Color.White;
            lblError.Location = new System.Drawing.Point(12, 10);
            lblError.MinimumSize = new System.Drawing.Size(390, 0);
            lblError.Name = "lblError";
            lblError.Padding = new System.Windows.Forms.Padding(10);
            lblError.Size = new System.Drawing.Size(390, 38);
            lblError.TabIndex = 12;
            lblError.Text = "Hatalı Giriş yaptınız lütfen yeniden deneyiniz.";
            lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblError.Visible = false;
            // 
            // chkRemember
            // 
            chkRemember.Appearance = System.Windows.Forms.Appearance.Button;
            chkRemember.AutoSize = true;
            chkRemember.BackColor = System.Drawing.Color.Transparent;
            chkRemember.CheckedImage = Properties.Resources.checkbox_select;
            chkRemember.Cursor = System.Windows.Forms.Cursors.Hand;
            chkRemember.FlatAppearance.BorderSize = 0;
            chkRemember.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            chkRemember.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            chkRemember.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            chkRemember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkRemember.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            chkRemember.ForeColor = System.Drawing.Color.FromArgb(154, 154, 169);
            chkRemember.Image = Properties.Resources.checkbox;
            chkRemember.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            chkRemember.Location = new System.Drawing.Point(29, 243);
            chkRemember.Name = "chkRemember";
            chkRemember.Size = new System.Drawing.Size(101, 26);
            chkRemember.TabIndex = 11;
            chkRemember.Text = "Beni Hatırla";
            chkRemember.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            chkRemember.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            chkRemember.UncheckedImage = Properties.Resources.checkbox;
            chkRemember.UseVisualStyleBackColor = false;
            chkRemember.Click += chkRemember_Click;
            // 
            // btnGiris
            // 
            btnGiris.ApplySameColorWithBorder = false;
            btnGiris.BackColor = System.Drawing.Color.FromArgb(236, 25, 70);
            btnGiris.BorderColor = System.Drawing.Color.Empty;
            btnGiris.BorderSize = 1;
            btnGiris.Cursor = System.Windows.Forms.Cursors.Hand;
            btnGiris.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnGiris.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnGiris.ForeColor = System.Drawing.Color.White;
            btnGiris.Location = new System.Drawing.Point(33, 285);
            btnGiris.Name = "btnGiris";
            btnGiris.Size = new System.Drawing.Size(353, 45);
            btnGiris.TabIndex = 10;
            btnGiris.Text = "GİRİŞ";
            btnGiris.UseVisualStyleBackColor = false;
            btnGiris.Click += btnGiris_Click;
            // 
            // flatStyleLabel6
            // 
            flatStyleLabel6.AutoSize = true;
            flatStyleLabel6.BackColor = System.Drawing.Color.Transparent;
            flatStyleLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            flatStyleLabel6.ForeColor = System.Drawing.Color.FromArgb(237, 26, 71);
            flatStyleLabel6.Location = new System.Drawing.Point(31, 162);
            flatStyleLabel6.Name = "flatStyleLabel6";
            flatStyleLabel6.Size = new System.Drawing.Size(45, 15);
            flatStyleLabel6.TabIndex = 7;
            flatStyleLabel6.Text = "ŞİFRE:";
            // 
            // flatStyleLabel5
            // 
            flatStyleLabel5.AutoSize = true;
            flatStyleLabel5.BackColor = System.Drawing.Color.Transparent;
            flatStyleLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            flatStyleLabel5.ForeColor = System.Drawing.Color.FromArgb(237, 26, 71);
            flatStyleLabel5.Location = new System.Drawing.Point(34, 77);
            flatStyleLabel5.Name = "flatStyleLabel5";
            flatStyleLabel5.Size = new System.Drawing.Size(88, 17);
            flatStyleLabel5.TabIndex = 2;
            flatStyleLabel5.Text = "KULLANICI ADI:";
            flatStyleLabel5.UseCompatibleTextRendering = true;
            // 
            // flatStylePanel1
            // 
            flatStylePanel1.BackColor = System.Drawing.Color.Transparent;
            flatStylePanel1.BorderColor = System.Drawing.SystemColors.ScrollBar;
            flatStylePanel1.BorderSize = 1F;
            flatStylePanel1.Controls.Add(flatStylePanel4);
            flatStylePanel1.Controls.Add(flatStyleTextBox1);
            flatStylePanel1.Location = new System.Drawing.Point(36, 111);
            flatStylePanel1.Name = "flatStylePanel1";
            flatStylePanel1.Size = new System.Drawing.Size(350, 33);
            flatStylePanel1.TabIndex = 16;
            // 
            // flatStylePanel4
            // 
            flatStylePanel4.BackColor = System.Drawing.Color.Transparent;
            flatStylePanel4.BackgroundImage = (System.Drawing.Image)resources.GetObject("flatStylePanel4.BackgroundImage");
            flatStylePanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            flatStylePanel4.BorderColor = System.Drawing.Color.White;
            flatStylePanel4.BorderSize = 1F;
            flatStylePanel4.Location = new System.Drawing.Point(315, 1);
            flatStylePanel4.Name = "flatStylePanel4";
            flatStylePanel4.Size = new System.Drawing.Size(32, 26);
            flatStylePanel4.TabIndex = 8;
            // 
            // flatStyleTextBox1
            // 
            flatStyleTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            flatStyleTextBox1.ForeColor = System.Drawing.Color.FromArgb(154, 154, 169);
            flatStyleTextBox1.Location = new System.Drawing.Point(3, 6);
            flatStyleTextBox1.Multiline = true;
            flatStyleTextBox1.Name = "flatStyleTextBox1";
            flatStyleTextBox1.Size = new System.Drawing.Size(344, 24);
            flatStyleTextBox1.TabIndex = 15;
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.BackgroundImage = Properties.Resources.login_bg;
            btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnClose.BorderColor = System.Drawing.Color.Transparent;
            btnClose.BorderSize = 1F;
            btnClose.Controls.Add(btn_Close);
            btnClose.Controls.Add(flatLblVersiyon);
            btnClose.Controls.Add(flatLblFooter);
            btnClose.Controls.Add(flatStylePanel6);
            btnClose.Controls.Add(flatLblIcerik);
            btnClose.Controls.Add(flatLblBeyaz);
            btnClose.Controls.Add(flatLblYesil);
            btnClose.Controls.Add(flatStylePanel2);
            btnClose.Location = new System.Drawing.Point(571, -1);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(569, 771);
            btnClose.TabIndex = 0;
            // 
            // btn_Close
            // 
            btn_Close.BackColor = System.Drawing.Color.Transparent;
            btn_Close.BackgroundImage = Properties.Resources.login_close;
            btn_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btn_Close.BorderColor = System.Drawing.Color.Transparent;
            btn_Close.BorderSize = 1F;
            btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_Close.Location = new System.Drawing.Point(530, 1);
            btn_Close.Name = "btn_Close";
            btn_Close.Size = new System.Drawing.Size(37, 36);
            btn_Close.TabIndex = 7;
            btn_Close.Click += btnClose_Click;
            // 
            // flatLblVersiyon
            // 
            flatLblVersiyon.AutoSize = true;
            flatLblVersiyon.BackColor = System.Drawing.Color.Transparent;
            flatLblVersiyon.ForeColor = System.Drawing.Color.White;
            flatLblVersiyon.Location = new System.Drawing.Point(518, 719);
            flatLblVersiyon.Name = "flatLblVersiyon";
            flatLblVersiyon.Size = new System.Drawing.Size(10, 13);
            flatLblVersiyon.TabIndex = 6;
            flatLblVersiyon.Text = ".";
            // 
            // flatLblFooter
            // 
            flatLblFooter.AutoSize = true;
            flatLblFooter.BackColor = System.Drawing.Color.Transparent;
            flatLblFooter.ForeColor = System.Drawing.Color.White;
            flatLblFooter.Location = new System.Drawing.Point(13, 719);
            flatLblFooter.Name = "flatLblFooter";
            flatLblFooter.Size = new System.Drawing.Size(142, 13);
            flatLblFooter.TabIndex = 5;
            flatLblFooter.Text = "Velvavan® Demo Soft İştirakıdır";
            // 
            // flatStylePanel6
            // 
            flatStylePanel6.BackColor = System.Drawing.Color.Transparent;
            flatStylePanel6.BackgroundImage = Properties.Resources.keyboard;
            flatStylePanel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            flatStylePanel6.BorderColor = System.Drawing.Color.Transparent;
            flatStylePanel6.BorderSize = 1F;
            flatStylePanel6.Location = new System.Drawing.Point(107, 446);
            flatStylePanel6.Name = "flatStylePanel6";
            flatStylePanel6.Size = new System.Drawing.Size(395, 80);
            flatStylePanel6.TabIndex = 4;
            // 
            // flatLblIcerik
            // 
            flatLblIcerik.AutoSize = true;
            flatLblIcerik.BackColor = System.Drawing.Color.Transparent;
            flatLblIcerik.ForeColor = System.Drawing.Color.White;
            flatLblIcerik.Location = new System.Drawing.Point(133, 312);
            flatLblIcerik.Name = "flatLblIcerik";
            flatLblIcerik.Size = new System.Drawing.Size(285, 130);
            flatLblIcerik.TabIndex = 3;
            flatLblIcerik.Text = "              \r\n       \r\nMali müşavirin işlerini kolaylaştırması ve müşteri yönetimi için\r\n \r\ngeliştirilmiş internet sitesi ile eş zamanlı çalışan bir masaüstü \r\n\r\nyazılım programıdır. \r\n \r\n\r\n\r\n";
            // 
            // flatLblBeyaz
            // 
            flatLblBeyaz.AutoSize = true;
            flatLblBeyaz.BackColor = System.Drawing.Color.Transparent;
            flatLblBeyaz.ForeColor = System.Drawing.Color.White;
            flatLblBeyaz.Location = new System.Drawing.Point(294, 278);
            flatLblBeyaz.Name = "flatLblBeyaz";
            flatLblBeyaz.Size = new System.Drawing.Size(103, 13);
            flatLblBeyaz.TabIndex = 2;
            flatLblBeyaz.Text = "EN İYİ YARDIMCISI";
            // 
            // flatLblYesil
            // 
            flatLblYesil.AutoSize = true;
            flatLblYesil.BackColor = System.Drawing.Color.Transparent;
            flatLblYesil.ForeColor = System.Drawing.Color.FromArgb(24, 174, 102);
            flatLblYesil.Location = new System.Drawing.Point(104, 278);
            flatLblYesil.Name = "flatLblYesil";
            flatLblYesil.Size = new System.Drawing.Size(95, 13);
            flatLblYesil.TabIndex = 1;
            flatLblYesil.Text = "MALİ MÜŞAVİRİN";
            // 
            // flatStylePanel2
            // 
            flatStylePanel2.BackColor = System.Drawing.Color.Transparent;
            flatStylePanel2.BackgroundImage = Properties.Resources.irgatmglogo;
            flatStylePanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            flatStylePanel2.BorderColor = System.Drawing.Color.Transparent;
            flatStylePanel2.BorderSize = 1F;
            flatStylePanel2.Location = new System.Drawing.Point(213, 145);
            flatStylePanel2.Name = "flatStylePanel2";
            flatStylePanel2.Size = new System.Drawing.Size(170, 92);
            flatStylePanel2.TabIndex = 0;
            // 
            // LoginPage
            // 
            AllowDrop = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(236, 239, 244);
            Controls.Add(flatStylePanel3);
            Controls.Add(btnClose);
            Name = "LoginPage";
            Size = new System.Drawing.Size(1140, 768);
            flatStylePanel3.ResumeLayout(false);
            flatStylePanel3.PerformLayout();
            flatStylePanel7.ResumeLayout(false);
            flatStylePanel7.PerformLayout();
            flatStylePanel1.ResumeLayout(false);
            flatStylePanel1.PerformLayout();
            btnClose.ResumeLayout(false);
            btnClose.PerformLayout();
            ResumeLayout(false);
        }
    }
}
