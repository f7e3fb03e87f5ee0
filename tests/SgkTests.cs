/*
 * Drives the SGK page through the whole App against StandIn. Start signs in, clicks the main
 * page's SGK label and waits for SgkPage. Click then selects a client, fills the code box, presses
 * a button and waits for the work to finish. Results are read from the account's upload folder in
 * StandIn, from the Temp folder beside the executable and from the messages the UI showed. Every
 * expected period is derived from the current date through Limit and Previous, so the tests hold
 * whatever month they run in.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evrofen.Net.Windows.Controls;
using Newtonsoft.Json.Linq;
using VELVAVAN.Pages;
using VELVAVAN.Properties;
using Xunit;

namespace VELVAVAN.Tests
{
    /// <summary>
    /// Joins the ServiceUrl collection, so it never runs alongside the service tests.
    /// </summary>
    [Collection("ServiceUrl")]
    public class SgkTests
    {
        // SgkDownload's limit: the first of the month sixty days back.
        private static readonly DateTime Limit = new DateTime(DateTime.Now.AddDays(-60).Year, DateTime.Now.AddDays(-60).Month, 1);

        // The period that SgkDownloadNew asks for: the month before this one (December of the year before in
        // January).
        private static readonly DateTime Previous = DateTime.Now.AddMonths(-1);
        /// <summary>
        /// These place documents in the period SgkDownloadNew asks for.
        /// </summary>
        private static readonly int Year = Previous.Year, Month = Previous.Month;

        private static string TempDir
        {
            // The Temp folder beside the executable is where the tests count downloaded files and
            // seed an old one.
            get { return Path.Combine(Application.StartupPath, "Temp"); }
        }

        // A client with SGK credentials, its stored period and one tahakkuk per period, numbered yyyyMM so that
        // the uploaded names tell which periods were asked for.
        private static JObject Client(string taxNo, string name, DateTime? stored, params DateTime[] periods)
        {
            // The SGK user name is "k" plus the tax number, so clients differ. Each document's
            // number is its period as yyyyMM.
            var client = new JObject
            {
                ["taxNo"] = taxNo, ["name"] = name, ["taxOffice"] = "Kadıköy",
                ["sgk"] = new JObject { ["kullaniciAdi"] = "k" + taxNo, ["kullaniciAdi2"] = "1", ["sistemSifre"] = "s", ["isyeriSifre"] = "i" },
                ["sgkDocuments"] = new JArray(periods.Select(p => Document(p.Year, p.Month, "th", p.ToString("yyyyMM")))),
            };
            // Without a stored period the lastPeriod key is left out entirely, rather than set to
            // null.
            if (stored != null)
                client["lastPeriod"] = new JObject { ["year"] = stored.Value.Year, ["month"] = stored.Value.Month };
            return client;
        }

        private static JObject Document(int year, int month, string type, string no)
        {
            // The content is the type followed by the number, for example "th1".
            return new JObject { ["year"] = year, ["month"] = month, ["type"] = type, ["no"] = no, ["content"] = type + no };
        }

        // Signs in and opens the SGK page from the main page's label.
        private static App Start(JObject[] clients, Action<JObject> change = null)
        {
            // Only clients are given to StandIn.Account here, with no declarations.
            JObject data = JObject.Parse(StandIn.Account("ali", "pw", new JArray(clients).ToString()));
            change?.Invoke((JObject)data["accounts"][0]);
            App app = new App(data.ToString());
            app.Main("ali", "pw");
            // The label's private handler is invoked by name, and the page switch is awaited with
            // Until, not assumed.
            Ui.Call(app.Page, "lblSsk_Click", null, EventArgs.Empty);
            Ui.Until(() => app.Page is SgkPage);
            return app;
        }

        private static void Click(App app, string button, int selected = -1, string code = "")
        {
            // A negative index leaves the current selection unchanged.
            if (selected >= 0)
                Ui.Field<FlatStyleList>(app.Page, "listTaxPayer").Items[selected].Selected = true;
            Ui.Field<TextBox>(app.Page, "txtCode").Text = code;
            Ui.Field<Button>(app.Page, button).PerformClick();
            // Both conditions are needed: a message alone can appear while the progress control
            // still shows the work running.
            Ui.Until(() => app.Ui.Messages.Length > 0 && !Ui.Field<Control>(app.Form, "InProgressControl").Visible);
        }

        private static string[] Uploaded(App app)
        {
            string dir = Path.Combine(app.StandIn.UploadDir, "ali");
            // A missing folder means nothing was uploaded. Names are sorted so comparisons do not
            // depend on file system order.
            return Directory.Exists(dir) ? Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray() : new string[0];
        }

        // The name of a file in its period: SgkDownloadNew's when none is given.
        private static string Name(string id, string no, string type, DateTime? period = null)
        {
            DateTime p = period ?? Previous;
            // For example, id "7", number "12" and type "th" in a June give "7" + "06yyyy" +
            // "12th_7_06-yyyy_sgkth.pdf", with that month's year in place of yyyy.
            return id + p.ToString("MMyyyy") + no + type + "_" + id + "_" + p.ToString("MM-yyyy") + "_sgk" + type + ".pdf";
        }

        [Fact]
        public void AllClientsAreDownloadedSavedAndUploaded()
        {
            // Stored one month before Limit, so each client is asked from Limit. Alfa has a
            // document at Limit and Beta one the month after. Gama has no SGK credentials and is
            // not listed, hence two items.
            DateTime stored = Limit.AddMonths(-1);
            JObject none = new JObject { ["taxNo"] = "3333333333", ["name"] = "Gama", ["taxOffice"] = "Şişli" };
            using (App app = Start(new[] { Client("1111111111", "Alfa", stored, Limit), Client("2222222222", "Beta", stored, Limit.AddMonths(1)), none }))
            {
                string save = Path.Combine(app.Folder, "sgk");
                // The saved path is the save folder, the period's year, the client name, a folder
                // formatted "MM yyyy- MM yyyy", then SGK_tahakkuk plus the document number.
                Settings.Default.SaveSGKDocumentAuto = true;
                Settings.Default.SGKDocumentSavePath = save;
                Assert.Equal(2, Ui.Field<FlatStyleList>(app.Page, "listTaxPayer").Items.Count);
                Click(app, "btnDownloadAll");
                // After downloading all clients the app returns to MainPage, while a single
                // download stays on SgkPage.
                Ui.Until(() => app.Page is MainPage);
                Assert.Equal(new[] { "İşleminiz tamamlandı" }, app.Ui.Messages);
                Assert.Equal(new[] { Name("1111111111", Limit.ToString("yyyyMM"), "th", Limit),
                    Name("2222222222", Limit.AddMonths(1).ToString("yyyyMM"), "th", Limit.AddMonths(1)) }, Uploaded(app));
                // Two temp files remain, one per uploaded document.
                Assert.Equal(2, Directory.GetFiles(TempDir).Length);
                Assert.True(File.Exists(Path.Combine(save, Limit.Year.ToString(), "Alfa", Limit.ToString("MM yyyy- MM yyyy"), "SGK_tahakkuk" + Limit.ToString("yyyyMM") + ".pdf")));
                Assert.Empty(app.Errors);
            }
        }

        [Fact]
        public void OneClientIsDownloadedWithItsCode()
        {
            JObject alfa = Client("1111111111", "Alfa", Limit);
            // Both documents are in Previous, the period asked for when a code is given. Index 1
            // in the list is Alfa, the second client passed.
            alfa["sgkDocuments"] = new JArray(Document(Year, Month, "th", "1"), Document(Year, Month, "hz", "1"));
            using (App app = Start(new[] { Client("2222222222", "Beta", Limit), alfa }))
            {
                Click(app, "btnDownload", 1, "x7k2");
                Assert.Equal(new[] { "İşleminiz tamamlandı" }, app.Ui.Messages);
                Assert.Equal(new[] { Name("1111111111", "1", "hz"), Name("1111111111", "1", "th") }, Uploaded(app));
                Assert.IsType<SgkPage>(app.Page);
                Assert.Empty(app.Errors);
            }
        }

        // Months after Limit: the stored period, then the periods asked for, each named by its own period. From
        // the month after the stored one until one past the limit; none stored, or one before 2014, starts from
        // the limit.
        [Theory]
        [InlineData(-2, new[] { -1, 0, 1 })]
        [InlineData(1, new[] { 2 })]
        [InlineData(null, new[] { 1 })]
        [InlineData(-200, new[] { 1 })]
        public void SgkDownloadAsksFromTheStoredPeriodUntilPastTheLimit(int? stored, int[] asked)
        {
            // The documents span three months before Limit to three after. For example, a period
            // stored two months before Limit uploads the month before Limit, Limit itself and the
            // month after.
            DateTime[] periods = Enumerable.Range(-3, 7).Select(i => Limit.AddMonths(i)).ToArray();
            using (App app = Start(new[] { Client("1111111111", "Alfa", stored == null ? (DateTime?)null : Limit.AddMonths(stored.Value), periods) }))
            {
                Click(app, "btnDownloadAll");
                Assert.Equal(asked.Select(i => Name("1111111111", Limit.AddMonths(i).ToString("yyyyMM"), "th", Limit.AddMonths(i))), Uploaded(app));
            }
        }

        [Fact]
        public void PrepFileNameNamesThePeriodItIsGiven()
        {
            // No sign-in is needed: prepFileName is called directly on the form with folder,
            // period, id, number and type. The result must be the folder joined with Name for that
            // same period.
            using (App app = new App(StandIn.Account("ali", "pw")))
            {
                foreach (DateTime sd in new[] { Limit, new DateTime(2015, 6, 1) })
                    Assert.Equal("T\\" + Name("7", "12", "th", sd), Ui.Call(app.Form, "prepFileName", "T", sd, "7", "12", "th"));
            }
        }

        [Fact]
        public void FailedUploadRemovesTheNewTempFiles()
        {
            JObject alfa = Client("1111111111", "Alfa", null);
            alfa["sgkDocuments"] = new JArray(Document(Year, Month, "th", "1"), Document(Year, Month, "hz", "1"));
            using (App app = Start(new[] { alfa }))
            {
                // A file where the account's upload folder goes: the service fails the upload.
                File.WriteAllText(Path.Combine(app.StandIn.UploadDir, "ali"), "");
                // Left by an earlier run: neither uploaded again nor removed.
                Directory.CreateDirectory(TempDir);
                File.WriteAllText(Path.Combine(TempDir, Name("1111111111", "1", "th")), "old");
                Click(app, "btnDownload", 0, "x7k2");
                Assert.Equal(new[] { "Dosyalar yüklenemedi. Daha sonra tekrar deneyiniz" }, app.Ui.Messages);
                // Only the seeded file remains; the files this run downloaded are gone after the
                // failed upload.
                Assert.Equal(new[] { Name("1111111111", "1", "th") }, Directory.GetFiles(TempDir).Select(Path.GetFileName));
            }
        }

        // The guards and the answers with nothing to upload.
        [Theory]
        [InlineData("btnDownloadAll", false, -1, "", "E-Bildirge giriş bilgileri kayıtlı müşteriniz bulunmamaktadır")]
        [InlineData("btnDownload", true, -1, "x7k2", "E-Bildirge giriş bilgileri kayıtlı müşteriniz bulunmamaktadır")]
        [InlineData("btnDownload", true, 0, "", "Yüklenecek dosya bulunamadı")]
        [InlineData("btnDownloadAll", true, -1, "", "Yüklenecek dosya bulunamadı")]
        [InlineData("btnDownload", true, 0, "x7k2", "Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.")]
        public void MessagesWhenThereIsNothingToDo(string button, bool sgk, int selected, string code, string message)
        {
            // SgkDownload asks only for the month after the stored one, which has no documents.
            JObject alfa = Client("1111111111", "Alfa", Limit.AddMonths(3));
            // The only document is in Previous, so just the single download with a code can find
            // it. The all-clients path finds nothing in the month after the stored period.
            alfa["sgkDocuments"] = new JArray(Document(Year, Month, "th", "1"));
            // Removing the SGK credentials gives the no-credential message for both buttons. The
            // same message appears when btnDownload is pressed with no client selected.
            if (!sgk)
                alfa.Remove("sgk");
            // The permission message's case is the account without canUseSGK.
            bool permitted = !message.StartsWith("Bu işlemi");
            // Without canUseSGK, the account holds a different permission, so the permission check
            // is the one that refuses.
            using (App app = Start(new[] { alfa }, a => a["permissions"] = new JArray(permitted ? "canUseSGK" : "canUseMukellef")))
            {
                Click(app, button, selected, code);
                Assert.Equal(new[] { message }, app.Ui.Messages);
                // None of these cases may upload anything.
                Assert.Empty(Uploaded(app));
            }
        }
    }
}
