/*
 * Shows e-arşiv query results for the chosen clients. Query opens FrmArsivPopup modally and goes
 * on only when the popup reports a sent request. For each client with incoming (GLN) invoices it
 * unpacks the single response zip under the client's period; for outgoing (GDN) invoices it
 * unpacks each invoice's own zip. In both cases the unpacked files go to StoreDocuments with that
 * direction's settings, and the matching list popup opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using Evrofen.Net.WinApp.VELVAVAN.Model.EAPortal;
using VELVAVAN.Properties;

namespace VELVAVAN.Pages
{
    /// <summary>
    /// E-arşiv invoices of the chosen clients: FrmArsivPopup queries a month, incoming or outgoing; the
    /// page then shows each client's answer, stores the documents as the settings say, and lists the
    /// invoices.
    /// </summary>
    public class EArsivPage : QueryPage
    {
        public EArsivPage(MainForm parentForm) : base(parentForm, "E-Arşiv")
        {
            Name = "EArsivPage";
        }

        protected override void Query(List<Mukellef> mukellefs)
        {
            FrmArsivPopup popup = new FrmArsivPopup(this, mukellefs);
            popup.ShowDialog();
            // Closing the popup without sending a request leaves every client unchanged, so
            // nothing is shown or stored.
            if (!popup.is_send_request)
                return;
            foreach (Mukellef m in mukellefs)
            {
                ShowMessage(m, m.EarsivMessage);
                if (m.isGlnEarsiv)
                {
                    // A month of 3 becomes "03", so the period reads as the year, a dash and a
                    // two-digit month.
                    string period = m.sonDonemYil + "-" + m.sonDonemAy.ToString("00");
                    // Each key builds the file's path from a directory that StoreDocuments passes
                    // in later.
                    var documents = new Dictionary<Func<string, string>, byte[]>();
                    // Without a zip no documents are added, but StoreDocuments is still called and
                    // the list popup still opens.
                    if (m.glnResponse.zipFile != null)
                        AddDocuments(documents, FrmArsivPopup.ExtractZip(m.glnResponse.zipFile, m.Id, period), m.Id, period, "GLN");
                    StoreDocuments(documents, Settings.Default.SaveGlnDcmntAuto, Settings.Default.GlnArsivDcmntSavePath,
                        Settings.Default.AutoUploadToSiteGlnArsiv);
                    new FrmIvdListPopup(this, m.Ad, m.glnResponse).Show();
                }
                if (m.isGdnEarsiv)
                {
                    var documents = new Dictionary<Func<string, string>, byte[]>();
                    foreach (ZipModel zip in m.gdnZips)
                    {
                        if (zip.zipFile != null)
                            AddDocuments(documents, FrmArsivPopup.ExtractZipV3(zip.zipFile, m.Id, zip.faturaTarihi, zip.aliciUnvanAdSoyad, zip.belgeNumarasi),
                                m.Id, zip.faturaTarihi, "GDN");
                    }
                    StoreDocuments(documents, Settings.Default.SaveGdnDcmntAuto, Settings.Default.GdnArsivDcmntSavePath,
                        Settings.Default.AutoUploadToSiteGdnArsiv);
                    new FrmArsivListPopup(this, m.Ad, m.gdnZips).Show();
                }
            }
        }

        /// <summary>
        /// The keys of ExtractZip* end in the zip entry's name, the invoice's ETTN with the file type,
        /// which prepFileName turns into the file's name.
        /// </summary>
        private static void AddDocuments(Dictionary<Func<string, string>, byte[]> documents, Dictionary<string, byte[]> files,
            string id, string faturaTarihi, string faturaTuru)
        {
            foreach (var file in files)
            {
                // A key ending in "_ABC.xml" gives no "ABC" and type "xml"; a key with no
                // underscore is taken whole, since LastIndexOf returns -1.
                string entry = file.Key.Substring(file.Key.LastIndexOf('_') + 1);
                string no = Path.GetFileNameWithoutExtension(entry);
                string type = Path.GetExtension(entry).TrimStart('.');
                documents.Add(dir => FrmArsivPopup.prepFileName(dir, id, faturaTarihi, no, type, faturaTuru), file.Value);
            }
        }
    }
}
