using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using VELVAVAN.Controls;
using VELVAVAN.Properties;
using Xunit;

namespace VELVAVAN.Tests
{
    /// <summary>
    /// The settings and about pages, and the portals that the program opens (web panel, messages,
    /// e-beyanname, e-Birlik, LUCA), each reached from the main page's tiles or its header's menu.
    /// </summary>
    [Collection("ServiceUrl")]
    public class PortalTests
    {
        /// <summary>
        /// The refusal shown when the account's permission flag for a page or portal is off.
        /// </summary>
        private const string NoPermission = "Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.";
        /// <summary>
        /// The refusal shown when a save or sign-in lacks some of its data.
        /// </summary>
        private const string Missing = "Lütfen gerekli bilgileri doldurunuz.";
        private const string Saved = "Bilgileriniz kaydedilmiştir.";

        // One current account with an update link and e-Birlik data, signed in on the main page.
        private static App Start()
        {
            JObject data = JObject.Parse(StandIn.Account("ali", "pw"));
            JObject account = (JObject)data["accounts"][0];
            // The link the about page's update button opens and quotes when it cannot.
            account["lastVersionLink"] = "https://product.example/kurulum.exe";
            account["eBirlik"] = JObject.Parse(@"{""tc"":""12345678901"",""password"":""eb"",""address"":""https://ebirlik.example/giris""}");
            App app = new App(data.ToString());
            app.Main("ali", "pw");
            return app;
        }

        // Raises a control's Click as the mouse does (the tiles are panels and pictures); a name
        // starting with "Item" is a menu item of the page's header.
        private static void Click(Control page, string name)
        {
            // Header menu items are found in the header by their names; anything else gets OnClick
            // invoked directly, since panels and pictures have no PerformClick.
            if (name.StartsWith("Item"))
                Ui.Field<ToolStripMenuItem>(Ui.Field<PageHeader>(page, "pageHeader1"), name).PerformClick();
            else
                Ui.Call(Ui.Field<Control>(page, name), "OnClick", EventArgs.Empty);
        }

        private static void Type(Control page, params string[] fieldsAndTexts)
        {
            // Arguments alternate field name and text: ("txtA", "x", "txtB", "y") sets two boxes.
            for (int i = 0; i < fieldsAndTexts.Length; i += 2)
                Ui.Field<TextBox>(page, fieldsAndTexts[i]).Text = fieldsAndTexts[i + 1];
        }

        private static string[] Opened(App app, int count)
        {
            // Portals open after a background sign-in, so the addresses arrive later.
            Ui.Until(() => app.OpenedAddresses.Length >= count);
            return app.OpenedAddresses;
        }

        // The main page's tile and its header's menu item each sign in afresh and open their own address.
        private static void BothOpen(App app, string tile, string item, string pattern)
        {
            Click(app.Page, tile);
            Click(app.Page, item);
            // Two addresses: the tile's and then the menu item's.
            string[] opened = Opened(app, 2);
            Assert.All(opened, address => Assert.Matches(pattern, address));
            // Each opening signs in again and gets its own token, so the two addresses differ.
            Assert.NotEqual(opened[0], opened[1]);
            // The progress overlay is hidden again once both are open.
            Assert.False(Overlay(app));
        }

        private static bool Overlay(App app)
        {
            // The main form's progress overlay, shown while background work runs.
            return Ui.Field<Control>(app.Form, "InProgressControl").Visible;
        }

