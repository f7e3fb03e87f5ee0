/*
 * Lets the user pick a year and month, then queries a web service for incoming or outgoing
 * e-archive invoices covering that whole month, for each taxpayer in a list handed in by the page.
 * Choosing a year rebuilds the month list. Either query button disables both buttons, minimizes
 * the popup, opens the progress view on the page's parent and starts a background thread that
 * visits the taxpayers one by one. For each taxpayer the thread decrypts the stored credentials,
 * posts a JSON request and writes flags, period, downloaded data and a message back onto the
 * shared Mukellef objects. When the thread ends it sets is_send_request, hides the progress view
 * and closes the form; static helpers unpack zip archives into named byte arrays and build file
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VELVAVAN.Pages;
using Evrofen.Net.WinApp.VELVAVAN;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using Evrofen.Net.ServiceApp.GIB;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.IO.Compression;
using Newtonsoft.Json;
using Evrofen.Net.WinApp.VELVAVAN.Model.EAPortal;

namespace VELVAVAN
{
    public partial class FrmArsivPopup : Form
    {
        #region References
        /// <summary>
        /// Page that opened the popup. Its own ParentForm supplies ShowInProgress,
        /// SetProgStatusPopup and HideInProgress for the progress view. Declaring the property here
        /// hides Form.ParentForm inside this class.
        /// </summary>
        private EArsivPage ParentForm { get; set; }
        /// <summary>
        /// Set to true only at the end of a background run, whether the loop finished or stopped
        /// early. Nothing in this class reads it.
        /// </summary>
        public bool is_send_request;
        #endregion
        #region Objects
        /// <summary>
        /// Decrypts each taxpayer's ebildirgeParola and ebildirgeSifre just before that taxpayer's
        /// request. The plain values are written back over the stored ones on the same objects.
        /// </summary>
        Security sec = new Security();
        /// <summary>
        /// Replaced by the caller's list in the constructor. The list is shared, not copied, so
        /// results stored on its items are visible wherever that list is held.
        /// </summary>
        List<Mukellef> mukellefs = new List<Mukellef>();
        #endregion
        #region Constructors
        public FrmArsivPopup(EArsivPage parentForm, List<Mukellef> _mukellefs)
        {
            try
            {
                // Must run first, because the font assignments and FillComboBox below use the
                // controls it creates.
                InitializeComponent();
                ParentForm = parentForm;
                mukellefs = _mukellefs;
                // Two sizes of the bundled Dosis Medium font replace the designer fonts on the
                // title, hint, month label, month box and both buttons. The year box and its label
                // keep their designed look.
                var font = Helpers.GetFont(10, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                var fontSmall = Helpers.GetFont(9, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                lblBaslik.Font = font;
                lbl1.Font = font;
                lblBasTrh.Font = fontSmall;
                cmbAy.Font = font;
                btnGelenArsiv.Font = fontSmall;
                btnGidenArsiv.Font = fontSmall;
                // Runs last so that the year binding, and the month refill it triggers, find every
                // control ready.
                FillComboBox();
            }
            catch (Exception exp)
            {
            }
        }
        #endregion
        #region Helpers
        void FillComboBox()
        {
            try
            {
                // Years are ordered newest first, so the first item, which becomes the default
                // selection, is the latest year.
                var years = MonthModel.GetYears().OrderByDescending(x => x.value).ToList();
                BindingSource bs = new BindingSource(years, null);
                // Binding a non-empty list selects its first item and raises SelectedIndexChanged,
                // which was wired in InitializeComponent. The month box is therefore filled as
                // soon as the popup is built.
                cmbYear.DataSource = bs;
                cmbYear.DisplayMember = "text";
                cmbYear.ValueMember = "value";
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Month list currently bound to cmbAy; it is rebuilt on every year change.
        /// </summary>
        List<MonthModel> months { get; set; }
        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            var year = (MonthModel)cmbYear.SelectedItem;
            // A past year offers all twelve months; the current year offers only months strictly
            // before today's month, newest first. With today in month 5 the list is 4, 3, 2, 1. In
            // month 1 the list is empty.
            if (year.value < DateTime.Now.Year)
                months = MonthModel.GetMonths().OrderByDescending(x => x.value).ToList();
            else
                months = MonthModel.GetMonths().Where(x => x.value < DateTime.Now.Month).OrderByDescending(x => x.value).ToList();
            BindingSource bs = new BindingSource(months, null);
            cmbAy.DataSource = bs;
            cmbAy.DisplayMember = "text";
            cmbAy.ValueMember = "value";
            // An empty list disables the month box. With no SelectedItem, both query handlers then
            // skip their work.
            if (cmbAy.Items.Count == 0)
            {
                cmbAy.Enabled = false;
                return;
            }
            cmbAy.Enabled = true;
        }
        private void btnGelenArsiv_Click(object sender, EventArgs e)
        {
            int status = 0;
            int progressValue = 0;
            
            try
            {

                var month = (MonthModel)cmbAy.SelectedItem;
                var year = (MonthModel)cmbYear.SelectedItem;
                if (month != null)
                {
                    // The query covers a whole month: a 30-day month gives dateBas on day 1 and
                    // dateSon on day 30. Days in February follow the leap-year rule of the chosen
                    // year.
                    var dateBas = new DateTime(year.value, month.value, 1);
                    var daysInMonth = DateTime.DaysInMonth(dateBas.Year, dateBas.Month);
                    var dateSon = new DateTime(year.value, month.value, daysInMonth);

                    // Progress step per taxpayer, by integer division. Three taxpayers give 33, so
                    // the bar ends at 99; more than 100 taxpayers give 0. An empty list makes this
                    // division throw, and the outer catch shows the message and closes the popup.
                    int artis_miktari = 100 / mukellefs.Count;
                    // The popup is minimized while the parent page shows the progress view; one
                    // query runs at a time.
                    btnGelenArsiv.Enabled = btnGidenArsiv.Enabled = false;
                    MinimizeProgram();
                    ParentForm.ParentForm.ShowInProgress("GELEN E-ARŞİV FATURALARINIZ SORGULANIYOR.");
                    // The loop runs off the UI thread. status and progressValue are captured
                    // locals, so every click starts counting from zero.
                    new System.Threading.Thread(() =>
                    {
                        for (int i = 0; i < mukellefs.Count; i++)
                        {
                            // The counter starts at 1, so the second of three taxpayers shows 2/3.
                            // The next taxpayer's name is passed too, or an empty string for the
                            // last one.
                            var statusText = (++status) + "/" + mukellefs.Count;
                            progressValue += artis_miktari;
                            if (i < mukellefs.Count - 1)
                                ParentForm.ParentForm.SetProgStatusPopup(statusText, mukellefs[i].Ad, mukellefs[i + 1].Ad, progressValue);
                            else
                                ParentForm.ParentForm.SetProgStatusPopup(statusText, mukellefs[i].Ad, "", progressValue);
                            try
                            {
                                // Decrypted values overwrite the stored ones on the shared object
                                // before they go into the request. If decryption throws, the
                                // values stay as they were and the request still goes out.
                                mukellefs[i].ebildirgeParola = sec.Dec(mukellefs[i].ebildirgeParola);
                                mukellefs[i].ebildirgeSifre = sec.Dec(mukellefs[i].ebildirgeSifre);
                            }
                            catch (Exception exp)
                            {

                            }
                            ResultModel result = new ResultModel();
                            try
                            {
                                // The incoming request carries the tax number, user code, both
                                // decrypted credentials and the month's first and last day.
                                string request_json = JsonConvert.SerializeObject(new IvdRequest
                                {
                                    tcVergiNo = this.mukellefs[i].Id,
                                    ebildirgeKullaniciKodu = this.mukellefs[i].ebildirgeKullaniciKodu,
                                    ebildirgeParola = mukellefs[i].ebildirgeParola,
                                    ebildirgeSifre = mukellefs[i].ebildirgeSifre,
                                    faturaBas = dateBas,
                                    faturaSon = dateSon,
                                });
                                byte[] jsonUTF8 = Encoding.UTF8.GetBytes(request_json);
                                // The configured service address is joined with the
                                // incoming-invoice endpoint, and the UTF-8 JSON bytes are posted
                                // there.
                                string response_txt = RequestHandler.PostHttpRequestJson(Properties.Settings.Default.ServiceUrl + "//api/ivd/v2/invoices", jsonUTF8);
                                // An empty or null response counts as a failed call and leads to
                                // the stop below.
                                if (!string.IsNullOrEmpty(response_txt))
                                    result = JsonConvert.DeserializeObject<ResultModel>(response_txt);
                                else
                                    result = null;
                            }
                            catch (Exception exp)
                            {
                                result = null;
                            }
                            if (result != null)
                            {
                                if (result.Result)
                                {
                                    // Missing or unreadable data is no usable result, as below.
                                    try
                                    {
                                        var ivdResponse = JsonConvert.DeserializeObject<IvdResponse>(result.Data.ToString());
                                        // Only data that contains an invoice table marks the
                                        // taxpayer as having incoming invoices. It also stores the
                                        // queried period and keeps the whole response.
                                        if (ivdResponse.invoiceTableByte != null)
                                        {
                                            mukellefs[i].isGlnEarsiv = true;
                                            mukellefs[i].sonDonemAy = month.value;
                                            mukellefs[i].sonDonemYil = year.value;
                                            mukellefs[i].glnResponse = ivdResponse;
                                        }
                                        // The service message is stored whether or not invoices
                                        // came back, so an empty month can still carry a message.
                                        mukellefs[i].EarsivMessage = result.Message == null ? string.Empty : result.Message.ToString();
                                    }
                                    catch (Exception)
                                    {
                                        result = null;
                                    }
                                }
                                else
                                {
                                    // A call the service reports as unsuccessful keeps its
                                    // message, and the loop moves on to the next taxpayer.
                                    mukellefs[i].EarsivMessage = result.Message == null ? string.Empty : result.Message.ToString();
                                }
                            }
                            // A null result comes from an empty response, any exception while
                            // sending or parsing, or data that cannot be read. It marks this
                            // taxpayer and stops the loop. Earlier taxpayers keep their results,
                            // and later ones are never queried.
                            if (result == null)
                            {
                                mukellefs[i].EarsivMessage = "Sistem hatası";
                                break;
                            }
                        }
                        // Reached after the loop completes or breaks, so it is true even when a
                        // taxpayer failed.
                        is_send_request = true;
                        ParentForm.ParentForm.HideInProgress();
                        // Closing is passed to Helpers.OnItsThread together with this form, rather
                        // than called directly from the worker thread.
                        Helpers.OnItsThread(this, Close);
                    }).Start();
                }
            }
            catch (Exception exp)
            {
                // Catches only errors raised before the thread starts. Exceptions inside the
                // thread body are not seen by this try block.
                ParentForm.ParentForm.HideInProgress();
                MessageBox.Show(exp.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
        private void btnGidenArsiv_Click(object sender, EventArgs e)
        {
            int status = 0;
            int progressValue = 0;
            
            try
            {

                var month = (MonthModel)cmbAy.SelectedItem;
                var year = (MonthModel)cmbYear.SelectedItem;
                if (month != null)
                {
                    var dateBas = new DateTime(year.value, month.value, 1);
                    // Kept as a double because the outgoing request sends it as toplamGün. It is
                    // cast back to int for the last day of the month.
                    double daysInMonth = DateTime.DaysInMonth(dateBas.Year, dateBas.Month);
                    var dateSon = new DateTime(year.value, month.value, (int)daysInMonth);

                    // Same progress step as the incoming query, with the same integer division and
                    // the same empty-list behaviour.
                    int artis_miktari = 100 / mukellefs.Count;
                    btnGelenArsiv.Enabled = btnGidenArsiv.Enabled = false;
                    MinimizeProgram();
                    ParentForm.ParentForm.ShowInProgress("GİDEN E-ARŞİV FATURALARINIZ SORGULANIYOR.");
                    new System.Threading.Thread(() =>
                    {
                        for (int i = 0; i < mukellefs.Count; i++)
                        {
                            var statusText = (++status) + "/" + mukellefs.Count;
                            progressValue += artis_miktari;
                            if (i < mukellefs.Count - 1)
                                ParentForm.ParentForm.SetProgStatusPopup(statusText, mukellefs[i].Ad, mukellefs[i + 1].Ad, progressValue);
                            else
                                ParentForm.ParentForm.SetProgStatusPopup(statusText, mukellefs[i].Ad, "", progressValue);
                            try
                            {
                                mukellefs[i].ebildirgeParola = sec.Dec(mukellefs[i].ebildirgeParola);
                                mukellefs[i].ebildirgeSifre = sec.Dec(mukellefs[i].ebildirgeSifre);
                            }
                            catch (Exception exp)
                            {

                            }
                            ResultModel result = new ResultModel();

                            // Unlike the incoming request, this one carries the taxpayer name and
                            // the day count but no ebildirgeParola, even though that value is
                            // decrypted above.
                            string request_json = JsonConvert.SerializeObject(new EportalRequest
                            {
                                tcVergiNo = this.mukellefs[i].Id,
                                name = this.mukellefs[i].Ad,
                                ebildirgeKullaniciKodu = this.mukellefs[i].ebildirgeKullaniciKodu,
                                ebildirgeSifre = mukellefs[i].ebildirgeSifre,
                                faturaBas = dateBas,
                                faturaSon = dateSon,
                                toplamGün = daysInMonth
                            });
                            byte[] jsonUTF8 = Encoding.UTF8.GetBytes(request_json);
                            try
                            {
                                // Posted to the outgoing-invoice endpoint under the same
                                // configured service address.
                                string response_txt = RequestHandler.PostHttpRequestJson(Properties.Settings.Default.ServiceUrl + "//api/eportal/v2/invoices", jsonUTF8);
                                if (!string.IsNullOrEmpty(response_txt))
                                    result = JsonConvert.DeserializeObject<ResultModel>(response_txt);
                                else
                                    result = null;
                            }
                            catch (Exception exp)
                            {
                                result = null;
                            }
                            // An empty response or a failed send stops the loop here, before the
                            // result is examined. Earlier taxpayers keep their results.
                            if (result == null)
                            {
                                mukellefs[i].EarsivMessage = "Sistem hatası";
                                break;
                            }
                            if (result != null)
                            {
                                if (result.Result)
                                {
                                    // A successful result with null Data leaves the flags and
                                    // EarsivMessage as they were.
                                    if (result.Data != null)
                                    {
                                        EAPortalPrmtModel response;
                                        // Unreadable data stops the loop as a null result does.
                                        try
                                        {
                                            response = JsonConvert.DeserializeObject<EAPortalPrmtModel>(result.Data.ToString());
                                        }
                                        catch (Exception)
                                        {
                                            mukellefs[i].EarsivMessage = "Sistem hatası";
                                            break;
                                        }
                                        // Only a non-empty Zips list marks the taxpayer as having
                                        // outgoing invoices and stores the period. The zips are
                                        // copied into a fresh list, so earlier gdnZips are
                                        // replaced, not extended. Otherwise only the message is
                                        // stored.
                                        if (response != null && response.Zips != null && response.Zips.Count > 0)
                                        {
                                            mukellefs[i].isGdnEarsiv = true;
                                            mukellefs[i].sonDonemAy = month.value;
                                            mukellefs[i].sonDonemYil = year.value;
                                            mukellefs[i].gdnZips = new List<ZipModel>();
                                            mukellefs[i].gdnZips.AddRange(response.Zips);
                                        }
                                        mukellefs[i].EarsivMessage = result.Message == null ? string.Empty : result.Message.ToString();
                                    }
                                }
                                else
                                {
                                    mukellefs[i].EarsivMessage = result.Message == null ? string.Empty : result.Message.ToString();
                                }
                            }
                        }
                        // Set after a full or early-stopped loop, as in the incoming query.
                        is_send_request = true;
                        ParentForm.ParentForm.HideInProgress();
                        Helpers.OnItsThread(this, Close);
                    }).Start();
                }
            }
            catch (Exception exp)
            {
                ParentForm.ParentForm.HideInProgress();
                MessageBox.Show(exp.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
        /// <summary>
        /// Maps each archive entry to its bytes, keyed by tax number, invoice date and entry name.
        /// "T", "F" and entry "a.xml" give "T_F_a.xml". Two entries with the same Name make
        /// ToDictionary throw.
        /// </summary>
        public static Dictionary<string, byte[]> ExtractZip(byte[] zippedFile, string TcVergi, string faturaTarihi)
        {
            using (var stream = new MemoryStream(zippedFile))
            using (var archive = new ZipArchive(stream, ZipArchiveMode.Read, true))
                return archive.Entries.ToDictionary(x => TcVergi + "_" + faturaTarihi + "_" + x.Name, x => ReadStream(x.Open()));
        }
        /// <summary>
        /// Same as ExtractZip, with the recipient name added before the entry name, e.g.
        /// "T_F_A_a.xml".
        /// </summary>
        public static Dictionary<string, byte[]> ExtractZipV2(byte[] zippedFile, string TcVergi, string faturaTarihi, string aliciUnvanAdSoyad)
        {
            using (var stream = new MemoryStream(zippedFile))
            using (var archive = new ZipArchive(stream, ZipArchiveMode.Read, true))
                return archive.Entries.ToDictionary(x => TcVergi + "_" + faturaTarihi + "_" + aliciUnvanAdSoyad + "_" + x.Name, x => ReadStream(x.Open()));
        }
        /// <summary>
        /// string.Join builds the same key as the older helpers with the invoice number added: "T",
        /// "F", "A", "N", "a.xml" give "T_F_A_N_a.xml". A duplicate entry name still throws.
        /// </summary>
        public static Dictionary<string, byte[]> ExtractZipV3(byte[] zippedFile, string TcVergi, string faturaTarihi, string aliciUnvanAdSoyad, string faturaNo)
        {
            using (var stream = new MemoryStream(zippedFile))
            using (var archive = new ZipArchive(stream, ZipArchiveMode.Read, true))
                return archive.Entries.ToDictionary(x => string.Join("_", new string[] { TcVergi, faturaTarihi, aliciUnvanAdSoyad, faturaNo, x.Name }), x => ReadStream(x.Open()));
        }
        /// <summary>
        /// Disposes the entry stream it is given. If the copy fails it returns null, so a
        /// dictionary value from the extract helpers can be null.
        /// </summary>
        static byte[] ReadStream(Stream stream)
        {
            using (stream)
            using (var memoryStream = new MemoryStream())
            {
                try
                {
                    stream.CopyTo(memoryStream);
                    return memoryStream.ToArray();
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Uses the first eight characters of no. With tempDir "tmp", no "ABCDEFGH12", faturaTuru
        /// "X", id "5", faturaTarihi "F" and type "pdf", the result is tmp\ABCDEFGH-X_5_F.pdf. A no
        /// shorter than eight characters makes Substring throw.
        /// </summary>
        public static string prepFileName(string tempDir, string id, string faturaTarihi, string no, string type, string faturaTuru)
        {
            return tempDir + "\\" + no.Substring(0, 8) + "-" + faturaTuru + "_" + id + "_" + faturaTarihi + "." + type;
        }
        #endregion
        #region Helpers
        /// <summary>
        /// ORs an extra class style bit into the parameters read when the native window is created,
        /// so it applies to this borderless popup from the start.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ClassStyle |= 0x00020000;
                return param;
            }
        }

        #endregion
        #region Events
        /// <summary>
        /// Wired to the close image in the title bar, since the form has no system border or
        /// caption buttons.
        /// </summary>
        private void picBoxClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Minimizes only this popup, so the progress view on the parent stays in front while the
        /// query runs.
        /// </summary>
        public void MinimizeProgram()
        {
            WindowState = FormWindowState.Minimized;
        }
        #endregion
    }
}
