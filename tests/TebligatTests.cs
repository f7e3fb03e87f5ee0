/*
 * Exercises the notification query page. Start signs in with three clients and opens the page from
 * the main page. Query ticks clients and answers the date popup through the Ui driver. Result and
 * Numbers read each client's outcome column and the document numbers of the list popup that opens
 * on success. The range 1 Nov to 31 Dec 2023 leaves out TB-5, so Alfa yields four documents.
 * Settings decide whether documents are saved to a folder or uploaded, and failures must show
 * their message in the client's row without opening a list or adding to app.Errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using Evrofen.Net.Windows.Controls;
using VELVAVAN.Pages;
using VELVAVAN.Properties;
using Xunit;

namespace VELVAVAN.Tests
{
    [Collection("ServiceUrl")]
    public class TebligatTests
    {
        // Alfa: four notifications from 1 Nov to 31 Dec 2023, two unread, and a later one; Beta: none; Gamma: no
        // e-bildirge data.
        private const string Clients = @"[
            {""taxNo"":""1111111111"",""name"":""Alfa Ltd"",""taxOffice"":""Kadıköy"",
             ""ebildirge"":{""kullaniciKodu"":""e1"",""parola"":""gizli"",""sifre"":""sifre1""},
             ""notifications"":[
              {""institution"":""VD"",""unit"":""Kavaklıdere VD"",""documentType"":""Ödeme Emri"",""number"":""VD-1"",""sentDate"":""2023-11-09"",""date"":""2023-11-10"",""read"":false,""content"":""odeme""},
              {""institution"":""GD"",""unit"":""GİB"",""documentType"":""Yazı"",""number"":""GD-2"",""sentDate"":""2023-11-20"",""date"":""2023-11-21"",""read"":true,""content"":""yazi""},
              {""institution"":""KT"",""unit"":""Kültür"",""documentType"":""Yazı"",""number"":""KT-3"",""sentDate"":""2023-12-04"",""date"":""2023-12-05"",""read"":false,""content"":""kultur""},
              {""institution"":""TB"",""unit"":""Ticaret"",""documentType"":""Tebligat"",""number"":""TB-4"",""sentDate"":""2023-12-19"",""date"":""2023-12-20"",""read"":true,""content"":""ticaret""},
              {""institution"":""TB"",""unit"":""Ticaret"",""documentType"":""Tebligat"",""number"":""TB-5"",""sentDate"":""2024-02-01"",""date"":""2024-02-02"",""read"":false,""content"":""sonra""}]},
            {""taxNo"":""2222222222"",""name"":""Beta AŞ"",""taxOffice"":""Şişli"",
             ""ebildirge"":{""kullaniciKodu"":""e2"",""parola"":""p2"",""sifre"":""s2""}},
            {""taxNo"":""3333333333"",""name"":""Gamma"",""taxOffice"":""Ulus""}]";

        /// <summary>
        /// Returns the app undisposed, so callers wrap it in using; the page is opened by calling
        /// the main page's lblTeb_Click handler directly.
        /// </summary>
        private static App Start(out TebligatPage page)
        {
            App app = new App(StandIn.Account("ali", "pw", Clients));
            MainPage main = app.Main("ali", "pw");
            Ui.Call(main, "lblTeb_Click", null, EventArgs.Empty);
            Ui.Until(() => app.Page is TebligatPage);
            page = (TebligatPage)app.Page;
            return app;
        }

        // Checks the clients with these tax numbers and presses the page's query button; the popup
        // gets 1 Nov - 31 Dec 2023 and the handler's choices, then its query button.
        private static void Query(App app, TebligatPage page, Action<FrmTebPopup> choose, params string[] taxNos)
        {
            // Every listed client is set, so any tax number not passed is unticked.
            foreach (ListViewItem item in Ui.Field<FlatStyleList>(page, "listTaxPayer").Items)
                item.Checked = taxNos.Contains(item.Text);
            // The handler is registered before the button is pressed, so the popup is answered as
            // soon as it becomes visible.
            app.Ui.On<FrmTebPopup>(f =>
            {
                Ui.Field<DateTimePicker>(f, "dateBas").Value = new DateTime(2023, 11, 1);
                Ui.Field<DateTimePicker>(f, "dateSon").Value = new DateTime(2023, 12, 31);
                choose?.Invoke(f);
                Ui.Field<Button>(f, "btnETebSorgu").PerformClick();
            });
            Ui.Field<Button>(page, "btnQuery").PerformClick();
        }

        private static string Result(TebligatPage page, string taxNo)
        {
            // The fifth column holds the query outcome; First throws if the tax number is not
            // listed.
            return Ui.Field<FlatStyleList>(page, "listTaxPayer").Items.Cast<ListViewItem>().First(i => i.Text == taxNo).SubItems[4].Text;
        }

        private static string[] Numbers(FrmTebListPopup list)
        {
            DataGridView grid = Ui.Field<DataGridView>(list, "GridViewTaxPayer");
            // The fourth cell holds the document number that the data calls number.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()).ToArray();
        }

        [Fact]
        public void QueryShowsMessagesAndUnreadCountsAndOpensTheList()
        {
            App app = Start(out TebligatPage page);
            using (app)
            {
                Query(app, page, null, "1111111111", "2222222222");
                // VD-1 and KT-3 are the unread documents in range; TB-5 is also unread but falls
                // after the range.
                Assert.Equal("4 tebligat bulundu. (2 okunmamış)", Result(page, "1111111111"));
                Assert.Equal("0 tebligat bulundu.", Result(page, "2222222222"));
                // Single: only Alfa's result opens a list, and Beta's empty result must not.
                FrmTebListPopup list = Application.OpenForms.OfType<FrmTebListPopup>().Single();
                Assert.Equal(new[] { "VD-1", "GD-2", "KT-3", "TB-4" }, Numbers(list));
                Assert.Equal("Alfa Ltd", Ui.Field<Label>(list, "lblMukellef").Text);
                list.Close();
                Assert.Empty(app.Errors);
            }
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void DocumentsAreSavedOrUploadedAsTheSettingsSay(bool save, bool upload)
        {
            App app = Start(out TebligatPage page);
            using (app)
            {
                string saveDir = Path.Combine(app.Folder, "teb");
                Directory.CreateDirectory(saveDir);
                Settings.Default.SaveTebDcmntAuto = save;
                Settings.Default.TebDcmntSavePath = saveDir;
                // The cases turn on exactly one of saving and uploading, so each checks one folder
                // filled and the other absent or empty.
                Settings.Default.AutoUploadToSiteTeb = upload;
                Query(app, page, null, "1111111111");
                // Names are tebligat_, then the tax number, document number and institution, then
                // the range start and end. The files are compared in descending order so the check
                // does not rest on the order in which the directory lists them.
                string[] names = { "tebligat_1111111111_VD-1_VD_20231101_20231231.pdf", "tebligat_1111111111_TB-4_TB_20231101_20231231.pdf",
                    "tebligat_1111111111_KT-3_KT_20231101_20231231.pdf", "tebligat_1111111111_GD-2_GD_20231101_20231231.pdf" };
                // Uploads land in a folder named after the user ali.
                string uploaded = Path.Combine(app.StandIn.UploadDir, "ali");
                foreach (string dir in new[] { saveDir, uploaded })
                {
                    bool expected = dir == saveDir ? save : upload;
                    Assert.Equal(expected ? names : new string[0],
                        Directory.Exists(dir) ? Directory.GetFiles(dir).Select(Path.GetFileName).OrderByDescending(n => n) : new string[0]);
                    // VD-1's content, odeme, shows the file holds the document's own text.
                    if (expected)
                        Assert.Equal("odeme", File.ReadAllText(Path.Combine(dir, names[0])));
                }
                Assert.Empty(app.Ui.Messages);
                Application.OpenForms.OfType<FrmTebListPopup>().Single().Close();
            }
        }

        [Fact]
        public void OnlyTheCheckedInstitutionsAreAsked()
        {
            App app = Start(out TebligatPage page);
            using (app)
            {
                Query(app, page, f =>
                {
                    // Only these two institution items stay ticked, so the list must hold just the
                    // KT and TB documents.
                    CheckBoxComboBox combo = Ui.Field<CheckBoxComboBox>(f, "cmbKurumTur");
                    foreach (CheckBoxComboBoxItem item in combo.CheckBoxItems)
                        item.Checked = item.Text == "TİCARET BAKANLIĞI" || item.Text == "KÜLTÜR ve TURİZM BAKANLIĞI";
                }, "1111111111");
                FrmTebListPopup list = Application.OpenForms.OfType<FrmTebListPopup>().Single();
                Assert.Equal(new[] { "KT-3", "TB-4" }, Numbers(list));
                list.Close();
            }
        }

        // A refused client, no answer, and a success whose data cannot be read.
        [Theory]
        [InlineData("3333333333", "", "e-Bildirge kullanıcı bilgileri hatalı.")]
        [InlineData("1111111111", "down", "Sistem hatası")]
        [InlineData("1111111111", "unreadable", "Sistem hatası")]
        public void AFailedQueryShowsItsMessage(string taxNo, string service, string message)
        {
            App app = Start(out TebligatPage page);
            using (app)
            {
                // The refused case keeps the service running. The other cases stop it, and for
                // unreadable the query runs inside StandIn.Unreadable(); in the down case the
                // using gets null and disposes nothing.
                if (service != "")
                    app.StandIn.Dispose();
                using (service == "unreadable" ? StandIn.Unreadable() : null)
                    Query(app, page, null, taxNo);
                Assert.Equal(message, Result(page, taxNo));
                Assert.Empty(Application.OpenForms.OfType<FrmTebListPopup>());
                Assert.Empty(app.Errors);
            }
        }

        [Fact]
        public void NoInstitutionChosenIsRefused()
        {
            using (Ui ui = new Ui())
            using (FrmTebPopup popup = new FrmTebPopup(null, new List<Mukellef> { new Mukellef { Id = "1111111111" } }))
            {
                foreach (CheckBoxComboBoxItem item in Ui.Field<CheckBoxComboBox>(popup, "cmbKurumTur").CheckBoxItems)
                    item.Checked = false;
                // Called directly, the handler must refuse before sending: one box with the
                // message, and is_send_request left false.
                Ui.Call(popup, "btnETebSorgu_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "En az bir bakanlık türü seçiniz" }, ui.Messages);
                Assert.False(popup.is_send_request);
            }
        }

        [Fact]
        public void TheEndDateIsAtMostTwoMonthsAfterTheStart()
        {
            using (FrmTebPopup popup = new FrmTebPopup(null, new List<Mukellef>()))
            {
                DateTimePicker start = Ui.Field<DateTimePicker>(popup, "dateBas"), end = Ui.Field<DateTimePicker>(popup, "dateSon");
                // The end picker's MaxDate follows the start: 31 Dec 2023 plus two months becomes
                // 29 Feb 2024, since AddMonths clamps to the last day of that leap-year February.
                Assert.Equal(start.Value.AddMonths(2), end.MaxDate);
                start.Value = new DateTime(2023, 12, 31);
                Assert.Equal(new DateTime(2024, 2, 29), end.MaxDate);
            }
        }
    }
}