        [Fact]
        public void SettingsPageSavesEachPortalsDataAndTheFolders()
        {
            using (App app = Start())
            {
                Click(app.Page, "btnSettings");
                SettingsPage page = Assert.IsType<SettingsPage>(app.Page);
                // Shown: the panel of the GIB data keeps its size.
                Assert.InRange(Ui.Field<Control>(page, "panelGib").Width, 200, page.Width);
                // Fills GIB, LUCA and e-Birlik data, each saved by its own button below.
                Type(page, "txtGibUserName", "gib2", "txtGibCode", "kod2", "txtGibSifre", "sifre2",
                    "txtLucaUye", "123", "txtLucaUserName", "luca", "txtLucaPassword", "lp",
                    "txtEBirlikTc", "12345678901", "txtEBirlikPassword", "eb");
                Click(page, "btnGirisBilgi");
                Click(page, "btnLuca");
                Click(page, "btnEBirlik");
                // Each of the three saves shows the saved message once.
                Assert.Equal(new[] { Saved, Saved, Saved }, app.Ui.Messages);
                // Each save ends with Reload, which drops what was not saved: these are the saved values, the
                // passwords encrypted.
                Assert.Equal(new[] { "gib2", "kod2", "123", "luca", "12345678901" },
                    new[] { "GIBUserName", "GIBCode", "LUCANumber", "LUCAUserName", "EBirlikTc" }.Select(s => (string)Settings.Default[s]));
                // Stored passwords are encrypted; Dec turns them back into what was typed.
                Assert.Equal(new[] { "sifre2", "lp", "eb" },
                    new[] { "GIBPassword", "LUCAPassword", "EBirlikPassword" }.Select(s => app.Form.Security.Dec((string)Settings.Default[s])));
                // The running service takes the new GIB and LUCA data as well, not only the
                // settings.
                Assert.Equal(new[] { "gib2", "kod2", "sifre2", "luca", "lp" }, new[] { app.Form.Service.GIBUserName,
                    app.Form.Service.GIBCode, app.Form.Service.GIBPassword, app.Form.Service.LUCAUserName, app.Form.Service.LUCAPassword });

                // The second path does not exist, so only the first folder is kept.
                Type(page, "txtBeyanPath", app.Folder, "txtTebPath", app.Folder + "/yok");
                Click(page, "btnDizin");
                // The folder save uses its own message, differing from Saved in the capital K.
                Assert.Equal("Bilgileriniz Kaydedilmiştir.", app.Ui.Messages.Last());
                Assert.Equal(app.Folder, Settings.Default.DocumentSavePath);
                // The missing folder is stored as empty rather than as typed.
                Assert.Equal("", Settings.Default.TebDcmntSavePath);
                // Saving the folders returns to the main page.
                Assert.IsType<MainPage>(app.Page);
                // The saved e-Birlik password signs in (Reload took back the test's service address).
                Settings.Default["ServiceUrl"] = app.StandIn.Url;
                Click(app.Page, "btnEBirlik");
                // The address given for the e-Birlik data in Start, opened with the saved TC and
                // password.
                Assert.Matches("^https://ebirlik.example/giris", Opened(app, 1)[0]);
            }
        }

        [Fact]
        public void SettingsPageRefusesEmptyDataAndMissingFolders()
        {
            using (App app = Start())
            {
                Click(app.Page, "btnSettings");
                Control page = app.Page;
                // Passwords are left empty and the declaration folder does not exist, so every
                // save below is refused.
                Type(page, "txtGibUserName", "gib2", "txtGibCode", "kod2", "txtLucaUye", "123", "txtLucaUserName", "luca",
                    "txtEBirlikTc", "12345678901", "txtBeyanPath", app.Folder + "/yok");
                foreach (string button in new[] { "btnGirisBilgi", "btnLuca", "btnEBirlik", "btnDizin" })
                    Click(page, button);
                Assert.Equal(new[] { Missing, Missing, Missing, "Otomatik dosya kaydı için klasör seçiniz veya klasör yolunu yazınız." },
                    app.Ui.Messages);
                Assert.Equal("", app.Form.Service.GIBUserName);
                // None of the typed values reaches the settings.
                Assert.Equal(new[] { "", "", "", "" }, new[] { "GIBCode", "LUCANumber", "EBirlikTc", "DocumentSavePath" }
                    .Select(s => (string)Settings.Default[s]));
                // Refusals keep the settings page open.
                Assert.Same(page, app.Page);
            }
        }

        [Fact]
        public void AutoTogglesNeedTheirFolderAndSwitchTheirSetting()
        {
            using (App app = Start())
            {
                Click(app.Page, "btnSettings");
                Control page = app.Page;
                // Each row names the checkbox, its folder box, its setting and the section name
                // its message uses; the upload toggles need no folder, so those are null.
                var toggles = new[]
                {
                    new[] { "chkBeyanname", "txtBeyanPath", "SaveDocumentAuto", "Beyanname" },
                    new[] { "chkSgk", "txtSskPath", "SaveSGKDocumentAuto", "SGK" },
                    new[] { "chkGlnArsiv", "txtGlnArsivPath", "SaveGlnDcmntAuto", "Gelen E-Arşiv" },
                    new[] { "chkGdnArsiv", "txtGdnArsivPath", "SaveGdnDcmntAuto", "Giden E-Arşiv" },
                    new[] { "chkTeb", "txtTebPath", "SaveTebDcmntAuto", "E-Tebligat" },
                    new[] { "chkWebGlnArsiv", null, "AutoUploadToSiteGlnArsiv", null },
                    new[] { "chkWebGdnArsiv", null, "AutoUploadToSiteGdnArsiv", null },
                    new[] { "chkWebTeb", null, "AutoUploadToSiteTeb", null },
                };
                foreach (string[] t in toggles)
                {
                    // With its folder still empty the first click is refused, names the section
                    // and leaves the setting off; then the folder is typed in.
                    if (t[1] != null)
                    {
                        Click(page, t[0]);
                        Assert.Equal("Otomatik dosya kaydı için " + t[3] + " klasörünü seçiniz.", app.Ui.Messages.Last());
                        Assert.False((bool)Settings.Default[t[2]], t[2]);
                        Type(page, t[1], app.Folder);
                    }
                    // Clicking the checkbox turns the setting on, and clicking again turns it off.
                    Click(page, t[0]);
                    Assert.True((bool)Settings.Default[t[2]], t[2]);
                    Click(page, t[0]);
                    Assert.False((bool)Settings.Default[t[2]], t[2]);
                }
                // Only the five folder toggles spoke, once each; the three upload toggles switched
                // silently.
                Assert.Equal(5, app.Ui.Messages.Length);
            }
        }

