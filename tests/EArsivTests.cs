using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using VELVAVAN.Pages;
using VELVAVAN.Properties;
using Xunit;

namespace VELVAVAN.Tests
{
    [Collection("ServiceUrl")]
    public class EArsivTests
    {
        /// <summary>
        /// Both directions use these two ids; saved names start with the first segment, so the
        /// first yields "AAAA1111-GLN_..." or "AAAA1111-GDN_...".
        /// </summary>
        private const string Ettn1 = "AAAA1111-0000-4000-8000-000000000001";
        private const string Ettn2 = "BBBB2222-0000-4000-8000-000000000002";
        /// <summary>
        /// Last month is always a finished month, which the popup offers for the current year too
        /// (see TheCurrentYearListsOnlyEarlierMonths).
        /// </summary>
        private static readonly DateTime Month = DateTime.Today.AddMonths(-1);
        private static readonly string Day = new DateTime(Month.Year, Month.Month, 3).ToString("yyyy-MM-dd");

        // Alfa has invoices last month; Beta has no e-bildirge data, so the service refuses it.
        private static readonly string Clients = @"[{""taxNo"":""1111111111"",""name"":""Alfa"",""taxOffice"":""Kadıköy"",
            ""ebildirge"":{""kullaniciKodu"":""A1"",""parola"":""p1"",""sifre"":""s1""},
            ""incomingInvoices"":[
              {""unvan"":""Satıcı"",""vkn"":""9999999999"",""no"":""ABC2024000000001"",""ettn"":""" + Ettn1 + @""",""date"":""" + Day + @""",
               ""total"":1234567.89,""taxes"":246.9,""payable"":1481.4,""currency"":""TRY"",""content"":""gelen 1""},
              {""unvan"":""Satıcı"",""vkn"":""9999999999"",""no"":""ABC2024000000002"",""ettn"":""" + Ettn2 + @""",""date"":""" + Day + @""",
               ""total"":10,""taxes"":2,""payable"":12,""currency"":""TRY"",""content"":""gelen 2""}],
            ""outgoingInvoices"":[
              {""recipient"":""Ali"",""date"":""" + Day + @""",""number"":""ALF2024000000001"",""ettn"":""" + Ettn1 + @""",""approved"":true,""content"":""giden 1""},
              {""recipient"":""Veli"",""date"":""" + Day + @""",""number"":""ALF2024000000002"",""ettn"":""" + Ettn2 + @""",""approved"":false,""content"":""giden 2""}]},
            {""taxNo"":""2222222222"",""name"":""Beta"",""taxOffice"":""Şişli""}]";

        [Fact]
        public void IncomingInvoicesAreListedSavedAndUploaded()
        {
            using (App app = new App(StandIn.Account("ali", "pw", Clients)))
            {
                // Incoming saving and upload on, outgoing off.
                string dir = Folders(app, true);
                // Both clients are checked: Alfa gets its invoice count, Beta the e-bildirge
                // error, in list order.
                EArsivPage page = Query(app, "btnGelenArsiv", "1111111111", "2222222222");
                Assert.Equal(new[] { "2 fatura bulundu.", "e-Bildirge kullanıcı bilgileri hatalı." }, Messages(page));
                // Query closes earlier list popups, so Single finds only this query's.
                FrmIvdListPopup list = Application.OpenForms.OfType<FrmIvdListPopup>().Single();
                DataGridView grid = Ui.Field<DataGridView>(list, "GridViewTaxPayer");
                // 1234567.89 shows grouped and with two decimals as "1.234.567,89", and 10 as
                // "10,00".
                Assert.Equal(new[] { "1.234.567,89", "10,00" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["toplam"].FormattedValue));
                string period = Month.ToString("yyyy-MM");
                // An incoming name is the id's first segment, "-GLN_", the tax number and the
                // year-month of the query.
                AssertFiles(dir, "AAAA1111-GLN_1111111111_" + period + ".pdf", "BBBB2222-GLN_1111111111_" + period + ".pdf");
                Assert.Equal("gelen 1", File.ReadAllText(Path.Combine(dir, "AAAA1111-GLN_1111111111_" + period + ".pdf")));
                // Everything saved locally is also uploaded under the same names into the
                // account's folder.
                AssertFiles(Path.Combine(app.StandIn.UploadDir, "ali"), Directory.GetFiles(dir).Select(Path.GetFileName).ToArray());
                Assert.Empty(app.Errors);
            }
        }

        [Fact]
        public void OutgoingInvoicesAreListedSavedAndUploaded()
        {
            using (App app = new App(StandIn.Account("ali", "pw", Clients)))
            {
                // Outgoing saving and upload on, incoming off.
                string dir = Folders(app, false);
                EArsivPage page = Query(app, "btnGidenArsiv", "1111111111");
                Assert.Equal("2 fatura bulundu.", Messages(page)[0]);
                FrmArsivListPopup list = Application.OpenForms.OfType<FrmArsivListPopup>().Single();
                DataGridView grid = Ui.Field<DataGridView>(list, "GridViewTaxPayer");
                Assert.Equal(new[] { "Ali", "Veli" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue));
                // Outgoing names carry the invoice's day rather than the month.
                string day = new DateTime(Month.Year, Month.Month, 3).ToString("dd.MM.yyyy");
                AssertFiles(dir, "AAAA1111-GDN_1111111111_" + day + ".pdf", "BBBB2222-GDN_1111111111_" + day + ".pdf");
                // The invoice that is not approved is saved as well.
                Assert.Equal("giden 2", File.ReadAllText(Path.Combine(dir, "BBBB2222-GDN_1111111111_" + day + ".pdf")));
                AssertFiles(Path.Combine(app.StandIn.UploadDir, "ali"), Directory.GetFiles(dir).Select(Path.GetFileName).ToArray());
            }
        }

        // No answer, or a success whose data cannot be read.
        [Theory]
        [InlineData("btnGelenArsiv", false)]
        [InlineData("btnGidenArsiv", false)]
        [InlineData("btnGelenArsiv", true)]
        [InlineData("btnGidenArsiv", true)]
        public void AFailedCallStopsTheLoop(string button, bool unreadable)
        {
            using (App app = new App(StandIn.Account("ali", "pw", Clients)))
            {
                app.Main("ali", "pw");
                // From here the service gives no answer at all.
                app.StandIn.Dispose();
                // A using over null is allowed and disposes nothing, so the no-answer case runs
                // without the unreadable server.
                using (unreadable ? StandIn.Unreadable() : null)
                {
                    EArsivPage page = Query(app, button, "1111111111", "2222222222");
                    // The first client gets the error and the second stays blank: the loop ends at
                    // the first failed call.
                    Assert.Equal(new[] { "Sistem hatası", "" }, Messages(page));
                }
                Assert.DoesNotContain(Application.OpenForms.OfType<Form>(), f => f is FrmIvdListPopup || f is FrmArsivListPopup);
            }
        }

        [Fact]
        public void TheCurrentYearListsOnlyEarlierMonths()
        {
            // The popup is built with no owner and no clients; only its date boxes are examined.
            using (FrmArsivPopup popup = new FrmArsivPopup(null, new System.Collections.Generic.List<Mukellef>()))
            {
                // The boxes bind their lists once the form is shown.
                popup.Show();
                ComboBox year = Ui.Field<ComboBox>(popup, "cmbYear");
                ComboBox month = Ui.Field<ComboBox>(popup, "cmbAy");
                // The year box starts on the current year.
                Assert.Equal(DateTime.Now.Year, year.SelectedValue);
                // Months before the current one, newest first: in May this is 4, 3, 2, 1; in
                // January it is empty and the month box disabled.
                int[] expected = Enumerable.Range(1, DateTime.Now.Month - 1).Reverse().ToArray();
                Assert.Equal(expected, month.Items.Cast<MonthModel>().Select(m => m.value));
                Assert.Equal(expected.Length > 0, month.Enabled);
                // Choosing the second year in the box lists all twelve months and enables the box
                // again.
                year.SelectedIndex = 1;
                Assert.Equal(12, month.Items.Count);
                Assert.True(month.Enabled);
            }
        }

        // Turns on saving and uploading for one direction only, into a folder of its own; the other direction's
        // settings stay off.
        private static string Folders(App app, bool incoming)
        {
            string dir = Path.Combine(app.Folder, incoming ? "gelen" : "giden");
            Directory.CreateDirectory(dir);
            // Saving and upload move together for each direction, so only one direction writes any
            // file.
            Settings.Default.SaveGlnDcmntAuto = Settings.Default.AutoUploadToSiteGlnArsiv = incoming;
            Settings.Default.SaveGdnDcmntAuto = Settings.Default.AutoUploadToSiteGdnArsiv = !incoming;
            // Both directions point at one folder, but only the enabled one writes into it.
            Settings.Default.GlnArsivDcmntSavePath = Settings.Default.GdnArsivDcmntSavePath = dir;
            return dir;
        }

        /// <summary>
        /// From the main page's tile: checks the clients, presses the query button and, in the popup, last
        /// month and the given button. The program runs in Turkish, as on its users' machines.
        /// </summary>
        private static EArsivPage Query(App app, string button, params string[] ids)
        {
            // Leftover list popups from an earlier query are closed, so the caller's Single sees
            // only the new one.
            foreach (Form list in Application.OpenForms.OfType<Form>().Where(f => f is FrmIvdListPopup || f is FrmArsivListPopup).ToList())
                list.Close();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The current culture is switched only for the query and restored in finally, so other
            // tests keep their own.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("tr-TR");
            try
            {
                if (!(app.Page is MainPage))
                    app.Main("ali", "pw");
                Ui.Call(app.Page, "lblArsiv_Click", null, EventArgs.Empty);
                EArsivPage page = (EArsivPage)app.Page;
                foreach (ListViewItem item in Ui.Field<ListView>(page, "listTaxPayer").Items)
                    item.Checked = ids.Contains(item.Text);
                // The handler is registered before the click because the popup opens from btnQuery
                // and is answered as soon as it appears.
                app.Ui.On<FrmArsivPopup>(f =>
                {
                    // Year and month are chosen by their numeric values, the month box's values
                    // being 1 to 12.
                    Ui.Field<ComboBox>(f, "cmbYear").SelectedValue = Month.Year;
                    Ui.Field<ComboBox>(f, "cmbAy").SelectedValue = Month.Month;
                    Ui.Field<Button>(f, button).PerformClick();
                });
                Ui.Field<Button>(page, "btnQuery").PerformClick();
                return page;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private static string[] Messages(EArsivPage page)
        {
            // The fifth column holds each checked client's status text, in list order.
            return Ui.Field<ListView>(page, "listTaxPayer").CheckedItems.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray();
        }

        private static void AssertFiles(string dir, params string[] names)
        {
            // Both sides are sorted, so only the set of names counts.
            Assert.Equal(names.OrderBy(n => n), Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
        }
    }
}
