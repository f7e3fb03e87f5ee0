extern alias StandInService;

using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Row = DocumentFormat.OpenXml.Spreadsheet.Row;
using Cell = DocumentFormat.OpenXml.Spreadsheet.Cell;
using Evrofen.Net.Windows.Controls;
using VELVAVAN.Pages;
using VELVAVAN.Properties;
using Xunit;
using ServiceData = StandInService::DesktopService.ServiceData;

namespace VELVAVAN.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, which matters because these change
    /// Settings.Default, the open forms and the service address that the other classes in
    /// "ServiceUrl" also use.
    /// </summary>
    [Collection("ServiceUrl")]
    public class DocumentTests
    {
        /// <summary>
        /// The second client points at the first through branchOf, which is what makes the client
        /// list show it as a branch row rather than a customer row.
        /// </summary>
        private const string Clients = @"[{""taxNo"":""1111111111"",""name"":""Alfa"",""taxOffice"":""Kadıköy""},
            {""taxNo"":""2222222222"",""name"":""Alfa Şube"",""taxOffice"":""Üsküdar"",""branchOf"":""1111111111""}]";

        // One approved (declaration and accrual), one awaiting approval (declaration only), one refused.
        private const string Declarations = @"[
            {""id"":""1001"",""accrualId"":""2001"",""taxNo"":""1111111111"",""companyName"":""Alfa"",""taxOffice"":""Kadıköy"",
             ""docType"":""KDV1"",""season"":""11/2023-11/2023"",""status"":""Onaylandı"",""declaration"":""B1"",""accrual"":""T1""},
            {""id"":""1002"",""accrualId"":""2002"",""taxNo"":""1111111111"",""companyName"":""Alfa"",""taxOffice"":""Kadıköy"",
             ""docType"":""MUHSGK"",""season"":""11/2023-11/2023"",""status"":""Onay Bekliyor"",""declaration"":""B2""},
            {""id"":""1003"",""accrualId"":""2003"",""taxNo"":""2222222222"",""companyName"":""Alfa Şube"",""taxOffice"":""Üsküdar"",
             ""docType"":""KDV2"",""season"":""10/2023-10/2023"",""status"":""Hatalı"",""declaration"":""B3""}]";


        /// <summary>
        /// Runs once with automatic saving on and once with it off; the uploads are expected in
        /// both runs.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DeclarationsAreListedDownloadedSavedAndUploaded(bool saveAuto)
        {
            using (App app = Start(Declarations))
            {
                Settings.Default.SaveDocumentAuto = saveAuto;
                Settings.Default.DocumentSavePath = Path.Combine(app.Folder, "docs");
                // Left by an earlier run whose accrual did not come: the declaration is fetched again and replaces it.
                Directory.CreateDirectory(Temp(app));
                // The stale file has the very name the download writes, so the listing below still
                // shows a single 1001by.pdf.
                File.WriteAllText(Path.Combine(Temp(app), "1001by.pdf"), "eski");
                DocumentPage page = OpenDocuments(app);
                Ui.Until(() => Account(app).lastGibCheck != null && !Ui.Field<Control>(app.Form, "InProgressControl").Visible);

                // All three declarations are listed whatever their status; each row is its
                // subitems joined by "|" as Rows builds it.
                Assert.Equal(new[] { "1111111111|Alfa|Kadıköy|KDV1|11/2023-11/2023|Onaylandı", "1111111111|Alfa|Kadıköy|MUHSGK|11/2023-11/2023|Onay Bekliyor",
                    "2222222222|Alfa Şube|Üsküdar|KDV2|10/2023-10/2023|Hatalı" }, Rows(page.listTaxPayer));
                // Only "onay..." ones are fetched; only the approved one is saved and uploaded.
                Assert.Equal(new[] { "1001by.pdf", "1001th.pdf", "1002by.pdf" }, Files(Temp(app)));
                Assert.Equal("T1", File.ReadAllText(Path.Combine(Temp(app), "1001th.pdf")));
                // Saved files go under the save path, the service's current year (not the
                // season's), the company name and the season with "/" as spaces: "11/2023-11/2023"
                // becomes "11 2023-11 2023".
                string season = Path.Combine(Settings.Default.DocumentSavePath, app.Form.Service.CurrentDate.Year.ToString(), "Alfa", "11 2023-11 2023");
                // With saving off the season folder is never made, and Files returns an empty
                // array for a missing folder.
                Assert.Equal(saveAuto ? new[] { "KDV1_beyanname_1001.pdf", "KDV1_tahakkuk_1001.pdf" } : new string[0], Files(season));
                // An upload name is the temp name's stem, the tax number, the season with "/" as
                // "-", the document type and by or th, placed in the folder of the signed-in
                // account.
                Assert.Equal(new[] { "1001by_1111111111_11-2023-11-2023_KDV1_by.pdf", "1001th_1111111111_11-2023-11-2023_KDV1_th.pdf" },
                    Files(Path.Combine(app.StandIn.UploadDir, "ali")));
                Assert.Equal("B1", File.ReadAllText(Path.Combine(app.StandIn.UploadDir, "ali", "1001by_1111111111_11-2023-11-2023_KDV1_by.pdf")));
                // A successful run shows no message and logs no error.
                Assert.Empty(app.Ui.Messages);
                Assert.Empty(app.Errors);
            }
        }

        [Theory]
        [InlineData("", true, Declarations, "Lütfen GIB bilgilerini, ayarlar panelinden giriniz ve tekrar deneyiniz.")]
        [InlineData("yanlış", true, Declarations, "Sorgulama tamamlanamadı, lütfen tekrar deneyiniz.")]
        [InlineData("sifre", true, "[]", "Şu anda görüntülenecek bir veri yok")]
        [InlineData("sifre", false, Declarations, "Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır.")]
        public void NothingIsFetchedWithoutAListFromGib(string gibPassword, bool permitted, string declarations, string message)
        {
            using (App app = Start(declarations))
            {
                app.Form.Service.GIBPassword = gibPassword;
                app.Form.Service.canUseBeyanname = permitted;
                // Calls the handler directly rather than OpenDocuments, because without permission
                // no DocumentPage appears and OpenDocuments would fail its type check.
                Ui.Call(app.Page, "lblBeyan_Click", null, EventArgs.Empty);
                // The query runs in the background, so the message arrives later.
                Ui.Until(() => app.Ui.Messages.Length > 0);

                Assert.Equal(new[] { message }, app.Ui.Messages);
                // The page changes only when permitted; a failed query leaves the user on the
                // declarations page.
                Assert.Equal(permitted, app.Page is DocumentPage);
                // Files gives an empty array both for a missing and an empty temp folder.
                Assert.Empty(Files(Temp(app)));
            }
        }

        [Fact]
        public void AFailedUploadIsReportedAndTheCheckNotRecorded()
        {
            using (App app = Start(Declarations))
            {
                // The stand-in cannot make the account's upload folder.
                File.WriteAllText(Path.Combine(app.StandIn.UploadDir, "ali"), "");
                OpenDocuments(app);
                // The failure message comes from the background upload, so the test waits for it.
                Ui.Until(() => app.Ui.Messages.Length > 0);

                Assert.Equal(new[] { "Dosyalar sisteme yüklenemedi. Tekrar deneyiniz." }, app.Ui.Messages);
                // The check is not recorded when the upload fails, so the next visit will fetch
                // again.
                Assert.Null(Account(app).lastGibCheck);
                // The download itself still happened; the accrual stays in the temp folder.
                Assert.Contains("1001th.pdf", Files(Temp(app)));
            }
        }

        [Fact]
        public void TheListIsExportedToExcelAndPreviewed()
        {
            using (App app = Start(Declarations))
            {
                DocumentPage page = OpenDocuments(app);
                // Waits for the full run so the export sees the finished list.
                Ui.Until(() => Account(app).lastGibCheck != null);
                string xlsx = Path.Combine(app.Folder, "liste.xlsx");
                // The save dialog is reached by its type name, so On<T> has to be made generic at
                // run time below.
                Type saveAs = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm");
                Action<Form> answer = f =>
                {
                    // The file-name box is the one plain ComboBox in DropDown style; GetType() ==
                    // typeof(ComboBox) leaves out derived boxes, and Single fails if the dialog's
                    // layout ever offers two.
                    f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = xlsx;
                    f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                };
                app.Ui.GetType().GetMethod("On").MakeGenericMethod(saveAs).Invoke(app.Ui, new object[] { answer });
                page.btnExcel.PerformClick();

                using (SpreadsheetDocument doc = SpreadsheetDocument.Open(xlsx, false))
                {
                    // Each worksheet row becomes its cells' inner texts joined by "|", the same
                    // shape Rows gives, so the two can be compared directly.
                    var rows = doc.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Row>()
                        .Select(r => string.Join("|", r.Elements<Cell>().Select(c => c.InnerText))).ToArray();
                    // One header row plus the three declarations.
                    Assert.Equal(4, rows.Length);
                    Assert.Equal("Vergi/TC Kimlik No|Firma/Şahıs Adı|Vergi Dairesi|Tip|Dönem|Durum", rows[0]);
                    Assert.Equal(Rows(page.listTaxPayer), rows.Skip(1));
                }
                // The same list is then previewed through the page's print button.
                AssertPreview(app, page.listTaxPayer, page.btnPrint);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TheClientListShowsEveryClientAndBranch(bool permitted)
        {
            using (App app = Start("[]"))
            {
                // The client list checks its own permission flag, separate from the declarations
                // one.
                app.Form.Service.canUseMukellef = permitted;
                Ui.Call(app.Page, "pnlTaxPayer_Click", null, EventArgs.Empty);

                if (!permitted)
                {
                    Assert.Equal(new[] { "Bu işlemi gerçekleştirme yetkiniz bulunmamaktadır." }, app.Ui.Messages);
                    // A refused visit leaves the main page in place.
                    Assert.IsType<MainPage>(app.Page);
                    return;
                }
                Assert.IsType<TaxPayerPage>(app.Page);
                // Laid out on the first visit: the footer along the bottom, below the header.
                Control footer = Ui.Field<Control>(app.Page, "pageFooter1");
                // Comparing both pairs in one array reports width and bottom together: the footer
                // spans the page and sits on its bottom edge.
                Assert.Equal(new[] { app.Page.Width, app.Page.Height }, new[] { footer.Width, footer.Bottom });
                Assert.True(footer.Top > Ui.Field<Control>(app.Page, "pageHeader1").Bottom);
                // The branch row is marked as a branch and the other as a customer, with tax
                // number, name and tax office before it.
                Assert.Equal(new[] { "1111111111|Alfa|Kadıköy|Müşteri", "2222222222|Alfa Şube|Üsküdar|Şube" },
                    Rows(Ui.Field<FlatStyleList>(app.Page, "listTaxPayer")));
            }
        }

        [Fact]
        public void ThePrintPagePreviewsTheClientList()
        {
            using (App app = Start("[]"))
            {
                // The main page's information button leads to the print page of the client list.
                Ui.Call(app.Page, "btnInformation_Click", null, EventArgs.Empty);
                YazdirPage page = Assert.IsType<YazdirPage>(app.Page);
                FlatStyleList list = Ui.Field<FlatStyleList>(page, "listTaxPayer");
                Assert.Equal(2, list.Items.Count);
                AssertPreview(app, list, Ui.Field<Button>(page, "btnPrint"));
            }
        }

        // Signed in with GIB data entered, and a temp folder of the test's own (the program removes it at close).
        private static App Start(string declarations)
        {
            App app = new App(StandIn.Account("ali", "pw", Clients, declarations));
            // If sign-in throws, the app is disposed before rethrowing, since the caller's using
            // has not taken it yet.
            try
            {
                app.Main("ali", "pw");
            }
            catch (Exception)
            {
                app.Dispose();
                throw;
            }
            app.Form.Service.GIBUserName = "gib";
            app.Form.Service.GIBCode = "kod";
            app.Form.Service.GIBPassword = "sifre";
            // A GUID-named folder per test keeps another test's files out of the listings; it is
            // written with a backslash, which Temp turns into a slash.
            app.Form.Service.TempDir = "\\Temp-" + Guid.NewGuid().ToString("N");
            return app;
        }

        private static DocumentPage OpenDocuments(App app)
        {
            // Navigates the way the main page's tile does, then insists the declarations page was
            // shown.
            Ui.Call(app.Page, "lblBeyan_Click", null, EventArgs.Empty);
            DocumentPage page = Assert.IsType<DocumentPage>(app.Page);
            // Its header and footer span the page from the first visit on.
            Assert.Equal(new[] { page.Width, page.Width }, new[] { Ui.Field<Control>(page, "pageHeader1").Width, Ui.Field<Control>(page, "pageFooter1").Width });
            // The list fills from a background query; at least one row means the listing has
            // arrived.
            Ui.Until(() => page.listTaxPayer.Items.Count > 0);
            return page;
        }

        // The page setup and the preview run on the printer that .ci/run installs (CUPS-PDF): the page
        // setup is closed as it is, and each of two previews in a row draws every row of the list through
        // its document before it is closed (or after 5 s).
        private static void AssertPreview(App app, FlatStyleList list, Button print)
        {
            // The list's own print document, the object both previews must show.
            PrintDocument document = Ui.Field<PrintDocument>(list, "_document");
            var shown = new System.Collections.Generic.List<PrintDocument>();
            int drawn = 0;
            // At the end of each print pass the list's next-row counter holds the rows it drew, so
            // after two full previews drawn equals twice the item count: 3 declarations give 6.
            document.EndPrint += (s, e) => drawn += Ui.Field<int>(list, "_nextPrintRow");
            Type pageSetup = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm");
            Action<Form> close = f => f.Close();
            // The page-setup dialog, of the same dialog type, is closed as it stands.
            app.Ui.GetType().GetMethod("On").MakeGenericMethod(pageSetup).Invoke(app.Ui, new object[] { close });
            app.Ui.On<PrintPreviewDialog>(f =>
            {
                shown.Add(f.Document);
                int ticks = 0;
                // A 50 ms timer polls on the UI thread, so drawing can proceed while the preview
                // waits.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // shown already includes this preview, so the second one waits for 2 × items;
                    // 100 ticks of 50 ms give the 5 s limit.
                    if (drawn < shown.Count * list.Items.Count && ++ticks < 100)
                        return;
                    timer.Dispose();
                    f.Close();
                };
                timer.Start();
            });
            // Two clicks in a row check that the document's print state starts again from the
            // first row for the second preview.
            print.PerformClick();
            print.PerformClick();

            Assert.Equal(new[] { document, document }, shown);
            Assert.Equal(2 * list.Items.Count, drawn);
            Assert.Empty(app.Ui.Messages);
            Assert.Empty(app.Errors);
        }

        private static StandInService::DesktopService.Account Account(App app)
        {
            return Ui.Field<ServiceData>(Ui.Field<object>(app.StandIn, "server"), "data").accounts[0];
        }

        private static string Temp(App app)
        {
            // For example TempDir "\Temp-abc" gives the startup path followed by "/Temp-abc".
            return Application.StartupPath + app.Form.Service.TempDir.Replace('\\', '/');
        }

        private static string[] Files(string dir)
        {
            // Sorted file names only; a missing folder gives an empty array rather than an
            // exception.
            return Directory.Exists(dir) ? Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f).ToArray() : new string[0];
        }

        private static string[] Rows(ListView list)
        {
            // Joins every subitem, the first being the item's own text.
            return list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }
    }
}