        [Fact]
        public void EachPortalRefusesWithoutItsPermission()
        {
            using (App app = Start())
            {
                var s = app.Form.Service;
                // Every portal's permission is off, so each tile and menu item must refuse before
                // any sign-in.
                s.canUseAyarlar = s.canUseYonetimPaneli = s.canUseMesajlar = s.canUseEbeyanname = s.canUseLuca = false;
                Settings.Default.LUCANumber = "123";
                foreach (string control in new[] { "btnSettings", "btnWebPortal", "ItemWebPortal", "btnMessage", "ItemMusteriMesaj",
                    "btnEBeyan", "ItemBeyanname", "ItemLuca" })
                    Click(app.Page, control);
                // Eight controls give eight refusals, with no navigation and no address opened.
                Assert.Equal(Enumerable.Repeat(NoPermission, 8), app.Ui.Messages);
                Assert.IsType<MainPage>(app.Page);
                Assert.Empty(app.OpenedAddresses);
            }
        }

        [Fact]
        public void AboutPageShowsTheAccountAndOpensItsLinks()
        {
            using (App app = Start())
            {
                // The about button is a control of the header, so Click gets the header as its
                // page.
                Click(Ui.Field<PageHeader>(app.Page, "pageHeader1"), "btn_hakkinda");
                AboutPage page = Assert.IsType<AboutPage>(app.Page);
                // The label has been laid out with a real width.
                Assert.InRange(page.lblUser.Width, 50, page.Width);
                Assert.Equal(new[] { "ali", "test", app.Form.Service.CurrentVersion },
                    new[] { page.lblUser.Text, page.lblWeb.Text, page.lblVersion.Text });

                // The update link is opened first, then the site label's address, in click order.
                Click(page, "btnUpdate");
                Click(page, "flatStyleLabel10");
                Assert.Equal(new[] { "https://product.example/kurulum.exe", "https://www.product.example" }, Opened(app, 2));
                // Only the update gives a message, telling the user the download has started.
                Assert.Equal(new[] { "Dosya indirilmeye başladı. Lütfen indirme tamamlandıktan sonra programı kapatıp kurulumu yapınız" },
                    app.Ui.Messages);

                // The agreement .rtf is not shipped, so the viewer opens without starting Word and shows nothing.
                string shown = null;
                // The popup's text is read, and the popup closed, as soon as it shows.
                app.Ui.On<FrmLisancePopup>(f =>
                {
                    shown = Ui.Field<RichTextBox>(f, "rtfData").Text;
                    f.Close();
                });
                Click(page, "flatStyleLabel11");
                Assert.Equal("", shown);
            }
        }

