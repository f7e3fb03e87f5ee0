/*
 * Lists the documents that the service returns in its GIBFileList table, downloads their PDFs into
 * a temp folder, optionally copies them into a per-year archive and uploads them through the
 * service. PageLoadCompleted checks the stored credentials and shows the progress overlay.
 * LoadGIBData fills the list from the table in a service callback, then DownloadFilesToTemp
 * fetches files in batches of ten on a separate thread and hands each batch to uploadFiles. Every
 * step reads the same GIBFileList table, and whichever step ends the chain must call
 * HideInProgress. The page also exports the table to Excel, prints the list and rescales itself
 * when resized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using VELVAVAN.Controls;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using ExportToExcel;
using System.Threading;
using System.Data;
using Evrofen.Net.WinApp.VELVAVAN;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using Evrofen.Net.WinApp.VELVAVAN.Services;
using MetroFramework;
using Evrofen.Net.ServiceApp.GIB;
using System.Linq;

namespace VELVAVAN
{
    public class DocumentPage : UserControl, IPage
    {
        #region Properties


        /// <summary>
        /// Percentage of queued requests whose batch has been sent. The download thread writes it
        /// and passes it to SetProgressStatus, and it is reset to 0 at the start of each run.
        /// </summary>
        private int progressValue = 0;
        #endregion

        #region Controls

        #endregion

        #region Constructor Destructor
        /// <summary>
        /// The order matters here. InitializeComponent must run before the header, footer and list
        /// are touched, and lastWidth/lastHeight are set last so that resizes raised during
        /// InitializeComponent still see zero.
        /// </summary>
        public DocumentPage(MainForm parentForm)
        {
            this.ParentForm = parentForm;
            this.DoubleBuffered = true;
            InitializeComponent();

            this.Load += DocumentPage_Load;

            pageHeader1.ParentForm = this.ParentForm;
            pageFooter1.ParentForm = this.ParentForm;
            pageHeader1.CurrentPageName = "Beyanname";

            // The six columns must keep the same order as the subitems added in LoadGIBData and
            // the columns built in getDocsReadyToExport. Their widths sum to 1113, close to the
            // list's designed width of 1112, and column 1's 460 is the base that
            // DocumentPage_SizeChanged restores before stretching it.
            listTaxPayer.Columns.Add("Vergi/TC Kimlik No", 158, HorizontalAlignment.Center);
            listTaxPayer.Columns.Add("Firma/Şahıs Adı", 460);
            listTaxPayer.Columns.Add("Vergi Dairesi", 119, HorizontalAlignment.Center);
            listTaxPayer.Columns.Add("Tip", 120, HorizontalAlignment.Center);
            listTaxPayer.Columns.Add("Dönem", 148, HorizontalAlignment.Center);
            listTaxPayer.Columns.Add("Durum", 108, HorizontalAlignment.Center);
            // Users cannot drag column borders, so widths change only from code.
            listTaxPayer.ColumnWidthChanging += ListTaxPayer_ColumnWidthChanging;
            lastWidth = this.Size.Width;
            lastHeight = this.Size.Height;
        }

        private void ListTaxPayer_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.Cancel = true;
            // Besides cancelling, the handler writes the current width back as NewWidth, so the
            // column stays exactly where it was.
            e.NewWidth = listTaxPayer.Columns[e.ColumnIndex].Width;
        }

        public void PageLoadCompleted()
        {
            // All three credentials must be non-empty. Otherwise an error box appears, nothing is
            // fetched and no progress overlay is opened.
            if (ParentForm.Service.GIBUserName.Length == 0 || ParentForm.Service.GIBPassword.Length == 0 || ParentForm.Service.GIBCode.Length == 0)
            {
                MessageBox.Show("Lütfen GIB bilgilerini, ayarlar panelinden giriniz ve tekrar deneyiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The overlay shown here stays up across LoadGIBData and DownloadFilesToTemp, and one
            // of their exit paths hides it.
            ParentForm.ShowInProgress("Veriler Alınıyor...");
            LoadGIBData();
            listTaxPayer.Focus();
        }
        private void DocumentPage_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region IPage properties

        public MainForm ParentForm { get; set; }
        #endregion

        #region Load Data

        /// <summary>
        /// Asks the service for the document table and handles the outcome in a callback. On error
        /// it clears the list, hides the overlay and shows a message. Otherwise each GIBFileList
        /// row becomes one list item, with subitems in the order of the constructor's columns. Any
        /// exception while filling is swallowed, but DownloadFilesToTemp still runs afterwards.
        /// </summary>
        public void LoadGIBData()
        {
            ParentForm.Service.GetDocumentsFromGib(r =>
            {
                // Parent is null once the page is no longer on the form. The callback then leaves
                // the list untouched but still closes the overlay.
                if (this.Parent == null)
                {
                    ParentForm.HideInProgress();
                    return;
                }
                listTaxPayer.Items.Clear();
                if (r == ServiceResult.Error)
                {
                    ParentForm.HideInProgress();
                    MessageBox.Show("Sorgulama tamamlanamadı, lütfen tekrar deneyiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    try
                    {

                        // Layout is suspended for the whole fill, and the finally resumes it even
                        // when a row lacks one of the six columns and throws.
                        listTaxPayer.SuspendLayout();
                        if (ParentForm.Service.GIBFileList != null && ParentForm.Service.GIBFileList.Rows.Count > 0)
                        {
                            foreach (DataRow item in ParentForm.Service.GIBFileList.Rows)
                            {
                                var li = new ListViewItem(item["TaxNo"].ToString());
                                li.SubItems.Add(item["CompanyName"].ToString());
                                li.SubItems.Add(item["TaxLocation"].ToString());
                                li.SubItems.Add(item["DocType"].ToString());
                                li.SubItems.Add(item["Season"].ToString());
                                li.SubItems.Add(item["Status"].ToString());
                                listTaxPayer.Items.Add(li);
                            }
                            // Print and Excel are shown only when the table has at least one row.
                            btnPrint.Visible = btnExcel.Visible = true;
                        }
                        else
                        {
                            btnPrint.Visible = btnExcel.Visible = false;
                        }
                    }
                    catch (Exception) { }
                    finally
                    {
                        listTaxPayer.ResumeLayout();
                    }
                    // Runs for an empty table too. In that case DownloadFilesToTemp hides the
                    // overlay and shows its no-data message.
                    DownloadFilesToTemp();

                }
            });
        }

        /// <summary>
        /// Follows the same flow as LoadGIBData but fetches through GetDocumentsFromGibV2. After
        /// filling the list it continues with DownloadFilesToTemp.
        /// </summary>
        public void LoadGIBDataV2()
        {
            ParentForm.Service.GetDocumentsFromGibV2(r =>
            {
                if (this.Parent == null)
                {
                    ParentForm.HideInProgress();
                    return;
                }
                listTaxPayer.Items.Clear();
                if (r == ServiceResult.Error)
                {
                    ParentForm.HideInProgress();
                    MessageBox.Show("Sorgulama tamamlanamadı, lütfen ekrtar deneyiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    try
                    {

                        listTaxPayer.SuspendLayout();
                        if (ParentForm.Service.GIBFileList != null && ParentForm.Service.GIBFileList.Rows.Count > 0)
                        {
                            foreach (DataRow item in ParentForm.Service.GIBFileList.Rows)
                            {
                                var li = new ListViewItem(item["TaxNo"].ToString());
                                li.SubItems.Add(item["CompanyName"].ToString());
                                li.SubItems.Add(item["TaxLocation"].ToString());
                                li.SubItems.Add(item["DocType"].ToString());
                                li.SubItems.Add(item["Season"].ToString());
                                li.SubItems.Add(item["Status"].ToString());
                                listTaxPayer.Items.Add(li);
                            }
                            btnPrint.Visible = btnExcel.Visible = true;
                        }
                        else
                        {
                            btnPrint.Visible = btnExcel.Visible = false;
                        }
                    }
                    catch (Exception) { }
                    finally
                    {
                        listTaxPayer.ResumeLayout();
                    }
                    DownloadFilesToTemp();

                }
            });
        }
        /// <summary>
        /// Requests every row of GIBFileList, whatever its status and whether its PDFs are already
        /// in the temp folder. Files come through HttpService.GetGibFiles in batches of up to ten,
        /// with a two-second wait before each batch. Converters.DataUnpackToFileList turns the
        /// returned byte block into key/bytes pairs, which are then written, archived and uploaded
        /// as in DownloadFilesToTemp. A failed call stops the run with either the server's Message
        /// or an unreachable-server message, and a failed upload stops it too.
        /// </summary>
        public void DownloadFilesToTempV2()
        {
            // No separator is inserted between StartupPath and TempDir; the two strings are joined
            // as they are.
            string tempDir = Application.StartupPath + ParentForm.Service.TempDir;
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }

            List<string> requestList = new List<string>();
            // A missing or empty table ends the chain here, so this branch must hide the overlay.
            if (ParentForm.Service.GIBFileList == null || ParentForm.Service.GIBFileList.Rows.Count == 0)
            {
                ParentForm.HideInProgress();
                MessageBox.Show("Şu anda görüntülenecek bir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var data = ParentForm.Service.GIBFileList;
            for (int i = 0; i < data.Rows.Count; i++)
            {
                var uniqueId = data.Rows[i]["ID"].ToString();
                var rfNo = data.Rows[i]["AccrualID"].ToString();

                // Each request token is the row's ID and AccrualID joined by an underscore. The
                // tokens are sent as GibRequest.files.
                requestList.Add(uniqueId + "_" + rfNo);
            }

            if (requestList.Count == 0)
            {
                ParentForm.HideInProgress();
                return;
            }

            ParentForm.ShowInProgress("Beyannameler indiriliyor...");
            // The delegate is async but Thread calls it as a plain method. The thread ends at the
            // first await, and because a new Thread has no synchronization context, the rest of
            // the loop continues on thread-pool threads.
            Thread t = new Thread(async delegate ()
            {
                progressValue = 0;
                int index = 0;
                while (index < requestList.Count)
                {
                    string[] rfList;

                    if (requestList.Count > index + 10)
                    {
                        rfList = requestList.Skip(index).Take(10).ToArray();
                    }
                    else
                    {
                        rfList = requestList.Skip(index).ToArray();
                    }
                    index += rfList.Length;
                    progressValue = index * 100 / requestList.Count;
                    ParentForm.SetProgressStatus(index.ToString() + " / " + requestList.Count.ToString(), progressValue);
                    // The pause comes before every batch, including the first.
                    await Task.Delay(TimeSpan.FromSeconds(2));
                    ResultModel resultModel = new ResultModel();
                    var req = new GibRequest()
                    {
                        gibUserName = ParentForm.Service.GIBUserName,
                        gibCode = ParentForm.Service.GIBCode,
                        gibPassword = ParentForm.Service.GIBPassword,
                        files = rfList
                    };
                    try
                    {
                        resultModel = await HttpService.GetGibFiles(req);
                    }
                    catch (Exception) { resultModel = null; }

                    bool saveAuto = Properties.Settings.Default.SaveDocumentAuto;
                    // The archive root is DocumentSavePath plus a folder named after the year of
                    // the service's CurrentDate.
                    string saveDir = Properties.Settings.Default.DocumentSavePath + "\\" + ParentForm.Service.CurrentDate.Year.ToString();
                    bool uploadServer = true;
                    // Files are handled only when the call succeeded and returned bytes. A
                    // successful result with null DataByte moves on to the next batch without any
                    // message.
                    if (resultModel != null && resultModel.Result && resultModel.DataByte != null)
                    {
                        var res = Converters.DataUnpackToFileList(resultModel.DataByte);
                        if (res != null)
                        {
                            foreach (var item in res)
                            {

                                try
                                {
                                    // Keys come from the server and are used as file names. A key
                                    // that resolves outside tempDir, for example one containing
                                    // ..\, is skipped rather than written.
                                    if (!IsUnderFolder(tempDir, tempDir + "\\" + item.Key + ".pdf"))
                                    {
                                        continue;
                                    }
                                    // FileMode.Create overwrites an earlier temp copy. A null
                                    // value still leaves an empty file under that name.
                                    using (FileStream stream = new FileStream(tempDir + "\\" + item.Key + ".pdf", FileMode.Create))
                                    {
                                        if (item.Value != null)
                                            stream.Write(item.Value, 0, item.Value.Length);
                                    }
                                    if (saveAuto)
                                    {
                                        if (!Directory.Exists(saveDir))
                                        {
                                            Directory.CreateDirectory(saveDir);
                                        }
                                        // Keys end in a two-letter suffix, tested below as by, so
                                        // dropping the last two characters gives the row ID: key
                                        // A1by looks up ID A1. Single quotes are doubled so the ID
                                        // stays one literal in the Select filter, so O'K becomes
                                        // 'O''K'. A key shorter than two characters throws here,
                                        // and the outer catch skips that file.
                                        var rows = ParentForm.Service.GIBFileList.Select("ID='" + item.Key.Substring(0, item.Key.Length - 2).Replace("'", "''") + "'");
                                        if (rows.Length > 0)
                                        {
                                            try
                                            {

                                                var docRow = rows[0];
                                                // Only the exact lower-cased status onaylandı is
                                                // archived. Rows with any other status keep just
                                                // their temp copy.
                                                if (docRow["Status"].ToString().ToLower() != "onaylandı")
                                                {
                                                    continue;
                                                }
                                                var compName = docRow["CompanyName"].ToString();
                                                var season = docRow["Season"].ToString().Replace("/", " ");
                                                var docType = docRow["DocType"].ToString();
                                                var uniqueId = item.Key.Substring(0, item.Key.Length - 2);
                                                // The archive path is the year folder, then the
                                                // company, then the season with slashes turned into
                                                // spaces, then DocType plus _beyanname for keys
                                                // ending in by or _tahakkuk otherwise, then the ID.
                                                // For example, key A1by with season a/b and type T
                                                // gives ...\Company\a b\T_beyanname_A1.pdf.
                                                var destFile = saveDir + "\\" + compName + "\\" + season + "\\" + docType + (item.Key.EndsWith("by") ? "_beyanname" : "_tahakkuk") + "_" + uniqueId;
                                                // Company, season and type come from the data, so
                                                // the combined path must still resolve below saveDir
                                                // before anything is created.
                                                if (!IsUnderFolder(saveDir, destFile + ".pdf"))
                                                {
                                                    continue;
                                                }
                                                if (!Directory.Exists(saveDir + "\\" + compName))
                                                {
                                                    Directory.CreateDirectory(saveDir + "\\" + compName);
                                                }

                                                if (!Directory.Exists(saveDir + "\\" + compName + "\\" + season))
                                                {
                                                    Directory.CreateDirectory(saveDir + "\\" + compName + "\\" + season);
                                                }
                                                // An existing archive copy is deleted first so that
                                                // it gets replaced. If the delete fails, the
                                                // File.Exists check below skips writing and the old
                                                // copy stays; CreateNew itself never overwrites.
                                                if (File.Exists(destFile + ".pdf"))
                                                {
                                                    try
                                                    {
                                                        File.Delete(destFile + ".pdf");
                                                    }
                                                    catch { }
                                                }
                                                if (!File.Exists(destFile + ".pdf"))
                                                {

                                                    using (FileStream stream = new FileStream(destFile + ".pdf", FileMode.CreateNew))
                                                    {
                                                        stream.Write(item.Value, 0, item.Value.Length);
                                                    }
                                                }
                                                continue;

                                            }
                                            catch (Exception)
                                            {

                                            }
                                        }

                                    }
                                }
                                catch (Exception)
                                {

                                }



                            }

                            // The upload covers every key of the batch, and uploadFiles itself
                            // drops keys that are not onaylandı or lie outside tempDir. A failed
                            // upload stops all remaining batches; on success UpdateGIBLastCheck is
                            // called.
                            if (uploadServer)
                            {
                                if (!uploadFiles(tempDir, res.Keys.ToList()))
                                {
                                    ParentForm.HideInProgress();
                                    MessageBox.Show("Dosyalar sisteme yüklenemedi. Tekrar deneyiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    ParentForm.Service.UpdateGIBLastCheck();
                                }
                            }

                        }
                    }
                    // A service-side failure shows the server's Message and stops. For such a
                    // result nothing from this batch was written.
                    if (resultModel != null && !resultModel.Result)
                    {
                        ParentForm.HideInProgress();
                        MessageBox.Show("" + resultModel.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (resultModel == null)
                    {
                        ParentForm.HideInProgress();
                        MessageBox.Show("Sunucuya ulaşılamadı tekrar deneyiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Reached only when every batch finishes without an early return.
                ParentForm.HideInProgress();
                return;
            });
            t.Start();
        }
        /// <summary>
        /// Requests only rows whose lower-cased Status starts with onay and whose by or th PDF is
        /// missing from tempDir, so files already cached are not fetched again. It then fetches
        /// batches through the service's GetFiles on a new thread, writes each file to tempDir,
        /// archives it when SaveDocumentAuto is on and uploads the batch. A null result for a batch
        /// is skipped silently, and the loop goes on.
        /// </summary>
        public void DownloadFilesToTemp()
        {
            string tempDir = Application.StartupPath + ParentForm.Service.TempDir;
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }

            List<string> requestList = new List<string>();
            if (ParentForm.Service.GIBFileList == null || ParentForm.Service.GIBFileList.Rows.Count == 0)
            {
                ParentForm.HideInProgress();
                MessageBox.Show("Şu anda görüntülenecek bir veri yok", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var data = ParentForm.Service.GIBFileList;
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // The onay prefix lets in any status beginning that way. Archiving and upload
                // later accept only the exact onaylandı, so other matching rows are cached in
                // tempDir only.
                if (!data.Rows[i]["Status"].ToString().ToLower().StartsWith("onay"))
                {
                    continue;
                }
                var uniqueId = data.Rows[i]["ID"].ToString();
                var rfNo = data.Rows[i]["AccrualID"].ToString();
                // A row is requested when either of its two files is missing. One ID_AccrualID
                // token stands for the row, whichever file is absent.
                if ((!File.Exists(tempDir + "\\" + uniqueId + "by.pdf") || !File.Exists(tempDir + "\\" + uniqueId + "th.pdf")))
                    requestList.Add(uniqueId + "_" + rfNo);
            }

            // When everything is already cached, no thread starts and the overlay is hidden here.
            if (requestList.Count == 0)
            {
                ParentForm.HideInProgress();
                return;
            }

            ParentForm.ShowInProgress("Beyannameler indiriliyor...");
            // This delegate is synchronous, so the whole loop, including each blocking GetFiles
            // call, runs on this thread and keeps the UI thread free.
            Thread t = new Thread(
                 delegate ()
                 {
                     progressValue = 0;
                     int index = 0;
                     while (index < requestList.Count)
                     {
                         string[] rfList;

                         // Takes ten tokens while more than ten remain past index, and otherwise
                         // the rest. With 23 tokens the batches are 10, 10 and 3, and progress
                         // reads 43, 86 and 100, because 10*100/23 is 43 in integer division.
                         if (requestList.Count > index + 10)
                         {
                             rfList = requestList.Skip(index).Take(10).ToArray();
                         }
                         else
                         {
                             rfList = requestList.Skip(index).ToArray();
                         }
                         index += rfList.Length;
                         progressValue = index * 100 / requestList.Count;
                         ParentForm.SetProgressStatus(index.ToString() + " / " + requestList.Count.ToString(), progressValue);

                         // Keys are treated as file names without extension that end in by or th,
                         // exactly as in the V2 path. A null result skips this batch.
                         Dictionary<string, byte[]> files = ParentForm.Service.GetFiles(rfList);
                         bool saveAuto = Properties.Settings.Default.SaveDocumentAuto;
                         string saveDir = Properties.Settings.Default.DocumentSavePath + "\\" + ParentForm.Service.CurrentDate.Year.ToString();
                         bool uploadServer = true;

                         if (files != null)
                         {
                             foreach (var item in files)
                             {

                                 try
                                 {
                                     if (!IsUnderFolder(tempDir, tempDir + "\\" + item.Key + ".pdf"))
                                     {
                                         continue;
                                     }
                                     // The temp copy is written first and is overwritten on each
                                     // fetch, so the copy in tempDir is the one that uploadFiles
                                     // reads.
                                     using (FileStream stream = new FileStream(tempDir + "\\" + item.Key + ".pdf", FileMode.Create))
                                     {
                                         if (item.Value != null)
                                             stream.Write(item.Value, 0, item.Value.Length);
                                     }
                                     if (saveAuto)
                                     {
                                         if (!Directory.Exists(saveDir))
                                         {
                                             Directory.CreateDirectory(saveDir);
                                         }
                                         // The row ID is the key minus its two-letter suffix, with
                                         // quotes doubled for the Select filter.
                                         var rows = ParentForm.Service.GIBFileList.Select("ID='" + item.Key.Substring(0, item.Key.Length - 2).Replace("'", "''") + "'");
                                         if (rows.Length > 0)
                                         {
                                             try
                                             {

                                                 var docRow = rows[0];
                                                 if (docRow["Status"].ToString().ToLower() != "onaylandı")
                                                 {
                                                     continue;
                                                 }
                                                 var compName = docRow["CompanyName"].ToString();
                                                 var season = docRow["Season"].ToString().Replace("/", " ");
                                                 var docType = docRow["DocType"].ToString();
                                                 var uniqueId = item.Key.Substring(0, item.Key.Length - 2);
                                                 // The archive name has the form
                                                 // company\season\DocType_beyanname_ID or
                                                 // _tahakkuk_ID, with slashes in the season replaced
                                                 // by spaces.
                                                 var destFile = saveDir + "\\" + compName + "\\" + season + "\\" + docType + (item.Key.EndsWith("by") ? "_beyanname" : "_tahakkuk") + "_" + uniqueId;
                                                 if (!IsUnderFolder(saveDir, destFile + ".pdf"))
                                                 {
                                                     continue;
                                                 }
                                                 if (!Directory.Exists(saveDir + "\\" + compName))
                                                 {
                                                     Directory.CreateDirectory(saveDir + "\\" + compName);
                                                 }

                                                 if (!Directory.Exists(saveDir + "\\" + compName + "\\" + season))
                                                 {
                                                     Directory.CreateDirectory(saveDir + "\\" + compName + "\\" + season);
                                                 }
                                                 // The old archive copy is deleted first. If that
                                                 // fails, the write below is skipped and the old file
                                                 // stays.
                                                 if (File.Exists(destFile + ".pdf"))
                                                 {
                                                     try
                                                     {
                                                         File.Delete(destFile + ".pdf");
                                                     }
                                                     catch { }
                                                 }
                                                 if (!File.Exists(destFile + ".pdf"))
                                                 {

                                                     using (FileStream stream = new FileStream(destFile + ".pdf", FileMode.CreateNew))
                                                     {
                                                         stream.Write(item.Value, 0, item.Value.Length);
                                                     }
                                                 }
                                             }
                                             catch (Exception)
                                             {

                                             }
                                         }

                                     }
                                 }
                                 catch (Exception)
                                 {

                                 }



                             }

                             // Uploads only this batch, right after it is written. A failed upload
                             // shows an error, and later batches are not requested in this run.
                             if (uploadServer)
                             {
                                 if (!uploadFiles(tempDir, files.Keys.ToList()))
                                 {
                                     ParentForm.HideInProgress();
                                     MessageBox.Show("Dosyalar sisteme yüklenemedi. Tekrar deneyiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                     return;
                                 }
                                 else
                                 {
                                     ParentForm.Service.UpdateGIBLastCheck();
                                 }
                             }

                         }

                     }

                     // The overlay is closed once every batch has been processed.
                     ParentForm.HideInProgress();
                     return;
                 });
            t.Start();
        }

        /// <summary>
        /// Maps each temp key to its row, keeps only rows with exact status onaylandı and paths
        /// inside tempDir, and sends the source and target names through UploadFiles under one
        /// ticket. Keys with no matching row are dropped. An empty ticket or any exception returns
        /// false, which makes the caller stop downloading.
        /// </summary>
        private bool uploadFiles(string tempDir, List<string> files)
        {
            try
            {
                var ticket = ParentForm.Service.CreateTicket();
                if (ticket != Guid.Empty)
                {
                    List<string> sourceFiles = new List<string>();
                    List<string> targetFiles = new List<string>();

                    foreach (var item in files)
                    {
                        // Strips the by/th suffix to get the row ID. A key shorter than two
                        // characters throws, and the catch turns that into false.
                        string key = item.Substring(0, item.Length - 2);
                        var rows = ParentForm.Service.GIBFileList.Select("ID='" + key.Replace("'", "''") + "'");
                        if (rows.Length > 0)
                        {
                            var docRow = rows[0];
                            if (docRow["Status"].ToString().ToLower() != "onaylandı")
                            {
                                continue;
                            }

                            var taxNo = docRow["TaxNo"].ToString();
                            var compName = docRow["CompanyName"].ToString();
                            var season = docRow["Season"].ToString().Replace("/", "-");
                            var docType = docRow["DocType"].ToString();

                            if (!IsUnderFolder(tempDir, tempDir + "\\" + item + ".pdf"))
                            {
                                continue;
                            }

                            sourceFiles.Add(item + ".pdf");
                            // The target name is the key, then TaxNo, then the season with slashes
                            // turned into hyphens, then DocType and the by/th suffix again. Key
                            // A1by with TaxNo 123, season a/b and type T gives
                            // A1by_123_a-b_T_by.pdf. Both lists grow together, so entry i of one
                            // matches entry i of the other.
                            targetFiles.Add(item + "_" + taxNo + "_" + season + "_" + docType + "_" + (item.EndsWith("by") ? "by" : "th") + ".pdf");
                        }
                    }

                    // Even when every key was filtered out, the arrays are sent empty, and the
                    // service's answer decides the result.
                    return ParentForm.Service.UploadFiles(ticket, tempDir, sourceFiles.ToArray(), targetFiles.ToArray());
                }
                return false;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Both paths go through GetFullPath, so .. segments are resolved before comparing. The
        /// root gets exactly one trailing separator, so a sibling such as C:\t2 does not pass as
        /// lying under C:\t, and case is ignored. For example, base C:\t and path C:\t\..\x.pdf
        /// resolve to C:\x.pdf, which does not start with C:\t\, so the result is false.
        /// </summary>
        private static bool IsUnderFolder(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
        #region Button Events

        /// <summary>
        /// Exports the whole GIBFileList table, not the list view's items, to the chosen .xlsx
        /// file. Cancelling the dialog does nothing.
        /// </summary>
        public void btnExportExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel Dosyası|*.xlsx";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                CreateExcelFile.CreateExcelDocument(getDocsReadyToExport(), sfd.FileName);
            }
        }

        public void btnUploadSite_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Copies each row's six fields into a new table whose headers match the list view. Values
        /// are copied as stored objects, so DBNull stays DBNull.
        /// </summary>
        private DataTable getDocsReadyToExport()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Vergi/TC Kimlik No");
            dt.Columns.Add("Firma/Şahıs Adı");
            dt.Columns.Add("Vergi Dairesi");
            dt.Columns.Add("Tip");
            dt.Columns.Add("Dönem");
            dt.Columns.Add("Durum");

            for (int i = 0; i < ParentForm.Service.GIBFileList.Rows.Count; i++)
            {

                var row = ParentForm.Service.GIBFileList.Rows[i];

                var newRow = dt.NewRow();
                newRow[0] = row["TaxNo"];
                newRow[1] = row["CompanyName"];
                newRow[2] = row["TaxLocation"];
                newRow[3] = row["DocType"];
                newRow[4] = row["Season"];
                newRow[5] = row["Status"];

                dt.Rows.Add(newRow);
            }

            return dt;
        }
        public void btnPrint_Click(object sender, EventArgs e)
        {
            listTaxPayer.FitToPage = true;
            listTaxPayer.PageSetup();
            // If the preview throws, the list is sent straight to the printer, and a failure there
            // is ignored without a message.
            try
            {
                listTaxPayer.PrintPreview();
            }
            catch
            {
                try
                {
                    listTaxPayer.Print();

                }
                catch { }
            }
        }
        public void btnExcel_MouseHover(object sender, EventArgs e)
        {
            // On hover the button shows its highlighted image and white text.
            btnExcel.BackgroundImage = Properties.Resources.excel_hover;
            btnExcel.BackColor = Color.Transparent;
            btnExcel.ForeColor = Color.FromArgb(255, 255, 255);
        }

        public void btnExcel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the image and color set in InitializeComponent; the two must stay in step.
            btnExcel.BackgroundImage = Properties.Resources.excel;
            btnExcel.BackColor = Color.Transparent;
            btnExcel.ForeColor = Color.FromArgb(70, 208, 174);
        }

        public void btnPrint_MouseHover(object sender, EventArgs e)
        {
            btnPrint.BackgroundImage = Properties.Resources.print_hover;
            btnPrint.BackColor = Color.Transparent;
            btnPrint.ForeColor = Color.FromArgb(255, 255, 255);
        }

        public void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            // Restores the print button's designer image and color after a hover.
            btnPrint.BackgroundImage = Properties.Resources.print;
            btnPrint.BackColor = Color.Transparent;
            btnPrint.ForeColor = Color.FromArgb(237, 25, 70);
        }
        #endregion
        #region Resizing Events
        /// <summary>
        /// lastWidth and lastHeight hold the size at the previous SizeChanged and serve as the
        /// divisors for the next scale factors. They are zero until the constructor sets them.
        /// </summary>
        float lastWidth;

        float lastHeight;
        private void DocumentPage_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // The font autoscale inside InitializeComponent resizes the page before its columns
                // and baseline exist. Only the header and footer follow the width.
                if (lastWidth == 0)
                {
                    pageFooter1.Width = this.Width;
                    pageHeader1.Width = this.Width;
                    return;
                }
                // Column 1 is reset to its base of 460 first, so the stretch below is always
                // computed from 460 rather than from the previous stretched width.
                listTaxPayer.Columns[1].Width = 460;
                // Each ratio compares the new size with the previous one: going from 1140 to 1254
                // wide gives newX 1.1. Dividing the int width by the float gives a fractional
                // ratio.
                float newX = this.Size.Width / lastWidth;
                float newY = this.Size.Height / lastHeight;

                SizeF scale = new SizeF(newX, newY);

                // The baseline is updated before scaling, so each event scales only by the change
                // since the last one.
                lastWidth = this.Size.Width;
                lastHeight = this.Size.Height;

                foreach (Control con in this.Controls)
                {
                    // The header, footer, list and both buttons are skipped because they are sized
                    // or placed explicitly below. Any other child gets its font scaled by the
                    // average of the two ratios and its bounds scaled by Scale.
                    if (con.Name != "pageHeader1" && con.Name != "pageFooter1" && con.Name != "listTaxPayer" && con.Name != "btnExcel" && con.Name != "btnPrint")
                    {
                        con.Font = new System.Drawing.Font(con.Font.FontFamily, con.Font.Size * ((newX + newY) / 2));
                        con.Scale(scale);
                    }
                }
                pageFooter1.Width = this.Width;

                pageHeader1.Width = this.Width;

                // Column 1 absorbs the width beyond 1141: at 1254 wide it becomes 113 + 460 = 573,
                // and at the designed 1140 it is 459.
                listTaxPayer.Columns[1].Width = (this.Size.Width - 1141) + listTaxPayer.Columns[1].Width;

                // Centers the buttons around the middle of the page. At 1140 wide, Excel sits at
                // 570 - 108 = 462 and Print at 462 + 108 + 30 = 600, which keeps a 30-pixel gap;
                // both keep their current Y.
                btnExcel.Location = new Point((this.Size.Width / 2) - (btnPrint.Width), btnExcel.Location.Y);
                btnPrint.Location = new Point(btnExcel.Location.X + btnPrint.Width + 30, btnExcel.Location.Y);
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout for a 1140 by 768 page. The column and button formulas in
        /// DocumentPage_SizeChanged assume these sizes and positions.
        /// </summary>
        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listTaxPayer = new Evrofen.Net.Windows.Controls.FlatStyleList();
            this.btnPrint = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            this.btnExcel = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            this.pageFooter1 = new VELVAVAN.Controls.PageFooter();
            this.pageHeader1 = new VELVAVAN.Controls.PageHeader();
            this.SuspendLayout();
            // 
            // listTaxPayer
            // 
            this.listTaxPayer.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listTaxPayer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listTaxPayer.BackColor = System.Drawing.Color.White;
            this.listTaxPayer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listTaxPayer.FitToPage = false;
            this.listTaxPayer.Font = new System.Drawing.Font("Calibri", 12F);
            this.listTaxPayer.ForeColor = System.Drawing.Color.Black;
            this.listTaxPayer.HeaderBackColor = System.Drawing.Color.FromArgb(237, 25, 70);
            this.listTaxPayer.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listTaxPayer.HideSelection = false;
            this.listTaxPayer.Location = new System.Drawing.Point(14, 131);
            this.listTaxPayer.MultiSelect = false;
            this.listTaxPayer.Name = "listTaxPayer";
            this.listTaxPayer.OwnerDraw = true;
            this.listTaxPayer.RowHeight = 30;
            this.listTaxPayer.Size = new System.Drawing.Size(1112, 526);
            this.listTaxPayer.TabIndex = 15;
            this.listTaxPayer.Title = "";
            this.listTaxPayer.UseCompatibleStateImageBehavior = false;
            this.listTaxPayer.View = System.Windows.Forms.View.Details;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.ApplySameColorWithBorder = false;
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = global::VELVAVAN.Properties.Resources.print;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.BorderColor = System.Drawing.Color.White;
            this.btnPrint.BorderSize = 0;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(237, 25, 70);
            this.btnPrint.Location = new System.Drawing.Point(585, 672);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(108, 42);
            this.btnPrint.TabIndex = 18;
            this.btnPrint.Text = "Yazdır";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnPrint.MouseHover += new System.EventHandler(this.btnPrint_MouseHover);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExcel.ApplySameColorWithBorder = false;
            this.btnExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExcel.BackgroundImage = global::VELVAVAN.Properties.Resources.excel;
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExcel.BorderColor = System.Drawing.Color.White;
            this.btnExcel.BorderSize = 0;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnExcel.ForeColor = System.Drawing.Color.FromArgb(70, 208, 174);
            this.btnExcel.Location = new System.Drawing.Point(438, 672);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(108, 42);
            this.btnExcel.TabIndex = 19;
            this.btnExcel.Text = "Excele Aktar";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            this.btnExcel.MouseLeave += new System.EventHandler(this.btnExcel_MouseLeave);
            this.btnExcel.MouseHover += new System.EventHandler(this.btnExcel_MouseHover);
            // 
            // pageFooter1
            // 
            this.pageFooter1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageFooter1.AutoSize = true;
            this.pageFooter1.BackColor = System.Drawing.Color.Tan;
            this.pageFooter1.Location = new System.Drawing.Point(0, 729);
            this.pageFooter1.Margin = new System.Windows.Forms.Padding(0);
            this.pageFooter1.Name = "pageFooter1";
            this.pageFooter1.ParentForm = null;
            this.pageFooter1.Size = new System.Drawing.Size(1140, 42);
            this.pageFooter1.TabIndex = 21;
            // 
            // pageHeader1
            // 
            this.pageHeader1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageHeader1.AutoSize = true;
            this.pageHeader1.BackColor = System.Drawing.Color.DimGray;
            this.pageHeader1.CurrentPageName = "";
            this.pageHeader1.Location = new System.Drawing.Point(0, 0);
            this.pageHeader1.Name = "pageHeader1";
            this.pageHeader1.ParentForm = null;
            this.pageHeader1.Size = new System.Drawing.Size(1140, 119);
            this.pageHeader1.TabIndex = 20;
            // 
            // DocumentPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 240, 244);
            this.Controls.Add(this.pageFooter1);
            this.Controls.Add(this.pageHeader1);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.listTaxPayer);
            this.Name = "DocumentPage";
            this.Size = new System.Drawing.Size(1140, 768);
            this.SizeChanged += new System.EventHandler(this.DocumentPage_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// All three are created in InitializeComponent. The list's columns are added afterwards in
        /// the constructor, and the buttons' visibility is set in LoadGIBData.
        /// </summary>
        public Evrofen.Net.Windows.Controls.FlatStyleList listTaxPayer;
        public Evrofen.Net.Windows.Controls.FlatStyleButton btnPrint;
        public Evrofen.Net.Windows.Controls.FlatStyleButton btnExcel;
        private IContainer components;
        /// <summary>
        /// The header and footer get ParentForm in the constructor and are resized only by
        /// DocumentPage_SizeChanged.
        /// </summary>
        private PageHeader pageHeader1;
        private PageFooter pageFooter1;
    }
}
