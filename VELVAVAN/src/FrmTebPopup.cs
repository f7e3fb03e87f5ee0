/*
 * Lets the user pick a date range and one or more institutions, then queries an HTTP service once
 * per taxpayer in the list given by the parent page and writes each outcome back onto those
 * taxpayer objects. The constructor fills and checks the institution list and caps the end date.
 * The query button starts a background thread that maps checked items to short codes, posts one
 * JSON request per taxpayer and reports progress through the parent page's own parent. The fields
 * status, progressValue, statusText and resultModel are shared with that thread.
 */
using Evrofen.Net.ServiceApp.GIB;
using Evrofen.Net.WinApp.VELVAVAN;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using Evrofen.Net.WinApp.VELVAVAN.Model.Tebligat;
using Evrofen.Net.Windows.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace VELVAVAN
{
    public partial class FrmTebPopup : Form
    {
        /// <summary>
        /// Set to true only after the worker has gone through every taxpayer; it is public so other
        /// code can read whether a query round completed.
        /// </summary>
        public bool is_send_request = false;
        int status = 0;
        int progressValue = 0;
        /// <summary>
        /// Holds the same list object the caller passed in, so flags, messages and replaced
        /// credential fields written by the worker are visible to the caller.
        /// </summary>
        private List<Mukellef> mukellefs = new List<Mukellef>();
        public Pages.TebligatPage ParentForm { get; set; }
        string statusText = "";
        private ResultModel resultModel { get; set; }
        Security sec = new Security();

        /// <summary>
        /// Everything runs inside one try with an empty catch, so a failure partway through, such
        /// as in font loading, leaves the form open with only the setup that ran before it.
        /// </summary>
        public FrmTebPopup(Pages.TebligatPage parentForm, List<Mukellef> _mukellefs)
        {
            try
            {
                InitializeComponent();
                var fontStyleDosisMedium10 = Helpers.GetFont(10, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                var fontStyleDosisMedium9 = Helpers.GetFont(9, FontStyle.Regular, Properties.Resources.Dosis_Medium);
                // FillCombo runs before ParentForm and mukellefs are assigned; it depends only on
                // the combo.
                FillCombo();
                ParentForm = parentForm;
                mukellefs = _mukellefs;
                lblBaslik.Font = fontStyleDosisMedium10;
                lblBasTrh.Font = fontStyleDosisMedium9;
                lblBitTrh.Font = fontStyleDosisMedium9;
                // The ValueChanged handler fires only on later changes, so the initial two-month
                // cap on the end date is set here from the start picker's starting value.
                dateSon.MaxDate = dateBas.Value.AddMonths(2);
                lbl1.Font = fontStyleDosisMedium10;
                lblKurum.Font = fontStyleDosisMedium10;
                cmbKurumTur.Font = fontStyleDosisMedium10;
                btnETebSorgu.Font = Helpers.GetFont(9, FontStyle.Regular, Properties.Resources.Dosis_Medium);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds the four institution names and checks all of them, so a query covers every
        /// institution unless the user unchecks some. These texts must match the strings compared
        /// in the query worker exactly; an item with other text would be skipped and send no code.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                cmbKurumTur.Items.Add("GELİR DAİRESİ BAŞKANLIĞI");
                cmbKurumTur.Items.Add("TİCARET BAKANLIĞI");
                cmbKurumTur.Items.Add("KÜLTÜR ve TURİZM BAKANLIĞI");
                cmbKurumTur.Items.Add("VERGİ DENETİM KURULU BAŞKANLIĞI");
                cmbKurumTur.CheckBoxItems[0].Checked = true;
                cmbKurumTur.CheckBoxItems[1].Checked = true;
                cmbKurumTur.CheckBoxItems[2].Checked = true;
                cmbKurumTur.CheckBoxItems[3].Checked = true;
            }
            catch (Exception)
            {
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The style is ORed into the base class styles so the ones already set stay; the
                // form has no border, and the drop shadow gives it an outline on screen.
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= 0x00020000; //CS_DROPSHADOW
                return cp;
            }
        }

        private void picBoxClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void MinimizeProgram()
        {
            WindowState = FormWindowState.Minimized;
        }

        private void btnETebSorgu_Click(object sender, EventArgs e)
        {
            status = 0;
            progressValue = 0;
            // Integer division gives the progress step per taxpayer: with 3 taxpayers it is 33, so
            // the bar reaches 33, 66 and 99; with 7 it is 14 and ends at 98.
            int artis_miktari = 100 / mukellefs.Count;
            try
            {
                // At least one institution must be checked; otherwise a warning is shown and no
                // thread starts.
                if (cmbKurumTur.CheckBoxItems.Where(x => x.Checked).ToList().Count > 0)
                {
                    // The popup is minimized while the progress display on the parent's parent
                    // runs; one query runs at a time.
                    btnETebSorgu.Enabled = false;
                    MinimizeProgram();
                    ParentForm.ParentForm.ShowInProgress("E-TEBLİGATLARINIZ SORGULANIYOR.");
                    Thread worker = new Thread(new ThreadStart(() =>
                     {
                         // Turns each checked institution text into its two-letter code in combo
                         // order, e.g. all four checked gives GD, TB, KT, VD; the same list is
                         // sent for every taxpayer.
                         List<string> bakanlikTurs = new List<string>();

                         for (int y = 0; y < cmbKurumTur.CheckBoxItems.Count; y++)
                         {
                             if (!cmbKurumTur.CheckBoxItems[y].Checked)
                             {
                                 continue;
                             }
                             if (cmbKurumTur.CheckBoxItems[y].Text.Equals("GELİR DAİRESİ BAŞKANLIĞI"))
                             {
                                 bakanlikTurs.Add("GD");
                             }
                             else if (cmbKurumTur.CheckBoxItems[y].Text.Equals("TİCARET BAKANLIĞI"))
                             {
                                 bakanlikTurs.Add("TB");
                             }
                             else if (cmbKurumTur.CheckBoxItems[y].Text.Equals("KÜLTÜR ve TURİZM BAKANLIĞI"))
                             {
                                 bakanlikTurs.Add("KT");
                             }
                             else if (cmbKurumTur.CheckBoxItems[y].Text.Equals("VERGİ DENETİM KURULU BAŞKANLIĞI"))
                             {
                                 bakanlikTurs.Add("VD");
                             }
                         }
                         // The progress counters and statusText are shared fields updated from this
                         // worker thread, so they show "1/3", "2/3" and so on as each taxpayer
                         // starts.
                         for (int i = 0; i < mukellefs.Count; i++)
                         {
                             status++;
                             statusText = status.ToString() + "/" + mukellefs.Count.ToString();
                             progressValue = progressValue + artis_miktari;
                             // Passes the current and next taxpayer name to the progress display;
                             // the last taxpayer has no next one, so an empty string is sent.
                             if (i < mukellefs.Count - 1)
                             {
                                 ParentForm.ParentForm.SetProgStatusPopup(statusText, mukellefs[i].Ad, mukellefs[i + 1].Ad, progressValue);
                             }
                             else
                             {
                                 ParentForm.ParentForm.SetProgStatusPopup(statusText, mukellefs[i].Ad, "", progressValue);
                             }
                             try
                             {
                                 // Each credential field is replaced by the result of sec.Dec on
                                 // the shared object; if the first call throws, neither is
                                 // replaced, and if the second throws, only the first one is.
                                 mukellefs[i].ebildirgeParola = sec.Dec(mukellefs[i].ebildirgeParola);
                                 mukellefs[i].ebildirgeSifre = sec.Dec(mukellefs[i].ebildirgeSifre);
                             }
                             catch (Exception)
                             {
                             }
                             // resultModel is a single field reused for every taxpayer, so it is
                             // reset here before each request.
                             resultModel = new ResultModel();
                             TebRequest teb = new TebRequest
                             {
                                 tcVergiNo = mukellefs[i].Id,
                                 ebildirgeKullaniciKodu = mukellefs[i].ebildirgeKullaniciKodu,
                                 ebildirgeParola = mukellefs[i].ebildirgeParola,
                                 ebildirgeSifre = mukellefs[i].ebildirgeSifre,
                                 faturaBas = dateBas.Value,
                                 faturaSon = dateSon.Value,
                                 bakanlikTurs = bakanlikTurs
                             };
                             try
                             {
                                 var requestJson = JsonConvert.SerializeObject(teb);
                                 byte[] data = Encoding.UTF8.GetBytes(requestJson);
                                 // An empty response and any exception while posting or
                                 // deserializing both leave resultModel null, which is reported
                                 // below as a system error.
                                 string response = RequestHandler.PostHttpRequestJson(Properties.Settings.Default.ServiceUrl + "//api/teb/v1/list", data);
                                 if (!String.IsNullOrEmpty(response))
                                 {
                                     resultModel = JsonConvert.DeserializeObject<ResultModel>(response);
                                 }
                                 else
                                 {
                                     resultModel = null;
                                 }
                             }
                             catch (Exception)
                             {
                                 resultModel = null;
                             }
                             if (resultModel != null && resultModel.Result)
                             {
                                 // Data holds a nested JSON payload that is parsed a second time.
                                 // Missing or unreadable data is no usable result.
                                 try
                                 {
                                     TebPrmtModel tebPrmtModel = JsonConvert.DeserializeObject<TebPrmtModel>(resultModel.Data.ToString());
                                     // Only a non-empty list of notifications marks the taxpayer
                                     // and stores the date range, codes and parsed payload; a
                                     // successful empty result just records the message.
                                     if (tebPrmtModel != null && tebPrmtModel.tebDataModels.Count > 0)
                                     {
                                         mukellefs[i].isTeb = true;
                                         mukellefs[i].okunmayanTebCount = tebPrmtModel.okunmayanCount;
                                         mukellefs[i].faturaBas = dateBas.Value;
                                         mukellefs[i].faturaBitis = dateSon.Value;
                                         mukellefs[i].bakanlikTurs = teb.bakanlikTurs;
                                         mukellefs[i].tebPrmt = tebPrmtModel;
                                     }
                                     mukellefs[i].TebMessage = resultModel.Message == null ? string.Empty : resultModel.Message.ToString();
                                 }
                                 catch (Exception)
                                 {
                                     // Setting resultModel to null sends this taxpayer to the
                                     // "Sistem hatası" branch below instead of keeping the success
                                     // message.
                                     resultModel = null;
                                 }
                             }
                             // Together with the success branch, these checks leave one message
                             // per taxpayer: the service message for a failed result, the service
                             // message after a successful parse, or the fixed system error text
                             // when resultModel is null.
                             if (resultModel != null && !resultModel.Result)
                             {
                                 mukellefs[i].TebMessage = resultModel.Message == null ? string.Empty : resultModel.Message.ToString();
                             }
                             if (resultModel == null)
                             {
                                 mukellefs[i].TebMessage = "Sistem hatası";
                             }
                         }
                         // The flag is set and the progress display hidden only once the loop has
                         // finished every taxpayer.
                         is_send_request = true;
                         ParentForm.ParentForm.HideInProgress();
                         // Close and HideInProgress are called at the end of the worker thread and
                         // run on the thread that opened the form.
                         Helpers.OnItsThread(this, Close);
                     }));
                    worker.Start();
                }
                else
                {
                    MessageBox.Show("En az bir bakanlık türü seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Reached for exceptions thrown on this thread before or while starting the
                // worker; exceptions inside the worker are not caught here.
                ParentForm.ParentForm.HideInProgress();
                Close();
                MessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Splits fKey on underscores and needs at least five parts, or indexing throws. For fKey
        /// "V_B_X_Y_N" it returns tempDir\tebligat_V_N_B_X_Y.pdf: parts 0 and 4 come first, then
        /// part 1, then parts 2 and 3 rejoined with an underscore.
        /// </summary>
        public static string prepFileName(string tempDir, string fKey)
        {
            var vkn = fKey.Split('_')[0];
            var bakanlik = fKey.Split('_')[1];
            var tarihAraligi = fKey.Split('_')[2] + "_" + fKey.Split('_')[3];
            var belgeNo = fKey.Split('_')[4];

            string filename =
                           tempDir + @"\" +
                           "tebligat_"
                           + vkn + "_"
                           + belgeNo + "_"
                           + bakanlik + "_"
                           + tarihAraligi + ".pdf";

            return filename;
        }

        private void dateBas_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the end date within two months of the new start date; any exception from
                // the picker is swallowed and the previous limit stays.
                dateSon.MaxDate = dateBas.Value.AddMonths(2);
            }
            catch (Exception)
            {
            }
        }
    }
}
