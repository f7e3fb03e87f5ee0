/*
 * Acts as the home dashboard control that MainForm hosts, with tiles that open tax-office,
 * social-security, messaging and settings features. After the host shows the page,
 * PageLoadCompleted sets the embedded fonts and, on the first load only, shows MainForm's progress
 * overlay. DataUpdated then splits the tax-payer rows into client and branch counts, fills the
 * ring and the count labels, and hides that overlay once. The firstLoad flag pairs that single
 * show with a single hide. Click handlers hand navigation to ParentForm, and MainPage_SizeChanged
 * rescales the tiles step by step against the size stored in lastWidth and lastHeight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evrofen.Net.Windows.Controls;
using VELVAVAN.Properties;
using Evrofen.Net.WinApp.VELVAVAN.Services;
using System.Net;
using System.Diagnostics;
using Evrofen.Net.WinApp.VELVAVAN;
using VELVAVAN.Controls;

namespace VELVAVAN {
    public partial class MainPage : UserControl, IPage {
        /// <summary>
        /// These fonts are built once from embedded resources and shared by many labels;
        /// MainPage_SizeChanged sets the same instances back onto the labels after each rescale.
        /// </summary>
        private Font fontdosis_12 = Helpers.GetFont(12, FontStyle.Regular, Properties.Resources.Dosis_Book);
        private Font fontdosis_10 = Helpers.GetFont(10, FontStyle.Regular, Properties.Resources.Dosis_Book);
        private Font fontPTN57F_9 = Helpers.GetFont(9, FontStyle.Regular, Properties.Resources.PTN57F);
        /// <summary>
        /// This holds the size after the most recent resize, so each resize scales from the
        /// previous size and not from the designer layout.
        /// </summary>
        private float lastWidth;
        private float lastHeight;
        /// <summary>
        /// This stays true until the first DataUpdated call, whatever its result, so the overlay
        /// from PageLoadCompleted is hidden exactly once.
        /// </summary>
        private bool firstLoad = true;

        public MainPage(MainForm parentForm) {
            // This assignment sets the process-wide ServicePointManager setting to TLS 1.1 and 1.2
            // before any HTTPS login, such as the e-beyanname one, and it replaces whatever was
            // set before.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // ParentForm is assigned before InitializeComponent because SizeChanged can fire
            // during initialization and reads ParentForm.
            ParentForm = parentForm;
            this.DoubleBuffered = true;
            InitializeComponent();

            pageHeader1.ParentForm = ParentForm;
            pageHeader1.CurrentPageName = "";

            pageFooter1.ParentForm = ParentForm;

            // The baseline is read after InitializeComponent so that the first user resize is
            // compared against the laid-out size.
            this.lastWidth = this.Size.Width;
            this.lastHeight = this.Size.Height;
        }

        /// <summary>
        /// Any exception leaves the method silently, so the labels after the failing step keep
        /// their designer fonts and the overlay is not shown.
        /// </summary>
        public void PageLoadCompleted() {
            try {
                pageHeader1.PageHeaderLoad();
                lblweb.Text = ParentForm.Service.UserDomain + " yönetim paneli";

                lblBeyan.Font = fontdosis_12;
                lblSsk.Font = fontdosis_12;
                lblTeb.Font = fontdosis_12;
                lblArsiv.Font = fontdosis_12;

                lblprogram.Font = fontdosis_10;
                lblmusteri.Font = fontdosis_10;
                lblweb.Font = fontdosis_10;
                lblhakkinda.Font = fontdosis_10;
                lblebirlik.Font = fontdosis_10;
                lblebeyan.Font = fontdosis_10;
                lblmuslist.Font = fontdosis_10;

                lblMustCount.Font = fontPTN57F_9;
                lblSubeCount.Font = fontPTN57F_9;

                // A separate bold instance is created on every call and is not shared with the
                // cached fonts.
                lblMessageCount.Font = Helpers.GetFont(9, FontStyle.Bold, Properties.Resources.PTN57F);

                if (firstLoad) {
                    ParentForm.ShowInProgress("Veriler alınıyor");
                }
            } catch (Exception) {
            }
        }

        public MainForm ParentForm { get; set; }

        /// <summary>
        /// Only a Successful result refreshes the counts; any other result only ends the first-load
        /// overlay.
        /// </summary>
        public void DataUpdated(ServiceResult sr) {
            try {
                if (sr == ServiceResult.Successful) {
                    int musteriCount = 0;
                    int subeCount = 0;
                    for (int i = 0; i < ParentForm.Service.TaxPayerList.Rows.Count; i++) {
                        // The FirmaId value is compared in its string form: "0" counts as a
                        // client, and any other value counts as a branch.
                        if (ParentForm.Service.TaxPayerList.Rows[i]["FirmaId"].ToString() == "0") {
                            musteriCount++;
                        } else {
                            subeCount++;
                        }
                    }

                    // subeCount is tested first, so zero branches gives 0 even when there are
                    // clients. For example, 3 clients and 5 branches give 65, while 5 clients and
                    // 3 branches give 35.
                    if (subeCount == 0) {
                        this.circularProgressBar1.Value = 0;
                    } else if (musteriCount == subeCount) {
                        // The ring shows one of four fixed values, not a proportion; for example,
                        // 4 clients and 4 branches give 50.
                        this.circularProgressBar1.Value = 50;
                    } else if (musteriCount > subeCount) {
                        this.circularProgressBar1.Value = 35;
                    } else {
                        this.circularProgressBar1.Value = 65;
                    }

                    lblMustCount.Text = musteriCount.ToString() + " MÜŞTERİ";
                    lblSubeCount.Text = subeCount.ToString() + " ŞUBE";
                    // A count of zero or less is shown as "0".
                    if (ParentForm.Service.UnreadMessageCount > 0) {
                        lblMessageCount.Text = ParentForm.Service.UnreadMessageCount.ToString();
                    } else {
                        lblMessageCount.Text = "0";
                    }
                    if (firstLoad) {
                        firstLoad = false;
                        ParentForm.HideInProgress();
                    }
                } else {
                    if (firstLoad) {
                        firstLoad = false;
                        ParentForm.HideInProgress();
                    }
                }
            } catch (Exception) {
                // Rows that cannot be read still end the first load.
                if (firstLoad) {
                    firstLoad = false;
                    ParentForm.HideInProgress();
                }
            }
        }

        /// <summary>
        /// The overlay is shown, explorer.exe opens the quoted URL in the default handler, and then
        /// the UI thread waits 2 seconds before the overlay is hidden, whether or not the launch
        /// succeeded.
        /// </summary>
        private void openURL(string url) {
            ParentForm.ShowInProgress("Giriş sağlanıyor.");
            try {
                ProcessStartInfo sInfo = new ProcessStartInfo("explorer.exe", $"\"{url}\"");
                System.Diagnostics.Process.Start(sInfo);
            } catch (Exception ex) {
                MessageBox.Show("Site açılamadı" + "\r\n" + (ex == null ? "" : ex.Message), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            System.Threading.Thread.Sleep(2000);
            ParentForm.HideInProgress();
        }


        /// <summary>
        /// This handler and the next three pass the action to ParentForm and drop any exception
        /// without a message.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e) {
            try {
                ParentForm.VelvavanSettingsPermission();
            } catch (Exception) {
            }
        }

        private void btnMessage_Click(object sender, EventArgs e) {
            try {
                ParentForm.GoToWebSiteMessagePanel();
            } catch (Exception) {
            }
        }

        private void btnWebPortal_Click(object sender, EventArgs e) {
            try {
                ParentForm.GoToWebSitePanel();
            } catch (Exception) {
            }
        }

        private void btnInformation_Click(object sender, EventArgs e) {
            try {
                ParentForm.LoadYazdirPage();
            } catch (Exception) {

            }
        }

        private void btnEBirlik_Click(object sender, EventArgs e) {
            try {
                // Both stored values must be non-empty; the password is kept encrypted in settings
                // and is decrypted with ParentForm.Security.DecSetting only for this call.
                if (!string.IsNullOrEmpty(Settings.Default.EBirlikTc) && !string.IsNullOrEmpty(Settings.Default.EBirlikPassword)) {
                    RequestReader.EBirlikLogin(Settings.Default.EBirlikTc, ParentForm.Security.DecSetting(Settings.Default.EBirlikPassword));
                } else {
                    MessageBox.Show("Lütfen gerekli bilgileri doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } catch (Exception ex) {
                MessageBox.Show("Site açılamadı" + "\r\n" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEBeyan_Click(object sender, EventArgs e) {
            try {
                // The checks run in order (permission, then GIB credentials, then login), and each
                // failure shows a message and returns before any browser opens.
                if (!ParentForm.Service.canUseEbeyanname) {
                    MessageBox.Show("Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(ParentForm.Service.GIBCode) ||
                    string.IsNullOrEmpty(ParentForm.Service.GIBUserName) ||
                    string.IsNullOrEmpty(ParentForm.Service.GIBPassword)
                ) {
                    MessageBox.Show("GIB bilgisi/bilgileri eksik. Lütfen ayarlar bölümünden tamamlayıp tekrar deneyiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // BeyannameLogin returns an exception object instead of throwing; null means
                // success, and the session token is then read from RequestReader._token.
                var ex = RequestReader.BeyannameLogin(ParentForm.Service.GIBUserName, ParentForm.Service.GIBCode, ParentForm.Service.GIBPassword);
                if (ex != null) {
                    MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    openURL("https://ebeyanname.gib.gov.tr/dispatch?cmd=LOGIN&TOKEN=" + RequestReader._token);
                }
            } catch (Exception ex) {
                MessageBox.Show("Site açılamadı" + "\r\n" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the button handlers, the label handlers have no try/catch, so an exception from
        /// the ParentForm call reaches the caller.
        /// </summary>
        private void lblTeb_Click(object sender, EventArgs e) {
            if (ParentForm == null) {
                return;
            }

            ParentForm.LoadTebPage();
        }

        private void lblArsiv_Click(object sender, EventArgs e) {
            if (ParentForm == null) {
                return;
            }

            ParentForm.LoadArsivPage();
        }

        private void lblSsk_Click(object sender, EventArgs e) {
            if (ParentForm == null) {
                return;
            }

            ParentForm.LoadSgkPage();
        }

        private void lblBeyan_Click(object sender, EventArgs e) {
            if (ParentForm == null) {
                return;
            }

            ParentForm.BeyannameDownload();
        }

        /// <summary>
        /// The list label and the list icon below lead to the same ParentForm.TaxPayerList call.
        /// </summary>
        private void lblmuslist_Click(object sender, EventArgs e) {
            if (ParentForm == null) {
                return;
            }

            ParentForm.TaxPayerList();
        }

        private void pnlTaxPayer_Click(object sender, EventArgs e) {
            if (ParentForm == null) {
                return;
            }

            ParentForm.TaxPayerList();
        }

        private void MainPage_SizeChanged(object sender, EventArgs e) {
            try {
                // The font autoscale inside InitializeComponent resizes the page and scales its
                // tiles before the constructor reads the baseline; dividing by that zero would
                // scale every tile to infinity. Only the header and footer follow the width.
                if (lastWidth == 0) {
                    this.pageFooter1.Width = this.Width;
                    this.pageHeader1.Width = this.Width;
                    return;
                }
                // This is the ratio to the previous size. For example, going from 1140 to 1368
                // wide gives an x_perc of 1.2.
                float x_perc = this.Size.Width / lastWidth;
                // The height ratio is used separately by Scale and is averaged with the width
                // ratio for fonts.
                float y_perc = this.Size.Height / lastHeight;

                SizeF ratio = new SizeF(x_perc, y_perc);

                lastWidth = this.Size.Width;
                lastHeight = this.Size.Height;
                // Only direct children are scaled here, and Scale on a container panel also moves
                // and resizes the controls inside it.
                foreach (Control ctrl in this.Controls) {
                    if (ctrl.Name != "pageHeader1" && ctrl.Name != "pageFooter1" &&
                        ctrl.Name != "circularProgressBar1" && ctrl.Name != "pnlTaxPayer")
                    {
                        // The font grows by the mean of both ratios; for example, ratios of 1.2
                        // and 1.0 multiply an 8.25pt font by 1.1, giving about 9.1pt.
                        ctrl.Font = new Font(ctrl.Font.FontFamily, ctrl.Font.Size * ((x_perc + y_perc) / 2));
                        ctrl.Scale(ratio);
                    }
                }

                // After the proportional scaling, the tile captions are reset to fixed fonts: 10pt
                // with the designer position for the list label in a normal window, and 12pt with
                // a computed position in any other window state.
                if (ParentForm.WindowState == FormWindowState.Normal) {
                    lblprogram.Font = fontdosis_10;
                    lblmusteri.Font = fontdosis_10;
                    lblweb.Font = fontdosis_10;
                    lblhakkinda.Font = fontdosis_10;
                    lblebirlik.Font = fontdosis_10;
                    lblebeyan.Font = fontdosis_10;

                    lblmuslist.Location = new Point(76, 216);
                }
                else {
                    lblprogram.Font = fontdosis_12;
                    lblmusteri.Font = fontdosis_12;
                    lblweb.Font = fontdosis_12;
                    lblhakkinda.Font = fontdosis_12;
                    lblebirlik.Font = fontdosis_12;
                    lblebeyan.Font = fontdosis_12;

                    // The X value comes from the ring's size and position; for example, a ring 157
                    // wide at X 45 gives 157 - 45 - 30 = 82.
                    lblmuslist.Location = new Point(circularProgressBar1.Width - circularProgressBar1.Location.X - 30, lblmuslist.Location.Y);
                }
                
                // The header and footer are skipped by the scaling loop, so they are stretched to
                // the page width here.
                this.pageFooter1.Width = this.Width;
                this.pageHeader1.Width = this.Width;
            } catch (Exception) { }
        }
    }
}
