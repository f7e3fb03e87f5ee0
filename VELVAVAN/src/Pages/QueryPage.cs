using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Evrofen.Net.WinApp.VELVAVAN.Model;

namespace VELVAVAN.Pages
{
    /// <summary>
    /// The client list with a check for each client, a query button, and a column for each client's
    /// answer. EArsivPage and TebligatPage hand the chosen clients to their popups.
    /// </summary>
    public abstract class QueryPage : TaxPayerPage
    {
        protected Evrofen.Net.Windows.Controls.FlatStyleButton btnQuery;

        protected QueryPage(MainForm parentForm, string pageName) : base(parentForm)
        {
            pageHeader1.CurrentPageName = pageName;
            listTaxPayer.CheckBoxes = true;
            listTaxPayer.Columns[1].Width -= 300;
            listTaxPayer.Columns.Add("Sonuç", 300);
            listTaxPayer.Height -= 60;
            btnQuery = CreateButton("Seçili Müşterileri Sorgula", new Point(455, 672));
            btnQuery.Name = "btnQuery";
            btnQuery.Click += btnQuery_Click;
            Controls.Add(btnQuery);
        }

        /// <summary>
        /// Opens the page's popup for the chosen clients and shows what came back.
        /// </summary>
        protected abstract void Query(List<Mukellef> mukellefs);

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The e-bildirge passwords stay as the service keeps them; the popups decrypt them.
            List<Mukellef> mukellefs = new List<Mukellef>();
            foreach (ListViewItem item in listTaxPayer.CheckedItems)
            {
                DataRow row = (DataRow)item.Tag;
                mukellefs.Add(new Mukellef
                {
                    Id = row["Id"].ToString(),
                    Ad = row["Ad"].ToString(),
                    ebildirgeKullaniciKodu = row["ebildirgeKullaniciKodu"].ToString(),
                    ebildirgeParola = row["ebildirgeParola"].ToString(),
                    ebildirgeSifre = row["ebildirgeSifre"].ToString()
                });
            }
            // The popups divide their progress by the number of clients.
            if (mukellefs.Count == 0)
            {
                MessageBox.Show("Lütfen sorgulanacak müşterileri seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Query(mukellefs);
        }

        protected void ShowMessage(Mukellef mukellef, string message)
        {
            foreach (ListViewItem item in listTaxPayer.Items)
            {
                if (item.Text != mukellef.Id)
                    continue;
                // The list's rows carry four columns; the answer's comes with the first answer.
                if (item.SubItems.Count < 5)
                    item.SubItems.Add(message);
                else
                    item.SubItems[4].Text = message;
            }
        }

        /// <summary>
        /// Writes each document under saveDir when save is set, and when upload is set writes it to the
        /// temp folder and uploads the new files with a ticket. The key of each document gives its full
        /// path in a folder.
        /// </summary>
        protected void StoreDocuments(Dictionary<Func<string, string>, byte[]> documents, bool save, string saveDir, bool upload)
        {
            string tempDir = Application.StartupPath + ParentForm.Service.TempDir;
            List<string> files = new List<string>();
            foreach (var document in documents)
            {
                if (save && !string.IsNullOrEmpty(saveDir))
                    Write(document.Key(saveDir), document.Value);
                if (upload)
                {
                    string fileName = document.Key(tempDir);
                    Write(fileName, document.Value);
                    files.Add(Path.GetFileName(fileName));
                }
            }
            if (files.Count > 0 && !ParentForm.uploadFiles(tempDir, files))
                MessageBox.Show("Dosyalar yüklenemedi. Daha sonra tekrar deneyiniz", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static void Write(string fileName, byte[] data)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.WriteAllBytes(fileName, data);
        }
    }
}
