using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evrofen.Net.Windows.Controls;
using VELVAVAN.Pages;
using VELVAVAN.Properties;
using Xunit;

namespace VELVAVAN.Tests
{
    [Collection("ServiceUrl")]
    public class TebligatTests
    {
        // Alfa: an unread VD and a read GD notification in November 2023, a TB one outside the dates; Beta: none.
        private const string Clients = @"[
            {""taxNo"":""1111111111"",""name"":""Alfa Ltd"",""taxOffice"":""Kadıköy"",
             ""ebildirge"":{""kullaniciKodu"":""e1"",""parola"":""gizli"",""sifre"":""sifre1""},
             ""notifications"":[
              {""institution"":""VD"",""unit"":""Kavaklıdere VD"",""documentType"":""Ödeme Emri"",""number"":""VD-1"",""sentDate"":""2023-11-09"",""date"":""2023-11-10"",""read"":false,""content"":""odeme""},
              {""institution"":""GD"",""unit"":""GİB"",""documentType"":""Yazı"",""number"":""GD-2"",""sentDate"":""2023-11-20"",""date"":""2023-11-21"",""read"":true,""content"":""yazi""},
              {""institution"":""TB"",""unit"":""Ticaret"",""documentType"":""Tebligat"",""number"":""TB-3"",""sentDate"":""2024-02-01"",""date"":""2024-02-02"",""read"":false,""content"":""eski""}]},
            {""taxNo"":""2222222222"",""name"":""Beta AŞ"",""taxOffice"":""Şişli"",
             ""ebildirge"":{""kullaniciKodu"":""e2"",""parola"":""p2"",""sifre"":""s2""}}]";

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
            foreach (ListViewItem item in Ui.Field<FlatStyleList>(page, "listTaxPayer").Items)
                item.Checked = taxNos.Contains(item.Text);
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
            return Ui.Field<FlatStyleList>(page, "listTaxPayer").Items.Cast<ListViewItem>().First(i => i.Text == taxNo).SubItems[4].Text;
        }

        [Fact]
        public void QueryShowsMessagesAndUnreadCountsAndOpensTheList()
        {
            App app = Start(out TebligatPage page);
            using (app)
            {
                Query(app, page, null, "1111111111", "2222222222");
                Assert.Equal("2 tebligat bulundu. (1 okunmamış)", Result(page, "1111111111"));
                Assert.Equal("0 tebligat bulundu.", Result(page, "2222222222"));
                FrmTebListPopup list = Application.OpenForms.OfType<FrmTebListPopup>().Single();
                DataGridView grid = Ui.Field<DataGridView>(list, "GridViewTaxPayer");
                Assert.Equal(new[] { "VD-1", "GD-2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()));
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
                Settings.Default.AutoUploadToSiteTeb = upload;
                Query(app, page, null, "1111111111");
                string[] names = { "tebligat_1111111111_VD-1_VD_20231101_20231231.pdf", "tebligat_1111111111_GD-2_GD_20231101_20231231.pdf" };
                string uploaded = Path.Combine(app.StandIn.UploadDir, "ali");
                foreach (string dir in new[] { saveDir, uploaded })
                {
                    bool expected = dir == saveDir ? save : upload;
                    Assert.Equal(expected ? names : new string[0],
                        Directory.Exists(dir) ? Directory.GetFiles(dir).Select(Path.GetFileName).OrderByDescending(n => n) : new string[0]);
                    if (expected)
                        Assert.Equal("odeme", File.ReadAllText(Path.Combine(dir, names[0])));
                }
                Assert.Empty(app.Ui.Messages);
                Application.OpenForms.OfType<FrmTebListPopup>().Single().Close();
            }
        }
    }
}
