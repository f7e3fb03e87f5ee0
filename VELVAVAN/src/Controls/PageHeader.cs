/*
 * A header strip for the main window: it forwards clicks on its labels, buttons and hover menu to
 * the MainForm held in ParentForm, shows a breadcrumb and the current date, and lets the user drag
 * the window by the header. ParentForm must be assigned by the owner before the control loads;
 * until then the load step does nothing and the guarded click handlers return without acting. The
 * hover menu over the web button opens web logins, two of which run a login through RequestReader
 * before handing off to the browser or to MainForm. A shared flag and offset pair connect the
 * three panel1 mouse handlers that move the window.
 */
using Evrofen.Net.Windows;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace VELVAVAN.Controls {
    public partial class PageHeader : UserControl {

        /// <summary>
        /// Builds the child controls through InitializeComponent, then hooks Load and swaps in the
        /// custom menu renderer; both steps need the controls that InitializeComponent creates, so
        /// they must stay after it.
        /// </summary>
        public PageHeader() {
            InitializeComponent();
            Load += PageHeader_Load;

            contextMenuStrip1.Renderer = new renderer();
            
        }


        /// <summary>
        /// Professional renderer driven by the cols color table; the only drawing it changes is
        /// item text.
        /// </summary>
        private class renderer : ToolStripProfessionalRenderer{
            public renderer() : base(new cols()) {

            }

            /// <summary>
            /// For dropdown items the text box is made 4 pixels shorter than the item and centred
            /// vertically, so a 30-pixel item gets a 26-pixel text area. Items that are not on a
            /// dropdown get no text drawn, because the base call sits inside the if.
            /// </summary>
            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e) {
                if (e.Item.IsOnDropDown) {
                    var r = e.TextRectangle;
                    r.Height = e.Item.Height - 4;
                    e.TextRectangle = r;
                    e.TextFormat |= TextFormatFlags.VerticalCenter;

                    base.OnRenderItemText(e);
                }
            }
        }

        /// <summary>
        /// Color table for the hover menu: a blue highlight for the selected item, a transparent
        /// item border so hovering draws no outline, and separator lines in the same dark shade
        /// (12, 33, 62) as panel1.
        /// </summary>
        private class cols  :ProfessionalColorTable{
            public cols() {

            }

            public override Color MenuItemSelected => Color.FromArgb(26, 71, 154);

            public override Color MenuItemBorder => Color.Transparent;

            public override Color SeparatorDark => Color.FromArgb(12, 33, 62);
        }

        private WebBrowser webBrowser;

        /// <summary>
        /// Runs once when the control is first loaded and replaces the designer fonts with fonts
        /// built from embedded font resources.
        /// </summary>
        private void PageHeader_Load(object sender, EventArgs e) {
            // Any exception in this block is swallowed, so a failure partway through leaves the
            // later controls with their designer fonts and skips PageHeaderLoad.
            try {
                if (this.ParentForm == null) {
                    return;
                }
                // "Anasayfa" is the text the CurrentPageName setter writes for an empty page name.
                // The designer starts this label as "NEREDEYİM:", so the greeting only appears if
                // an empty page name was set before Load.
                if (this.lblPath1.Text == "Anasayfa") {
                    this.lblPath1.Text = "Hoşgeldin, " + ParentForm.Service.UserName;
                }
                // "dddd" yields the weekday name in the current culture, followed by
                // day.month.year with two-digit day and month.
                this.lblTime.Text = (ParentForm.Service.CurrentDate).ToString("dddd, dd.MM.yyyy");

                // Three fonts are built and each is shared by several controls: one for the menu
                // items, one for the navigation labels, and one for the breadcrumb and date
                // labels.
                System.Drawing.Font fontRegular = Helpers.GetFont(11, System.Drawing.FontStyle.Regular, Properties.Resources.Dosis_Medium);
                System.Drawing.Font fontLabel = Helpers.GetFont(11, System.Drawing.FontStyle.Regular, Properties.Resources.PTS55F);
                System.Drawing.Font fontlblPath = Helpers.GetFont(10, System.Drawing.FontStyle.Regular, Properties.Resources.PTS55F);

                this.ItemWebPortal.Font = fontRegular;
                this.ItemMusteriMesaj.Font = fontRegular;
                this.ItemBeyanname.Font = fontRegular;
                this.ItemBirlik.Font = fontRegular;
                this.ItemLuca.Font = fontRegular;

                this.btn_ayarlar.FlatAppearance.BorderSize = 0;
                // An alpha of 0 makes the border fully transparent, on top of the zero border size
                // set on the line before.
                this.btn_ayarlar.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);

                this.btn_hakkinda.FlatAppearance.BorderSize = 0;
                this.btn_hakkinda.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);

                this.btn_minimize.FlatAppearance.BorderSize = 0;
                this.btn_minimize.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);

                this.btn_close.FlatAppearance.BorderSize = 0;
                this.btn_close.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);

                this.lblPayer.Font = fontLabel;
                this.lblEArsiv.Font = fontLabel;
                this.lblBeyanname.Font = fontLabel;
                this.lblSgk.Font = fontLabel;
                this.lblETebligat.Font = fontLabel;

                this.lblPath1.Font = fontlblPath;
                this.lblPath2.Font = fontlblPath;
                this.lblTime.Font = fontlblPath;
                PageHeaderLoad();
            } catch (System.Exception) {
            }
        }

        public void PageHeaderLoad() {
        }

        /// <summary>
        /// Declaring this property hides the inherited ContainerControl.ParentForm. Inside this
        /// class the name refers to this settable MainForm, not to the form found by walking up the
        /// parent chain, and it stays null until the owner assigns it.
        /// </summary>
        public MainForm ParentForm {
            get;
            set;
        }

        /// <summary>
        /// The getter reads lblPath2. A non-empty value goes into lblPath2 and switches lblPath1 to
        /// the red "NEREDEYİM:" prompt. An empty value leaves lblPath2 unchanged and sets lblPath1
        /// to a white "Anasayfa". The value must not be null, since its Length is read.
        /// </summary>
        public string CurrentPageName {
            get {
                return this.lblPath2.Text;
            }
            set {
                if (value.Length > 0) {
                    this.lblPath2.Text = value;

                    this.lblPath1.Text = "NEREDEYİM:";
                    this.lblPath1.ForeColor = Color.FromArgb(238, 27, 70);
                } else {
                    this.lblPath1.ForeColor = Color.White;
                    this.lblPath1.Text = "Anasayfa";
                }
            }
        }

        /// <summary>
        /// This handler and the five label handlers below each forward to one MainForm navigation
        /// method and return silently when ParentForm is unset.
        /// </summary>
        public void flatStyleButton1_Click(object sender, EventArgs e) {
            if (this.ParentForm == null) {
                return;
            }
            this.ParentForm.MainPageClick();
        }

        public void lblPayer_Click(object sender, EventArgs e) {
            if (this.ParentForm == null) {
                return;
            }
            this.ParentForm.TaxPayerList();
        }

        private void lblBeyanname_Click(object sender, EventArgs e) {
            if (this.ParentForm == null) {
                return;
            }
            this.ParentForm.BeyannameDownload();
        }

        private void lblSgk_Click(object sender, EventArgs e) {
            if (this.ParentForm == null) {
                return;
            }
            this.ParentForm.LoadSgkPage();
        }

        private void lblEArsiv_Click(object sender, EventArgs e) {
            if (this.ParentForm == null) {
                return;
            }
            this.ParentForm.LoadArsivPage();
        }

        private void lblETebligat_Click(object sender, EventArgs e) {
            if (this.ParentForm == null) {
                return;
            }
            this.ParentForm.LoadTebPage();
        }

        /// <summary>
        /// Opens the menu at the button's bottom-left corner in screen coordinates. For an
        /// 83-pixel-tall button at screen (800, 100), Point(0, 83) maps to (800, 183). If the
        /// sender is not a FlatStyleButton, the cast throws and the exception is swallowed.
        /// </summary>
        private void fltPanelWeb_MouseHover(object sender, EventArgs e) {
            try {
                Evrofen.Net.Windows.Controls.FlatStyleButton button = (Evrofen.Net.Windows.Controls.FlatStyleButton)sender;
                Point loc = new Point(0, button.Height);
                loc = button.PointToScreen(loc);
                contextMenuStrip1.Show(loc);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// While the menu is open, the button keeps the grey of its MouseOverBackColor, so it still
        /// looks selected as the pointer moves into the menu; otherwise its background becomes
        /// transparent.
        /// </summary>
        private void fltPanelWeb_MouseLeave(object sender, EventArgs e) {
            try {
                if (contextMenuStrip1.Visible) {
                    fltPanelWeb.BackColor = Color.FromArgb(154, 154, 169);
                } else {
                    fltPanelWeb.BackColor = Color.Transparent;
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Leaving the menu closes it and restores the button's designer background (16, 41, 81).
        /// </summary>
        private void contextMenuStrip1_MouseLeave(object sender, EventArgs e) {
            try {
                fltPanelWeb.BackColor = Color.FromArgb(16, 41, 81);
                contextMenuStrip1.Close();
            } catch (Exception) {
            }
        }

        private void contextMenuStrip1_MouseHover(object sender, EventArgs e) {
            try {
                contextMenuStrip1.Cursor = Cursors.Hand;
            } catch (Exception) {
            }
        }

        private void ItemWebPortal_Click(object sender, EventArgs e) {
            ParentForm.GoToWebSitePanel();
        }

        private void ItemMusteriMesaj_Click(object sender, EventArgs e) {
            this.ParentForm.GoToWebSiteMessagePanel();
        }

        /// <summary>
        /// Checks run in order: the e-beyanname permission, then the GIB code, user name and
        /// password, which must all be non-empty. A non-null login result is treated as an error
        /// whose Message is shown. A null result means success.
        /// </summary>
        private void ItemBeyanname_Click(object sender, EventArgs e) {
            try {
                if (!ParentForm.Service.canUseEbeyanname) {
                    MessageBox.Show("Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(ParentForm.Service.GIBCode) || string.IsNullOrEmpty(ParentForm.Service.GIBUserName) || string.IsNullOrEmpty(ParentForm.Service.GIBPassword)) {
                    MessageBox.Show("GIB bilgisi/bilgileri eksik. Lütfen ayarlar bölümünden tamamlayıp tekrar deneyiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var result = RequestReader.BeyannameLogin(ParentForm.Service.GIBUserName, ParentForm.Service.GIBCode, ParentForm.Service.GIBPassword);
                if (result != null) {
                    MessageBox.Show(result.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    // RequestReader._token is read only after BeyannameLogin returns null, because
                    // the login sets this shared static value; the token goes into the query
                    // string through string.Format.
                    openURL(string.Format("https://ebeyanname.gib.gov.tr/dispatch?cmd=LOGIN&TOKEN={0}", RequestReader._token));
                }
            } catch (Exception ex) {
                MessageBox.Show("Site açılamadı" + "\r\n" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ItemBirlik_Click(object sender, EventArgs e) {
            try {
                // Both e-birlik settings must be non-empty. The stored password is decoded through
                // ParentForm.Security.DecSetting before it is passed to the login, and the
                // progress indicator is shown for the duration of the call.
                if (!string.IsNullOrEmpty(Properties.Settings.Default.EBirlikTc) && !string.IsNullOrEmpty(Properties.Settings.Default.EBirlikPassword)) {
                    ParentForm.ShowInProgress("Giriş Yapılıyor...");
                    RequestReader.EBirlikLogin(Properties.Settings.Default.EBirlikTc, ParentForm.Security.DecSetting(Properties.Settings.Default.EBirlikPassword));
                    ParentForm.HideInProgress();
                } else {
                    MessageBox.Show("Lütfen gerekli bilgileri doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } catch (Exception ex) {
                // The progress indicator opened above is closed here too, so a failing login does
                // not leave it showing, and the failure is shown.
                ParentForm.HideInProgress();
                MessageBox.Show("Site açılamadı" + "\r\n" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exceptions from the Luca login are swallowed, so a failure shows nothing to the user.
        /// </summary>
        private void ItemLuca_Click(object sender, EventArgs e) {
            try {
                if (this.ParentForm == null) {
                    return;
                }
                this.ParentForm.Lucalogin();
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Each hover and leave pair repaints the button: hover uses grey (red for close), and
        /// leave sets a fixed shade written in each handler. With "as Button", a non-Button sender
        /// gives null and the resulting exception is swallowed.
        /// </summary>
        private void btn_ayarlar_MouseHover(object sender, EventArgs e) {
            try {
                (sender as Button).BackColor = System.Drawing.Color.FromArgb(154, 154, 169);
            } catch (Exception) {
            }
        }

        private void btn_ayarlar_MouseLeave(object sender, EventArgs e) {
            try {
                (sender as Button).BackColor = System.Drawing.Color.FromArgb(16, 45, 89);
            } catch (Exception) {
            }
        }

        private void btn_ayarlar_Click(object sender, EventArgs e) {
            if (this.ParentForm == null) {
                return;
            }
            // The settings button does not open a page directly; it goes through MainForm's
            // permission step.
            this.ParentForm.VelvavanSettingsPermission();
        }

        private void btn_hakkinda_MouseHover(object sender, EventArgs e) {
            try {
                (sender as Button).BackColor = System.Drawing.Color.FromArgb(154, 154, 169);
            } catch (Exception) {
            }
        }

        private void btn_hakkinda_MouseLeave(object sender, EventArgs e) {
            try {
               (sender as Button).BackColor = System.Drawing.Color.FromArgb(18, 48, 98);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// About, minimize and close forward directly to MainForm without a ParentForm check.
        /// </summary>
        private void btn_hakkinda_Click(object sender, EventArgs e) {
            ParentForm.LoadAboutPage();
        }

        private void btn_minimize_MouseHover(object sender, EventArgs e) {
            try {
                (sender as Button).BackColor = System.Drawing.Color.FromArgb(154, 154, 169);
            } catch (Exception) {
            }
        }

        private void btn_minimize_MouseLeave(object sender, EventArgs e) {
            try {
                (sender as Button).BackColor = System.Drawing.Color.FromArgb(20, 52, 109);
            } catch (Exception) {
            }
        }

        private void btn_minimize_Click(object sender, EventArgs e) {
            ParentForm.MinimizeProgram();
        }

        private void btn_close_MouseHover(object sender, EventArgs e) {
            try {
                (sender as Button).BackColor = System.Drawing.Color.FromArgb(237, 25, 70);
            } catch (Exception) {
            }
        }

        private void btn_close_MouseLeave(object sender, EventArgs e) {
            try {
                (sender as Button).BackColor = System.Drawing.Color.FromArgb(20, 56, 118);
            } catch (Exception) {
            }
        }

        private void btn_close_Click(object sender, EventArgs e) {
            ParentForm.CloseProgram();
        }

        private void btn_full_screen_MouseHover(object sender, EventArgs e) {
            try {
                (sender as Button).BackColor = System.Drawing.Color.FromArgb(154, 154, 169);
            } catch (Exception) {
            }
        }

        private void btn_full_screen_MouseLeave(object sender, EventArgs e) {
            try {
                (sender as Button).BackColor = System.Drawing.Color.FromArgb(16, 45, 89);
            } catch (Exception) {
            }
        }

        private void btn_full_screen_Click(object sender, EventArgs e) {
            try {
                if (this.ParentForm == null) {
                    return;
                }
                this.ParentForm.FullScreen();
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Passes the quoted URL to explorer.exe so the shell opens it with the default browser;
        /// the quotes keep a URL that contains &amp; as one argument.
        /// </summary>
        private void openURL(string url) {
            ParentForm.ShowInProgress("Giriş sağlanıyor.");
            try {
                Process.Start(new ProcessStartInfo("explorer.exe", "\"" + url + "\""));
            } catch (Exception x) {
                MessageBox.Show("Site açılamadı\r\n" + (x == null ? "" : x.Message), "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Sleeps on the UI thread for 2 seconds, so the progress indicator stays up while the
            // browser starts and the window does not respond during that time.
            Thread.Sleep(2000);
            ParentForm.HideInProgress();
        }

        #region mouse clicks for form dragging

        /// <summary>
        /// mov is 1 between a press and release on panel1, with any mouse button. movX and movY
        /// hold the pointer's offset inside panel1 at the moment of the press.
        /// </summary>
        int mov;
        int movX;
        int movY;

        private void panel1_MouseDown(object sender, MouseEventArgs e) {
            try {
                this.mov = 1;
                this.movX = e.X;
                this.movY = e.Y;
            } catch (Exception) {
            }

        }

        /// <summary>
        /// Moves the form so the pointer keeps the offset it had when pressed. A press at (40, 10)
        /// with the pointer now at screen (500, 300) places the form at (460, 290).
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e) {
            try {
                if (this.mov == 1) {
                    if (this.ParentForm == null) {
                        return;
                    }
                    this.ParentForm.SetDesktopLocation(Control.MousePosition.X - this.movX, Control.MousePosition.Y - this.movY);
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Clearing the flag stops the MouseMove handler from moving the window.
        /// </summary>
        private void panel1_MouseUp(object sender, MouseEventArgs e) {
            this.mov = 0;
        }
        #endregion
    }
}
