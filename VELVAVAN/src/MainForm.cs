/*
 * Hosts one page control at a time in a borderless window, with an InProgress overlay that can be
 * raised above it. On load it decrypts a license file; if that fails it shows a license dialog and
 * closes. Otherwise it builds a Services object from saved settings and shows a login page.
 * Navigation goes through load and unload, which track the shown page in _currentPage. Overlay
 * methods end early when Helpers.OnItsThread returns true, then bring the overlay to the front of
 * the z-order. SGK downloads run on worker threads: PDFs go to a temp folder under the startup
 * path and are then uploaded with a ticket from Service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Evrofen.Net.ServiceApp.GIB;
using Evrofen.Net.Windows;
using Evrofen.Net.WinApp.VELVAVAN;
using VELVAVAN.Pages;
using System.Threading;
using VELVAVAN.Properties;
using System.Linq;
using CircularProgressBar;

namespace VELVAVAN
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// These pages are built once in the constructor and reused on every visit, so each keeps
        /// its state between visits. LoginPage is the exception: LoadLogout creates a new one each
        /// time.
        /// </summary>
        MainPage mp;
        SettingsPage sp;
        TaxPayerPage tpp;
        DocumentPage dp;
        AboutPage ap;
        SgkPage sgkpage;
        EArsivPage arsivPage;
        TebligatPage tebPage;
        YazdirPage yazdirPage;

        /// <summary>
        /// Stays null until MainForm_Load has read a license, which is why the closing handler
        /// checks it before use.
        /// </summary>
        public Services Service { get; set; }
        /// <summary>
        /// Set by loadLicense or saveLicense. MainForm_Load needs it set before DecSetting can
        /// decrypt the saved passwords.
        /// </summary>
        public Security Security { get; set; }

        /// <summary>
        /// The page control now in Controls. load compares against it to skip reloading, unload
        /// removes it, and HideInProgress moves it back to the front.
        /// </summary>
        private Control _currentPage;
     
        /// <summary>
        /// Services is not created here but in MainForm_Load, so every page built below gets a form
        /// whose Service is still null at construction time.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            mp = new MainPage(this);
            sp = new SettingsPage(this);
            tpp = new TaxPayerPage(this);
            dp = new DocumentPage(this);
            ap = new AboutPage(this);
            sgkpage= new SgkPage(this);
            arsivPage=new EArsivPage(this);
            tebPage=new TebligatPage(this);
            yazdirPage = new YazdirPage(this);
            // Turns off the WinForms check that throws when a control is touched from another
            // thread, for every control in the process.
            Control.CheckForIllegalCrossThreadCalls = false;
            Load += MainForm_Load;
            FormClosing += MainForm_FormClosing;
        }

        /// <summary>
        /// Deletes the temp folder and everything in it, then removes the current page, then stops
        /// Service. Errors from the delete are swallowed, so a locked file does not block closing.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (Service != null)
                    System.IO.Directory.Delete(Application.StartupPath + Service.TempDir, true);
            }
            catch (Exception) { }

            unload();
            if (Service != null)
                Service.Stop();
        }

       

       

        /// <summary>
        /// The license check comes first because DecSetting below uses the Security object that
        /// loadLicense creates.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (loadLicense())
            {
                Service = new Services();
                Service.CurrentVersion = Application.ProductVersion;
                Service.OnDataUpdated += mp.DataUpdated;
                Service.OnNewTaxPayerExist += Service_OnNewTaxPayerExist;
                Service.GIBUserName = Settings.Default.GIBUserName;
                Service.DownloadTime = Settings.Default.DownloadTime;
                // One try block covers all the credential reads. If decrypting the first password
                // throws, GIBCode and the LUCA fields below it stay unset.
                try
                {
                    if (Settings.Default.RememberGIBPassword)
                        Service.GIBPassword = Security.DecSetting(Settings.Default.GIBPassword);
                    if (Settings.Default.RememberGIBCode)
                        Service.GIBCode = Settings.Default.GIBCode;
                    Service.LUCAUserName = Settings.Default.LUCAUserName;
                    Service.LUCAPassword = Security.DecSetting(Settings.Default.LUCAPassword);
                }
                catch { }
                LoadLogout();

            }
            else
            {
                // saveLicense is passed as the dialog's callback. The form closes after the dialog
                // whatever the outcome, so a newly saved license is only read on the next start.
                LicenseForm lf = new LicenseForm(saveLicense);
                lf.ShowDialog();
                Close();
            }
        }

        /// <summary>
        /// Handles Service reporting tax payers it does not know. The overlay is hidden first, then
        /// a modal, topmost TaxPayerSaveForm owned by this form is shown with the received rows.
        /// </summary>
        private void Service_OnNewTaxPayerExist(List<string[]> obj)
        {
            HideInProgress();
            TaxPayerSaveForm tsf = new TaxPayerSaveForm();
            tsf.ParentForm = this;
            tsf.TaxPayerList = obj;
            tsf.TopMost = true;
            tsf.Activate();
            tsf.Focus();
            tsf.Owner = this;
            tsf.ShowDialog();
        }

       

        /// <summary>
        /// Goes through Close, so the FormClosing cleanup runs.
        /// </summary>
        public void CloseProgram()
        {
            Close();
        }

        /// <summary>
        /// Application.Exit raises FormClosing on open forms, so the temp folder is deleted and
        /// Service stopped before the new process starts.
        /// </summary>
        public void Restart()
        {
            Application.Exit();
            Process.Start(Application.ExecutablePath);
        }

        public void MinimizeProgram()
        {
            WindowState = FormWindowState.Minimized;
        }

        public void LoadLogout()
        {
            load(new LoginPage(this));
        }

        /// <summary>
        /// The only place Service.Start is called, so background work begins once the main page is
        /// first shown. Unlike LoadMainPage, it does not resize the page.
        /// </summary>
        public void LoadMainPageFirstTime()
        {
            load(mp);
            Service.Start();
        }

        /// <summary>
        /// This is the only page loader that checks the thread itself, since the SGK worker threads
        /// call it. The other loaders rely on load's InvokeRequired branch alone.
        /// </summary>
        public void LoadMainPage()
        {
            if (Helpers.OnItsThread(this, LoadMainPage))
                return;
            mp.Width = this.Width;
            mp.Height = this.Height;
            load(mp);
        }

        /// <summary>
        /// Each Load*Page method sizes its page to the form's outer Width and Height before calling
        /// load. The size is set even when load then does nothing because the page is already
        /// current.
        /// </summary>
        public void LoadSettingsPage()
        {
            sp.Width = this.Width;
            sp.Height = this.Height;
            load(sp);
        }

        public void LoadTaxPayerPage()
        {
            tpp.Width = this.Width;
            tpp.Height = this.Height;
            load(tpp);
        }

        public void LoadDocumentPage()
        {
            dp.Width = this.Width;
            dp.Height = this.Height;
            load(dp);
        }
        public void LoadAboutPage()
        {
             ap.Width = this.Width;
            ap.Height = this.Height;
            load(ap);
        }

        public void LoadYazdirPage()
        {
            yazdirPage.Width = this.Width;
            yazdirPage.Height = this.Height;
            load(yazdirPage);
        }

        public void LoadSgkPage()
        {
            sgkpage.Width = this.Width;
            sgkpage.Height = this.Height;
            load(sgkpage);
        }
        public void LoadArsivPage()
        {
            arsivPage.Width = this.Width;
            arsivPage.Height = this.Height;
            load(arsivPage);
        }

        public void LoadTebPage()
        {
            tebPage.Width = this.Width;
            tebPage.Height = this.Height;
            load(tebPage);
        }


        /// <summary>
        /// Resets every overlay field so nothing from an earlier run shows, then sets index 0 to
        /// put the overlay above the current page. The count guard works because
        /// InitializeComponent adds only the overlay, so Count is 1 until the first page is loaded.
        /// </summary>
        public void ShowInProgress(string message)
        {
            if (Helpers.OnItsThread(this, () => ShowInProgress(message)))
                return;
            if (this.Controls.Count < 2)//bazen hata veriyordu 
                return;
            InProgressControl.Message = message.ToUpper();
            InProgressControl.lblYazi.Visible = false;
            InProgressControl.Status = "";
            InProgressControl.ProgressVisible = false;
            InProgressControl.ProgressValue = 0;
            InProgressControl.Mukellef1 = "";
            InProgressControl.Mukellef2 = "";
            InProgressControl.Visible = true;
            this.Controls.SetChildIndex(InProgressControl, 0);
        }

        /// <summary>
        /// Changes only the text and leaves any shown progress as it is.
        /// </summary>
        public void ChangeMessageProgress(string message)
        {
            if (Helpers.OnItsThread(this, () => ChangeMessageProgress(message)))
                return;
            if (this.Controls.Count < 2)//bazen hata veriyordu 
                return;
            InProgressControl.Message = message.ToUpper();
        }

        /// <summary>
        /// Control.Update repaints the bar at once, so progress set from a long loop becomes
        /// visible without waiting for the message queue.
        /// </summary>
        public void SetProgressStatus(string status, int progressValue)
        {
            if (Helpers.OnItsThread(this, () => SetProgressStatus(status, progressValue)))
                return;
            if (this.Controls.Count < 2)//bazen hata veriyordu 
                return;
            InProgressControl.Status = status;
            InProgressControl.ProgressVisible = true;
            InProgressControl.ProgressValue = progressValue;
            InProgressControl.ProgressBar.Update();
        }

        /// <summary>
        /// Like SetProgressStatus, but it also shows lblYazi and the two Mukellef lines under the
        /// status.
        /// </summary>
        public void SetProgStatusPopup(string status, string mukellef1,string mukellef2, int progressValue)
        {
            if (Helpers.OnItsThread(this, () => SetProgStatusPopup(status, mukellef1, mukellef2, progressValue)))
                return;
            if (this.Controls.Count < 2)//bazen hata veriyordu 
                return;
            InProgressControl.lblYazi.Visible = true;
            InProgressControl.Status = status;
            InProgressControl.Mukellef1 = mukellef1;
            InProgressControl.Mukellef2 = mukellef2;
            InProgressControl.ProgressVisible = true;
            InProgressControl.ProgressValue = progressValue;
            InProgressControl.ProgressBar.Update();
        }
        /// <summary>
        /// Clears the overlay the same way ShowInProgress does, then moves _currentPage back to
        /// index 0 so the page is on top again.
        /// </summary>
        public void HideInProgress()
        {
            if (Helpers.OnItsThread(this, HideInProgress))
                return;
            if (this.Controls.Count < 2)//bazen hata veriyordu 
                return;
            InProgressControl.Message = "";
            InProgressControl.lblYazi.Visible = false;
            InProgressControl.Status = "";
            InProgressControl.ProgressVisible = false;
            InProgressControl.ProgressValue = 0;
            InProgressControl.Mukellef1 = "";
            InProgressControl.Mukellef2 = "";
            InProgressControl.Visible = false;
            this.Controls.SetChildIndex(_currentPage, 0);
        }

        /// <summary>
        /// CreateTicket returns Guid.Empty on failure. Otherwise the ticket is put in the panel
        /// URL's query, and explorer.exe is given the quoted URL to open.
        /// </summary>
        public void GoToWebSitePanel()
        {
            if (!Service.canUseYonetimPaneli)
            {
                MessageBox.Show("Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            ShowInProgress("Panel açılıyor.");
            Guid ticket = Service.CreateTicket();
            if (ticket != Guid.Empty)
            {
                try
                {
                    string site = Service.UserDomainSchema + "://" + Service.UserDomain +
                                  "/evrofennetpanel/Default.aspx?ticket=" + ticket.ToString();
                    System.Diagnostics.Process.Start(new ProcessStartInfo("explorer.exe", "\"" + site + "\""));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Site açılamadı\r\n" + (ex == null ? "" : ex.Message), "Hata", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // The overlay is hidden whether or not the launch threw. In the failure branch it
                // is hidden before the message box appears.
                HideInProgress();
            }
            else
            {
                HideInProgress();
                MessageBox.Show("Sisteme otomatik giriş anahtarı oluşturulamadı. Lütfen daha sonra tekrar deneyiniz.",
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Follows the same ticket flow as GoToWebSitePanel, but opens the messages page.
        /// </summary>
        public void GoToWebSiteMessagePanel()
        {
            if (!Service.canUseMesajlar)
            {
                MessageBox.Show("Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            ShowInProgress("Mesajlar açılıyor.");
            Guid ticket = Service.CreateTicket();
            if (ticket != Guid.Empty)
            {
                try
                {
                    string site = Service.UserDomainSchema + "://" + Service.UserDomain + "/evrofennetpanel/mesaj.aspx?ticket=" +
                                  ticket.ToString();
                    System.Diagnostics.Process.Start(new ProcessStartInfo("explorer.exe", "\"" + site + "\""));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Site açılamadı\r\n" + (ex == null ? "" : ex.Message), "Hata", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // Keeps the overlay on screen for two seconds after the launch, blocking the
                // calling thread for that time.
                Thread.Sleep(2000);
                HideInProgress();
            }
            else
            {
                HideInProgress();
                MessageBox.Show(
                    "Sisteme otomatik giriş anahtarı oluşturulamadı. Lütfen daha sonra tekrar deneyiniz.",
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The settings page opens only when Service.canUseAyarlar is true.
        /// </summary>
        public void VelvavanSettingsPermission()
        {
            if (!Service.canUseAyarlar)
            {
                MessageBox.Show("Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            LoadSettingsPage();
        }

        /// <summary>
        /// Width and Height are read after the state change, so the current page takes on the new
        /// window size. Any exception is swallowed.
        /// </summary>
        public void FullScreen()
        {
            try
            {
                // Anything other than Normal, including Minimized, switches back to Normal.
                if (WindowState == FormWindowState.Normal)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    WindowState = FormWindowState.Normal;
                }
                if (_currentPage != null)
                {
                    _currentPage.Width = this.Width;
                    _currentPage.Height = this.Height;
                }

            }
            catch (Exception)
            {
                
            }
           
        }

        /// <summary>
        /// OpenURL shows its own error box and does not rethrow, so the overlay is hidden
        /// afterwards in every case.
        /// </summary>
        public void Lucalogin()
        {
            if (!Service.canUseLuca)
            {
                MessageBox.Show("Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            // The warning appears when any of the three fields is empty.
            if (string.IsNullOrEmpty(Settings.Default.LUCANumber) || string.IsNullOrEmpty(Service.LUCAUserName) ||
                string.IsNullOrEmpty(Service.LUCAPassword))
            {
                MessageBox.Show("Lütfen gerekli bilgileri doldurunuz.", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            ShowInProgress("Giriş Yapılıyor...");
            try
            {
                OpenURL("https://agiris.luca.com.tr/LUCASSO/giris.erp?opr=giris&musteriNo=" + Settings.Default.LUCANumber + "&kullaniciAdi=" + Service.LUCAUserName + "&parola=" + Service.LUCAPassword + "&dil=1&btnSubmit=Giri%FE");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Site açılamadı\r\n" + (ex == null ? "" : ex.Message), "Hata", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }

            HideInProgress();
        }

        /// <summary>
        /// The document page opens only when Service.canUseBeyanname is true.
        /// </summary>
        public void BeyannameDownload()
        {
            if (!Service.canUseBeyanname)
            {
                MessageBox.Show("Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            LoadDocumentPage();
        }

        /// <summary>
        /// Downloads SGK PDFs for every tax payer with full credentials, on a background thread,
        /// then uploads the new files.
        /// </summary>
        public void SgkDownload()
        {
            if (!Service.canUseSGK)
            {
                MessageBox.Show("Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // DataTable.Select keeps only rows where all four credential columns hold a value. No
            // such rows ends the call before any thread starts.
            DataRow[] dt = Service.TaxPayerList.Select("sgkKullaniciAdi is not null and sgkKullaniciAdi2 is not null and sgkSistemSifre is not null and  sgkIsyeriSifre is not null");
            // Starts at 1 so the status reads "1 / n" for the first customer.
            int rowCount = 1;
            if (dt.Length == 0)
            {
                MessageBox.Show("E-Bildirge giriş bilgileri kayıtlı müşteriniz bulunmamaktadır", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ShowInProgress("Dosyalar indiriliyor.");
            new Thread(() =>
            {
                bool saveAuto = Settings.Default.SaveSGKDocumentAuto;
                string saveDir = Settings.Default.SGKDocumentSavePath;
                string tempDir = Application.StartupPath + Service.TempDir;
                if (!Directory.Exists(tempDir))
                    Directory.CreateDirectory(tempDir);

                List<string> files = new List<string>();

                //Son 3 aylık dönemi göster
                DateTime lastMonth60 = DateTime.Now.Subtract(new TimeSpan(30 * 2, 0, 0, 0, 0));
                // Day 1 of the month that falls 60 days back. Run on day 15 of month 5, 60 days
                // back lands in month 3, so limit is day 1 of month 3.
                DateTime limit = new DateTime(lastMonth60.Year, lastMonth60.Month, 1);
                foreach (DataRow row in dt)
                {
                    SetProgressStatus("Müşteriler inceleniyor. " + (rowCount++) + " / " + dt.Length, 0);

                    // The last stored period. A DBNull value turns into an empty string and fails
                    // TryParse, so it falls back to limit, as do years before 2014 and months
                    // outside 1 to 12.
                    var sdNullable = row["sonDonemYil"];
                    var edNullable = row["sonDonemAy"];
                    int year = 0;
                    int month = 0;
                    DateTime sd;
                    if (sdNullable == null || edNullable == null || !int.TryParse(sdNullable.ToString(), out year) ||
                        !int.TryParse(edNullable.ToString(), out month) || year < 2014 || month < 1 || month > 12)
                        sd = limit;
                    else
                        sd = new DateTime(year, month, 1);

                    // Each pass moves one month ahead before fetching, so the stored period itself
                    // is never fetched. The loop stops right after fetching a month later than
                    // limit. With limit at month 3 and a stored month 1, it fetches months 2, 3
                    // and 4. Falling back to limit fetches only month 4.
                    while (true)
                    {
                        sd = sd.AddMonths(1);
                        Dictionary<string, byte[]> fileNames = Service.GetSgkFiles(row["sgkKullaniciAdi"].ToString(),
                            row["sgkKullaniciAdi2"].ToString(), row["sgkSistemSifre"].ToString(),
                            row["sgkIsyeriSifre"].ToString(), sd.Year.ToString(), sd.Month.ToString());
                        if (fileNames != null)
                        {
                            foreach (var item in fileNames)
                            {
                                try
                                {
                                    // A key is two type letters followed by a number. A key
                                    // shorter than two characters throws and is skipped by the
                                    // catch.
                                    string type = item.Key.Substring(0, 2);
                                    string no = item.Key.Substring(2);
                                    string fileName = prepFileName(tempDir, sd, row["Id"].ToString(), no, type);
                                    // A file already in the temp folder is neither rewritten nor
                                    // queued, so only files new to this machine are uploaded.
                                    if (!System.IO.File.Exists(fileName))
                                    {

                                        files.Add(Path.GetFileName(fileName));
                                        using (FileStream fs = new FileStream(fileName, FileMode.CreateNew))
                                        {
                                            fs.Write(item.Value, 0, item.Value.Length);
                                        }
                                    }
                                    if (saveAuto)
                                    {
                                        // The period folder is the month written twice, for
                                        // example "04 Y- 04 Y" for month 4 of year Y. Type "th"
                                        // gives "SGK_tahakkuk" plus the number; any other type
                                        // gives "SGK_hizmet_listesi_" plus the number.
                                        string savePath = saveDir + @"\" + sd.Year + @"\" + row["Ad"] + @"\" + sd.ToString("MM yyyy- MM yyyy") + @"\SGK_" + (type == "th" ? "tahakkuk" : "hizmet_listesi_") + no + ".pdf";
                                        if (!Directory.Exists(Path.GetDirectoryName(savePath)))
                                            Directory.CreateDirectory(Path.GetDirectoryName(savePath));
                                        // Deleting first lets CreateNew replace an older copy.
                                        // File.Delete does nothing when the file is missing.
                                        System.IO.File.Delete(savePath);
                                        using (BinaryWriter bw = new BinaryWriter(new FileStream(savePath, FileMode.CreateNew)))
                                        {
                                            bw.Write(item.Value);
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }

                            }
                        }

                        if (sd > limit)
                            break;
                    }
                }

                // Each branch below shows an OK-only box, which returns OK however it is closed.
                // So the overlay is always hidden and the main page loaded after the user
                // dismisses it.
                DialogResult result = DialogResult.None;
                if (files.Count > 0)
                {
                    // On a failed upload, the temp files written in this run are deleted, so the
                    // next run writes them again and they pass the exists check.
                    if (!uploadFiles(tempDir, files))
                    {
                        result = MessageBox.Show("Dosyalar yüklenemedi. Daha sonra tekrar deneyiniz", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        for (int i = 0; i < files.Count; i++)
                        {
                            try
                            {
                                System.IO.File.Delete(Path.Combine(tempDir, files[i]));
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        result = MessageBox.Show("İşleminiz tamamlandı", "Sonuç", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
                else
                {
                    result = MessageBox.Show("Yüklenecek dosya bulunamadı", "Sonuç", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }

                if (result == DialogResult.OK)
                {
                    HideInProgress();
                    LoadMainPage();
                }
            }).Start();
        }


        /// <summary>
        /// Like SgkDownload, but for a single row and with the given security code passed to
        /// GetSgkV2Files. It makes one request instead of looping over months.
        /// </summary>
        public void SgkDownloadNew(DataRow dr,string _guvenlik_kod)
        {
            if (!Service.canUseSGK)
            {
                MessageBox.Show("Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // An empty ItemArray counts as having no stored credentials.
            if (dr.ItemArray.Count() == 0)
            {
                MessageBox.Show("E-Bildirge giriş bilgileri kayıtlı müşteriniz bulunmamaktadır", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ShowInProgress("Dosyalar indiriliyor.");
            new Thread(() =>
            {
                bool saveAuto = Settings.Default.SaveSGKDocumentAuto;
                string saveDir = Settings.Default.SGKDocumentSavePath;
                string tempDir = Application.StartupPath + Service.TempDir;
                if (!Directory.Exists(tempDir))
                    Directory.CreateDirectory(tempDir);

                List<string> files = new List<string>();

                //Son 3 aylık dönemi göster
                DateTime lastMonth60 = DateTime.Now.Subtract(new TimeSpan(30 * 2, 0, 0, 0, 0));
                // Computed as in SgkDownload. The fallback to limit only affects sd, which the
                // request arguments below end up not depending on.
                DateTime limit = new DateTime(lastMonth60.Year, lastMonth60.Month, 1);

                    var sdNullable = dr["sonDonemYil"];
                    var edNullable = dr["sonDonemAy"];
                    int year = 0;
                    int month = 0;
                    DateTime sd;
                    if (sdNullable == null || edNullable == null || !int.TryParse(sdNullable.ToString(), out year) ||
                        !int.TryParse(edNullable.ToString(), out month) || year < 2014 || month < 1 || month > 12)
                        sd = limit;
                    else
                        sd = new DateTime(year, month, 1);
                    // The month moves one step ahead, as in the SgkDownload loop.
                    sd = sd.AddMonths(1);
                        // Only one request is made here: the previous month (December of the year
                        // before in January) is sent unless sd already matches it.
                        DateTime prev = DateTime.Now.AddMonths(-1);
                        Dictionary<string, byte[]> fileNames = Service.GetSgkV2Files(dr["sgkKullaniciAdi"].ToString(),
                            dr["sgkKullaniciAdi2"].ToString(), dr["sgkSistemSifre"].ToString(),
                            dr["sgkIsyeriSifre"].ToString(),
                            sd.Year != prev.Year ? prev.Year.ToString() : sd.Year.ToString(),
                            sd.Month != prev.Month
                                ? prev.Month.ToString()
                                : sd.Month.ToString(), _guvenlik_kod);
                        if (fileNames != null)
                        {
                            foreach (var item in fileNames)
                            {
                                try
                                {
                                    string type = item.Key.Substring(0, 2);
                                    string no = item.Key.Substring(2);
                                    // Each ternary in the request yields prev's value or an equal
                                    // value from sd. The request is therefore always for prev's
                                    // month and year, which this name also uses.
                                    string fileName = prepFileName(tempDir, prev, dr["Id"].ToString(), no, type);
                                    if (!System.IO.File.Exists(fileName))
                                    {

                                        files.Add(Path.GetFileName(fileName));
                                        using (FileStream fs = new FileStream(fileName, FileMode.CreateNew))
                                        {
                                            fs.Write(item.Value, 0, item.Value.Length);
                                        }
                                    }
                                    if (saveAuto)
                                    {
                                        // This repeats the month/year rule of the request, so the
                                        // saved copy lands in the same period as the temp file
                                        // name.
                                        string downMonth = sd.Month != prev.Month?prev.Month.ToString().PadLeft(2, '0') : sd.Month.ToString().PadLeft(2, '0');
                                        string downYear = sd.Year != prev.Year?prev.Year.ToString():sd.Year.ToString();
                                        // int.Parse turns the padded month back into a number, for
                                        // example "04" into 4. The year and month here always
                                        // equal prev's.
                                        DateTime savePeriod = new DateTime(int.Parse(downYear), int.Parse(downMonth), 1);
                                       

                                        string savePath = saveDir + @"\" + savePeriod.Year + @"\" + dr["Ad"] + @"\" + savePeriod.ToString("MM yyyy- MM yyyy") + @"\SGK_" + (type == "th" ? "tahakkuk" : "hizmet_listesi_") + no + ".pdf";
                                        if (!Directory.Exists(Path.GetDirectoryName(savePath)))
                                            Directory.CreateDirectory(Path.GetDirectoryName(savePath));
                                        System.IO.File.Delete(savePath);
                                        using (BinaryWriter bw = new BinaryWriter(new FileStream(savePath, FileMode.CreateNew)))
                                        {
                                            bw.Write(item.Value);
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }

                            }
                        }


                DialogResult result = DialogResult.None;
                if (files.Count > 0)
                {
                    if (!uploadFiles(tempDir, files))
                    {
                        result = MessageBox.Show("Dosyalar yüklenemedi. Daha sonra tekrar deneyiniz", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        for (int i = 0; i < files.Count; i++)
                        {
                            try
                            {
                                System.IO.File.Delete(Path.Combine(tempDir, files[i]));
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        result = MessageBox.Show("İşleminiz tamamlandı", "Sonuç", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Here the overlay is hidden before the box appears. The other branches leave
                    // it up until after the user answers.
                    HideInProgress();
                    result = MessageBox.Show("Yüklenecek dosya bulunamadı", "Sonuç", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }

                if (result == DialogResult.OK)
                {
                    HideInProgress();
                    // Returns to the SGK page, not the main page. load moves onto the UI thread
                    // itself when needed.
                    load(sgkpage);
                }
            }).Start();
        }


        private string prepFileName(string tempDir, DateTime sd, string id, string no, string type)
        {
            // The month and year are those of sd, the period asked for. Example: sd in April gives
            // downMonth "04". With id 7, no "12" and type "th", the name is
            // "704<year>12th_7_04-<year>_sgkth.pdf".
            string downMonth = sd.Month.ToString().PadLeft(2, '0');
            string downYear = sd.Year.ToString();
            // The id and period appear twice, which makes each name unique per tax payer, period,
            // number and type. The exists checks in both download methods depend on that.
            string fileName = tempDir + @"\" + id + downMonth + downYear + no + type + "_" + id + "_" + downMonth + "-" + downYear + "_sgk" + type + ".pdf";
            return fileName;
        }

        /// <summary>
        /// A new ticket is made for every upload. Guid.Empty means no ticket, so false is returned
        /// without uploading. The same array of file names, relative to tempDir, fills both name
        /// arguments.
        /// </summary>
        public bool uploadFiles(string tempDir, List<string> files)
        {
            Guid ticket = Service.CreateTicket();
            if (ticket != Guid.Empty)
            {
                return Service.UploadFiles(ticket, tempDir, files.ToArray(), files.ToArray());
            }
            return false;
        }

        /// <summary>
        /// The tax payer page opens only when Service.canUseMukellef is true.
        /// </summary>
        public void TaxPayerList()
        {
            if (!Service.canUseMukellef)
            {
                MessageBox.Show("Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            LoadTaxPayerPage();
        }

      


        public void MainPageClick()
        {
            LoadMainPage();
        }

        /// <summary>
        /// The page is removed but not disposed, so the cached page objects can be added again
        /// later.
        /// </summary>
        private void unload()
        {
            if (_currentPage != null && Controls.Contains(_currentPage))
                Controls.Remove(_currentPage);
        }

        /// <summary>
        /// The same-page check runs on the calling thread. Otherwise the call re-enters on the UI
        /// thread through Invoke, and then the page is swapped and brought to the front. A control
        /// that is not an IPage makes the cast null, and that error is swallowed after the page is
        /// already shown.
        /// </summary>
        private void load(Control c)
        {
            if (c == _currentPage)
                return;
            try
            {
                if (InvokeRequired)
                    Invoke(new Action<Control>(load), c);
                else
                {
                    unload();
                    _currentPage = c;
                    Controls.Add(c);
                    Controls.SetChildIndex(c, 0);
                    (c as IPage).PageLoadCompleted();
                }
            }
            catch { }
        }

        /// <summary>
        /// The path is relative to the working directory, not the startup path. Any read or decrypt
        /// error returns false, which leads MainForm_Load to show the license dialog.
        /// </summary>
        private bool loadLicense()
        {
            if (System.IO.File.Exists(".\\Velvavan.lic"))
            {
                try
                {
                    Guid iv = new Guid("9293FA5D-2C74-488C-8303-5F76B7D635D4");
                    Security = new Security(iv.ToByteArray());
                    byte[] data = new byte[2 * 1024];
                    int size;
                    using (BinaryReader fs =
                        new BinaryReader(
                            new FileStream(".\\Velvavan.lic", FileMode.Open)))
                    {
                        // A single Read of at most 2048 bytes. Only the bytes it returns are
                        // decrypted into Security.Key.
                        size = fs.Read(data, 0, data.Length);
                        Security.Key = Security.Dec(data.Take(size).ToArray());
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
           
        }

        /// <summary>
        /// Expects 32 hex characters, which give 16 key bytes; for example "0A" becomes 10. All
        /// pairs are parsed before the old file is deleted, so a non-hex key returns false and
        /// leaves the existing file in place.
        /// </summary>
        private bool saveLicense(string hexKey)
        {
            if (hexKey.Length != 32)
                return false;
            byte[] _key = new byte[hexKey.Length / 2];
            try
            {
                for (int i = 0; i < _key.Length; i++)
                {
                    _key[i] = Convert.ToByte(hexKey.Substring(i * 2, 2), 16);
                }
                if (System.IO.File.Exists(".\\Velvavan.lic"))
                    System.IO.File.Delete(".\\Velvavan.lic");
            }
            catch { return false; }
            try
            {
                Guid iv = new Guid("9293FA5D-2C74-488C-8303-5F76B7D635D4");
                Security = new Security(iv.ToByteArray());
                // CreateNew works because any old file was deleted above. It throws and returns
                // false if a file has appeared since.
                using (BinaryWriter fs = new BinaryWriter(new FileStream(".\\Velvavan.lic", FileMode.CreateNew)))
                {
                    fs.Write(Security.Enc(_key));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

       
        /// <summary>
        /// Launch errors are shown in a message box instead of being thrown, so callers carry on
        /// after a failure.
        /// </summary>
        private void OpenURL(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo(url));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Site açılamadı\r\n" + (ex == null ? "" : ex.Message), "Hata", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
    }
}
