using System;
using System.Collections.Generic;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using Evrofen.Net.WinApp.VELVAVAN.Model.Tebligat;
using VELVAVAN.Properties;

namespace VELVAVAN.Pages
{
    /// <summary>
    /// E-tebligat notifications of the chosen clients: FrmTebPopup queries the chosen institutions
    /// between two dates; the page then shows each client's answer and unread count, stores the
    /// documents as the settings say, and lists them.
    /// </summary>
    public class TebligatPage : QueryPage
    {
        public TebligatPage(MainForm parentForm) : base(parentForm, "E-Tebligat")
        {
            Name = "TebligatPage";
        }

        protected override void Query(List<Mukellef> mukellefs)
        {
            FrmTebPopup popup = new FrmTebPopup(this, mukellefs);
            popup.ShowDialog();
            if (!popup.is_send_request)
                return;
            foreach (Mukellef m in mukellefs)
            {
                ShowMessage(m, m.okunmayanTebCount > 0 ? m.TebMessage + " (" + m.okunmayanTebCount + " okunmamış)" : m.TebMessage);
                if (!m.isTeb)
                    continue;
                // prepFileName reads the key as vkn_institution_start_end_documentNo.
                var documents = new Dictionary<Func<string, string>, byte[]>();
                foreach (TebDataModel teb in m.tebPrmt.tebDataModels)
                {
                    foreach (PdfModel pdf in teb.Pdfs)
                    {
                        string fKey = string.Join("_", m.Id, pdf.pdfBakanlikTur, m.faturaBas.ToString("yyyyMMdd"),
                            m.faturaBitis.ToString("yyyyMMdd"), pdf.pdfBelgeNo);
                        if (pdf.pdfFile != null)
                            documents.Add(dir => FrmTebPopup.prepFileName(dir, fKey), pdf.pdfFile);
                    }
                }
                StoreDocuments(documents, Settings.Default.SaveTebDcmntAuto, Settings.Default.TebDcmntSavePath,
                    Settings.Default.AutoUploadToSiteTeb);
                new FrmTebListPopup(this, m.tebPrmt, m.Ad).Show();
            }
        }
    }
}
