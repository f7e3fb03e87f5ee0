/*
 * Drives the program's start from the outside. Each test builds account data through Data and
 * Clients, starts the program with App, and signs in through the login page's fields. It then
 * reads the outcome from private controls, from the message boxes the Ui driver records, and from
 * the saved Settings. Several tests open a second MainForm after the first to check what a later
 * start reads back from settings or the licence file. The class is in the ServiceUrl collection,
 * so xUnit does not run it alongside other members of that collection; this matters because one
 * test rewrites Settings.Default's ServiceUrl.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Evrofen.Net.Windows.Controls;
using Newtonsoft.Json.Linq;
using VELVAVAN.Controls;
using VELVAVAN.Properties;
using Xunit;

namespace VELVAVAN.Tests
{
    [Collection("ServiceUrl")]
    public class StartTests
    {
        // One current account "ali"/"pw", changed as a test needs.
        private static string Data(string clients = "[]", string declarations = "[]", Action<JObject> change = null)
        {
            JObject data = JObject.Parse(StandIn.Account("ali", "pw", clients, declarations));
            // The account object sits at accounts[0] and change edits it in place before
            // serialising, so a test can add fields or, through its Parent, add sibling accounts.
            change?.Invoke((JObject)data["accounts"][0]);
            return data.ToString();
        }

        // Clients with tax numbers 1000000000, 1000000001, ...; the branches belong to the first.
        private static string Clients(int clients, int branches)
        {
            // For clients 1 and branches 2 this yields three rows with tax numbers 1000000000 to
            // 1000000002; indexes from clients upward get branchOf 1000000000, so the last two are
            // branches.
            return "[" + string.Join(",", Enumerable.Range(0, clients + branches).Select(i =>
                "{\"taxNo\":\"" + (1000000000 + i) + "\",\"name\":\"F" + i + "\",\"taxOffice\":\"V\""
                + (i < clients ? "" : ",\"branchOf\":\"1000000000\"") + "}")) + "]";
        }

        /// <summary>
        /// Fills the login page of a MainForm that was not started through App, as the second-start
        /// tests need; it first waits because the page is set only after the form shows.
        /// </summary>
        private static void Press(MainForm form, string user, string password)
        {
            Ui.Until(() => Ui.Field<Control>(form, "_currentPage") is LoginPage);
            LoginPage page = Ui.Field<LoginPage>(form, "_currentPage");
            Ui.Field<TextBox>(page, "flatStyleTextBox1").Text = user;
            Ui.Field<TextBox>(page, "flatStyleTextBox2").Text = password;
            Ui.Field<Button>(page, "btnGiris").PerformClick();
        }

        [Fact]
        public void WithoutALicenceTheKeyIsAskedForAndReadAtTheNextStart()
        {
            // The licence form is modal inside MainForm's Load, which runs in App's constructor:
            // a driver made before it answers the form.
            bool[] stays = new bool[2];
            // stays and errors are written by the handler, which Ui runs on the licence form's
            // thread, and are read only after the form has closed.
            string[] errors = new string[2];
            using (Ui ui = new Ui())
            {
                ui.On<LicenseForm>(f =>
                {
                    TextBox key = Ui.Field<TextBox>(f, "txtKey");
                    Button save = Ui.Field<Button>(f, "btnSave");
                    // The first key has only 16 characters; the second has 32 but ends in G, which
                    // is not a hex digit. Both must leave the form open and write no licence file.
                    string[] bad = { "0123456789ABCDEF", "0123456789ABCDEF0123456789ABCDEG" };
                    for (int i = 0; i < bad.Length; i++)
                    {
                        key.Text = bad[i];
                        save.PerformClick();
                        stays[i] = f.Visible && !File.Exists("Velvavan.lic");
                        errors[i] = Ui.Field<Label>(f, "lblError").Text;
                    }
                    // The surrounding spaces must be tolerated. The 32 hex digits give the 16
                    // bytes checked later, where byte i is i*17: the pair 11 is 17 and FF is 255.
                    key.Text = " 00112233445566778899AABBCCDDEEFF ";
                    save.PerformClick();
                });
                // licensed: false starts without a licence file, which brings up the form the
                // handler answers; the valid save ends that start with the form disposed, as the
                // wait below expects.
                using (App app = new App(Data(), licensed: false))
                {
                    Ui.Until(() => app.Form.IsDisposed);
                    Assert.Equal(new[] { true, true }, stays);
                    Assert.All(errors, e => Assert.StartsWith("Lisans anahtarı kaydedilemedi.", e));
                    // Encrypted: 16 key bytes become 32.
                    Assert.Equal(32, File.ReadAllBytes(Path.Combine(app.Folder, "Velvavan.lic")).Length);
                    // A second MainForm in the same folder reads the file back, and its
                    // Security.Key must equal the decoded bytes.
                    using (MainForm next = new MainForm())
                    {
                        next.Show();
                        Ui.Until(() => Ui.Field<Control>(next, "_currentPage") is LoginPage);
                        Assert.Equal(Enumerable.Range(0, 16).Select(i => (byte)(i * 17)), next.Security.Key);
                    }
                }
            }
        }

        [Theory]
        [InlineData("", "p%w", "Kullanıcı adı giriniz.")]
        [InlineData("ali", "", "Kullanıcı şifresi giriniz.")]
        [InlineData("ali", "p%w", "Kullanıcı şifresi/şifresi geçersiz karakter içermekte.")]
        public void SignInRefusesEmptyFieldsAndBadCharacters(string user, string password, string error)
        {
            // The stored password itself holds %, so the third case is refused for the character
            // alone and not for a mismatch.
            using (App app = new App(Data(change: a => a["password"] = "p%w")))
            {
                app.SignIn(user, password);
                // A refusal leaves the form open, so it is judged by the main page not appearing
                // within 1.5 s.
                Assert.Throws<TimeoutException>(() => Ui.Until(() => app.Page is MainPage, 1500));
                Label label = Ui.Field<Label>(app.Page, "lblError");
                Assert.True(label.Visible);
                Assert.Equal(error, label.Text);
            }
        }

        [Fact]
        public void EachRefusalGivesItsMessageAndTheThirdFailureClosesTheProgram()
        {
            string data = Data(change: a =>
            {
                JObject expired = (JObject)a.DeepClone();
                expired["userName"] = "eski";
                expired["paidUntil"] = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
                a.Parent.Add(expired);
                // Set after the clone, so only ali is under maintenance while eski carries the
                // expired paidUntil.
                a["maintenance"] = true;
            });
            using (App app = new App(data))
            {
                // Expected outcomes in order: maintenance, expired account, wrong password,
                // maintenance again, then a null entry that signs in against an unreachable
                // service. The three failures are eski, yanlis and the unreachable one, and the
                // form closes after the third.
                string[][] tries = { new[] { "ali", "pw" }, new[] { "eski", "pw" }, new[] { "ali", "yanlis" }, new[] { "ali", "pw" }, null };
                foreach (string[] t in tries)
                {
                    // Each round waits for at least one new recorded message before the next
                    // sign-in, so the codes line up with the tries.
                    int count = app.Ui.Messages.Length;
                    Assert.False(app.Form.IsDisposed);
                    if (t == null)
                        Settings.Default["ServiceUrl"] = "http://127.0.0.1:1";
                    app.SignIn(t == null ? "ali" : t[0], t == null ? "pw" : t[1]);
                    Ui.Until(() => app.Ui.Messages.Length > count);
                }
                // Each code is read as the six characters before a message's final character, so a
                // text ending in E-1000 and one more character yields E-1000.
                Assert.Equal(new[] { "E-1000", "E-1001", "E-1002", "E-1000", "E-1003" },
                    app.Ui.Messages.Select(m => m.Substring(m.Length - 7, 6)));
                // Maintenance does not count as a failure.
                Assert.True(app.Form.IsDisposed);
            }
        }

        [Fact]
        public void SignInRemembersTheUserAndAcceptsKvkkAndTheNextStartFillsThemBack()
        {
            using (App app = new App(Data()))
            {
                Ui.Until(() => app.Page is LoginPage);
                // Ticked before signing in, so the sign-in stores the user and the password.
                Ui.Field<CheckBox>(app.Page, "chkRemember").Checked = true;
                app.Main("ali", "pw");
                Assert.Equal("ali", Settings.Default.UserName);
                // The password must not be stored as typed; the second start must show it
                // decrypted.
                Assert.NotEqual("pw", Settings.Default.Password);
                Assert.True(Settings.Default.IsKvkk);
                using (MainForm next = new MainForm())
                {
                    next.Show();
                    Ui.Until(() => Ui.Field<Control>(next, "_currentPage") is LoginPage);
                    LoginPage page = Ui.Field<LoginPage>(next, "_currentPage");
                    Assert.True(Ui.Field<CheckBox>(page, "chkRemember").Checked);
                    Assert.Equal("ali", Ui.Field<TextBox>(page, "flatStyleTextBox1").Text);
                    // Decrypted with the licence's key.
                    Assert.Equal("pw", Ui.Field<TextBox>(page, "flatStyleTextBox2").Text);
                }
            }
        }

        [Fact]
        public void ANewerVersionDeclinedTwiceIsNotOfferedAgain()
        {
            using (App app = new App(Data(change: a => a["lastVersion"] = "1.0.10.0")))
            {
                Settings.Default.RememberUpdate = true;
                // RememberUpdate starts true; the two queued No answers cover the two boxes, and
                // afterwards it must be false.
                app.Ui.Answers.Enqueue(DialogResult.No);
                app.Ui.Answers.Enqueue(DialogResult.No);
                app.Main("ali", "pw");
                Assert.Equal(2, app.Ui.Messages.Length);
                Assert.StartsWith("Yeni bir güncelleme mevcut.", app.Ui.Messages[0]);
                Assert.False(Settings.Default.RememberUpdate);
                using (MainForm next = new MainForm())
                {
                    next.Show();
                    // The new form gets the first one's CurrentVersion, so the same comparison
                    // applies; no further message after that sign-in shows that the update was not
                    // offered.
                    next.Service.CurrentVersion = app.Form.Service.CurrentVersion;
                    Press(next, "ali", "pw");
                    Ui.Until(() => Ui.Field<Control>(next, "_currentPage") is MainPage);
                    next.Close();
                }
                Assert.Equal(2, app.Ui.Messages.Length);
            }
        }

        [Fact]
        public void ANewerVersionAcceptedIsDownloadedFromTheServicesLink()
        {
            string site = StandIn.FreeUrl() + "/";
            string asked = null;
            using (HttpListener download = new HttpListener())
            {
                download.Prefixes.Add(site);
                download.Start();
                // The listener serves only the first request: it records the requested path and
                // replies 404, so the download fails.
                download.GetContextAsync().ContinueWith(t =>
                {
                    asked = t.Result.Request.RawUrl;
                    t.Result.Response.StatusCode = 404;
                    t.Result.Response.Close();
                });
                using (App app = new App(Data(change: a =>
                {
                    a["lastVersion"] = "2.0.0.0";
                    a["lastVersionLink"] = site + "indir/VELVAVAN-2.0.0.0.zip";
                })))
                {
                    // Yes accepts the offer; the failed download must then raise no box of its
                    // own, leaving the offer as the single message.
                    app.Ui.Answers.Enqueue(DialogResult.Yes);
                    // No installer here: the download fails and the main page opens.
                    app.Main("ali", "pw");
                    Assert.Equal("/indir/VELVAVAN-2.0.0.0.zip", asked);
                    Assert.Single(app.Ui.Messages);
                }
            }
        }

        [Fact]
        public void SignInOpensTheMainPageWithItsCounts()
        {
            // Alfa and Beta are clients and Alfa Şube is a branch of Alfa, which gives the 2 and 1
            // below; unreadMessages feeds the message count.
            string clients = @"[{""taxNo"":""1111111111"",""name"":""Alfa"",""taxOffice"":""Kadıköy""},
                {""taxNo"":""2222222222"",""name"":""Alfa Şube"",""taxOffice"":""Üsküdar"",""branchOf"":""1111111111""},
                {""taxNo"":""3333333333"",""name"":""Beta"",""taxOffice"":""Şişli""}]";
            using (App app = new App(Data(clients, change: a => a["unreadMessages"] = 4)))
            {
                MainPage page = app.Main("ali", "pw");
                Assert.Equal("2 MÜŞTERİ", Ui.Field<FlatStyleLabel>(page, "lblMustCount").Text);
                Assert.Equal("1 ŞUBE", Ui.Field<FlatStyleLabel>(page, "lblSubeCount").Text);
                // One branch among three rows must read 35 on the ring.
                Assert.Equal(35, Ui.Field<ProgressBar>(page, "circularProgressBar1").Value);
                Assert.Equal("4", Ui.Field<FlatStyleLabel>(page, "lblMessageCount").Text);
                // Shown: the tile that holds the counts keeps its size.
                Assert.InRange(Ui.Field<Control>(page, "flatStylePanel25").Width, 200, page.Width);
            }
        }

        [Theory]
        [InlineData(2, 0, 0)]
        [InlineData(2, 2, 50)]
        [InlineData(1, 2, 65)]
        public void TheRingFollowsTheClientsToBranchesRatio(int clients, int branches, int ring)
        {
            // Branches belong to the first client: 2 and 0 give no branch rows and 0; 2 and 2 give
            // 50; 1 and 2 give 65.
            using (App app = new App(Data(Clients(clients, branches))))
            {
                MainPage page = app.Main("ali", "pw");
                Assert.Equal(ring, Ui.Field<ProgressBar>(page, "circularProgressBar1").Value);
            }
        }

        [Fact]
        public void NewTaxpayersFoundByTheRefreshAreSavedOneByOneOrAll()
        {
            // D1 belongs to the existing client 1000000000, while D2, D3 and D4 are new taxpayers,
            // so the save form offers three, including the 11-digit D3.
            string declarations = @"[{""id"":""D1"",""taxNo"":""1000000000"",""companyName"":""F0"",""taxOffice"":""V""},
                {""id"":""D2"",""taxNo"":""3333333333"",""companyName"":""Beta AŞ"",""taxOffice"":""Şişli""},
                {""id"":""D3"",""taxNo"":""44444444444"",""companyName"":""Ayşe Kaya"",""taxOffice"":""Kadıköy""},
                {""id"":""D4"",""taxNo"":""5555555555"",""companyName"":""Gama Ltd"",""taxOffice"":""Çankaya""}]";
            string[] shown = new string[2];
            using (App app = new App(Data(Clients(1, 0), declarations)))
            {
                // As the settings page saves them.
                app.Form.Service.GIBUserName = "gib";
                app.Form.Service.GIBCode = "kod";
                app.Form.Service.GIBPassword = "sifre";
                // The handler saves the first new taxpayer alone and reads the form again, which
                // must now show the second one with the counter 2 / 3; it then saves the rest at
                // once.
                app.Ui.On<TaxPayerSaveForm>(f =>
                {
                    shown[0] = f.lblID.Text + " " + f.lblCompanyName.Text + " " + f.lblTaxLocation.Text;
                    f.btnSave.PerformClick();
                    shown[1] = f.lblID.Text + " " + f.btnSave.Text;
                    f.btnSaveAll.PerformClick();
                });
                app.Main("ali", "pw");
                // Waits until the handler has run and the save form has closed.
                Ui.Until(() => shown[1] != null && !Application.OpenForms.OfType<TaxPayerSaveForm>().Any());
                Assert.Equal(new[] { "3333333333 Beta AŞ Şişli", "44444444444 Kaydet (2 / 3)" }, shown);
                // Refresh reloads TaxPayerList, which must then hold the old client and all three
                // saved ones, each with FirmaId 0.
                Ui.Call(app.Form.Service, "Refresh");
                Assert.Equal(new[] { "1000000000 0 F0", "3333333333 0 Beta AŞ", "44444444444 0 Ayşe Kaya", "5555555555 0 Gama Ltd" },
                    app.Form.Service.TaxPayerList.Rows.Cast<System.Data.DataRow>().Select(r => r["Id"] + " " + r["FirmaId"] + " " + r["Ad"]));
            }
        }

        [Fact]
        public void TheHeaderDragsMaximizesMinimizesAndClosesTheWindow()
        {
            using (App app = new App(Data()))
            {
                MainPage page = app.Main("ali", "pw");
                PageHeader header = Ui.Field<PageHeader>(page, "pageHeader1");
                // Its buttons keep their place when the main page is shown again.
                Rectangle close = Ui.Field<Button>(header, "btn_close").Bounds;
                // Going to settings and back twice must reuse the same page and leave the close
                // button where it was.
                for (int i = 0; i < 2; i++)
                {
                    Ui.Call(header, "btn_ayarlar_Click", null, EventArgs.Empty);
                    Ui.Call(header, "flatStyleButton1_Click", null, EventArgs.Empty);
                }
                Assert.Same(page, app.Page);
                Assert.Equal(close, Ui.Field<Button>(header, "btn_close").Bounds);
                MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, 30, 10, 0);
                Cursor.Position = new Point(500, 300);
                // The press is at 30, 10 inside the panel, with the cursor at 500, 300. The move
                // places the window at 470, 290, the cursor less the press offset. After the
                // release, a move to 600, 400 must not shift it.
                Ui.Call(header, "panel1_MouseDown", header, at);
                Ui.Call(header, "panel1_MouseMove", header, at);
                Ui.Call(header, "panel1_MouseUp", header, at);
                Cursor.Position = new Point(600, 400);
                Ui.Call(header, "panel1_MouseMove", header, at);
                Assert.Equal(new Point(470, 290), app.Form.DesktopLocation);

                // Xvfb has no window manager to apply a state, so WindowState reads back Normal (as
                // the page's resize does); Mono keeps the state asked for in window_state until it is read.
                System.Reflection.FieldInfo state = typeof(Form).GetField("window_state", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                object asked = null;
                // Keeps only the first value seen, which is the state requested when maximizing.
                page.Resize += (s, e) => asked = asked ?? state.GetValue(app.Form);
                app.Form.Size = new Size(1200, 800);
                // The tiles' text grows or shrinks between the two sides' ratios.
                Control tile = Ui.Field<Control>(page, "flatStylePanel25");
                // fx and fy are the factors from the page's size before maximizing to its size of
                // 1200 by 800; the tile's font may scale by any value between them, with 0.01
                // slack.
                float size = tile.Font.Size, fx = 1200f / page.Width, fy = 800f / page.Height;
                Ui.Field<Button>(header, "btn_full_screen").PerformClick();
                Assert.Equal(FormWindowState.Maximized, asked);
                Assert.Equal(new Size(1200, 800), page.Size);
                Assert.InRange(tile.Font.Size / size, Math.Min(fx, fy) - 0.01, Math.Max(fx, fy) + 0.01);
                Ui.Field<Button>(header, "btn_minimize").PerformClick();
                // Minimizing is read straight from window_state, for the same reason as
                // maximizing.
                Assert.Equal(FormWindowState.Minimized, state.GetValue(app.Form));

                string temp = Application.StartupPath + app.Form.Service.TempDir;
                Directory.CreateDirectory(temp);
                // The file makes the folder non-empty, so closing must remove it together with its
                // contents.
                File.WriteAllText(Path.Combine(temp, "x.pdf"), "x");
                Ui.Call(header, "btn_close_Click", null, EventArgs.Empty);
                Assert.True(app.Form.IsDisposed);
                Assert.False(Directory.Exists(temp));
                // Closing also releases the service's _timer, leaving the field null.
                Assert.Null(Ui.Field<object>(app.Form.Service, "_timer"));
            }
        }
    }
}