        [Fact]
        public void UpdateLinkIsShownWhenTheShellCannotOpenIt()
        {
            using (App app = Start())
            {
                Click(Ui.Field<PageHeader>(app.Page, "pageHeader1"), "btn_hakkinda");
                string path = Environment.GetEnvironmentVariable("PATH");
                // Dropping the first PATH entry keeps the program from finding the opener it
                // starts, so the update link cannot be opened; finally restores PATH for the other
                // tests.
                Environment.SetEnvironmentVariable("PATH", string.Join(":", path.Split(':').Skip(1)));
                try
                {
                    Click(app.Page, "btnUpdate");
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                // The refusal quotes the link for the user to type in by hand.
                Assert.Equal(new[] { "Site açılamadı. Lütfen tarayıcınızın adres bölümüne https://product.example/kurulum.exe yazıp kurulum dosyasını indirip kurunuz" },
                    app.Ui.Messages);
            }
        }

        [Fact]
        public void WebPanelAndMessagesOpenWithATicket()
        {
            using (App app = Start())
            {
                Click(app.Page, "btnWebPortal");
                Click(app.Page, "ItemMusteriMesaj");
                string[] opened = Opened(app, 2);
                // Each address carries a ticket of 36 hex digits and dashes.
                Assert.Matches("^https://test/evrofennetpanel/Default.aspx\\?ticket=[0-9a-f-]{36}$", opened[0]);
                Assert.Matches("^https://test/evrofennetpanel/mesaj.aspx\\?ticket=[0-9a-f-]{36}$", opened[1]);
                // The tile and the menu item each fetch their own ticket.
                Assert.NotEqual(opened[0].Split('=')[1], opened[1].Split('=')[1]);
                Assert.Empty(app.Ui.Messages);
                Assert.False(Overlay(app));
            }
        }

        [Fact]
        public void WebPanelAndMessagesSayWhenNoTicketIsGiven()
        {
            using (App app = Start())
            {
                // The stand-in refuses the ticket call of a user whose password no longer matches.
                app.Form.Service.Password = "eski";
                Click(app.Page, "ItemWebPortal");
                Click(app.Page, "btnMessage");
                // Both the menu item and the tile refuse with the same message.
                Assert.Equal(Enumerable.Repeat("Sisteme otomatik giriş anahtarı oluşturulamadı. Lütfen daha sonra tekrar deneyiniz.", 2),
                    app.Ui.Messages);
                Assert.Empty(app.OpenedAddresses);
                Assert.False(Overlay(app));
            }
        }

        [Fact]
        public void EBeyannameOpensWithTheTokenOfItsSignInOnlyForRightGibData()
        {
            using (App app = Start())
            {
                var s = app.Form.Service;
                s.GIBUserName = "gib";
                s.GIBPassword = "sifre";
                foreach (string code in new[] { "", "yanlis" })
                {
                    s.GIBCode = code;
                    Click(app.Page, "btnEBeyan");
                    Click(app.Page, "ItemBeyanname");
                }
                string absent = "GIB bilgisi/bilgileri eksik. Lütfen ayarlar bölümünden tamamlayıp tekrar deneyiniz.";
                string wrong = "Kullanıcı kodu, parola veya şifre hatalı.";
                Assert.Equal(new[] { absent, absent, wrong, wrong }, app.Ui.Messages);
                Assert.Empty(app.OpenedAddresses);

                s.GIBCode = "kod";
                // With the right code both open the e-beyanname login with a 32-hex-digit token.
                BothOpen(app, "btnEBeyan", "ItemBeyanname", "^https://ebeyanname.gib.gov.tr/dispatch\\?cmd=LOGIN&TOKEN=[0-9a-f]{32}$");
                // The successful openings add no message to the four refusals.
                Assert.Equal(4, app.Ui.Messages.Length);
            }
        }

        [Fact]
        public void EBirlikOpensTheAddressTheServiceGives()
        {
            using (App app = Start())
            {
                // The TC number is set but the password is still empty, so both refuse as missing
                // data.
                Settings.Default.EBirlikTc = "12345678901";
                Click(app.Page, "btnEBirlik");
                Click(app.Page, "ItemBirlik");
                Assert.Equal(new[] { Missing, Missing }, app.Ui.Messages);

                Settings.Default.EBirlikPassword = "yanlis";
                Click(app.Page, "btnEBirlik");
                Click(app.Page, "ItemBirlik");
                string wrong = "T.C. kimlik numarası veya şifre hatalı.";
                Assert.Equal(new[] { Missing, Missing, wrong, wrong }, app.Ui.Messages);
                Assert.Empty(app.OpenedAddresses);

                Settings.Default.EBirlikPassword = "eb";
                // With the password from Start both open the address the service returns, with a
                // token of its own each.
                BothOpen(app, "btnEBirlik", "ItemBirlik", "^https://ebirlik.example/giris\\?token=[0-9a-f]{32}$");
                Assert.Equal(4, app.Ui.Messages.Length);
            }
        }

        [Fact]
        public void LucaSignInNeedsItsDataAndCannotOpenTheShellHere()
        {
            using (App app = Start())
            {
                // With nothing entered, and then with only the user name, both clicks are refused
                // as missing data.
                Click(app.Page, "ItemLuca");
                app.Form.Service.LUCAUserName = "luca";
                Click(app.Page, "ItemLuca");
                Assert.Equal(new[] { Missing, Missing }, app.Ui.Messages);

                // All three are needed. Mono opens no address through the shell; the
                // Win32Exception is caught and told.
                Settings.Default.LUCANumber = "123";
                app.Form.Service.LUCAPassword = "lp";
                Click(app.Page, "ItemLuca");
                // The third message is the failure to open the address.
                Assert.Equal(3, app.Ui.Messages.Length);
                // The message starts with the fixed text and a line break, followed by the
                // failure's detail.
                Assert.StartsWith("Site açılamadı\r\n", app.Ui.Messages[2]);
                Assert.Empty(app.OpenedAddresses);
                // The overlay is hidden even though opening failed.
                Assert.False(Overlay(app));
            }
        }
    }
}
