using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Evrofen.Net.WinApp.VELVAVAN;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using Evrofen.Net.WinApp.VELVAVAN.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Evrofen.Net.ServiceApp.GIB
{
    /// <summary>
    /// The program's link to its service: sign-in and the state it fills, the background refresh of
    /// the clients and messages, GIB declarations, SGK files, tickets and uploads.
    /// </summary>
    public class Services
    {
        private Timer _timer;
        private SynchronizationContext _context;

        public event Action<ServiceResult> OnDataUpdated;

        public event Action<List<string[]>> OnNewTaxPayerExist;

        public string CurrentVersion { get; set; }

        // The signed-in state, filled by CheckLogin.
        public string UserName { get; set; }

        public string Password { get; set; }

        public string UserDomain { get; set; }

        public string UserDomainSchema { get; set; }

        public DateTime CurrentDate { get; set; }

        public string LastProgramVersion { get; set; }

        public string LastProgramVersionLink { get; set; }

        public bool canUseAyarlar { get; set; }

        public bool canUseBeyanname { get; set; }

        public bool canUseEbeyanname { get; set; }

        public bool canUseLuca { get; set; }

        public bool canUseMesajlar { get; set; }

        public bool canUseMukellef { get; set; }

        public bool canUseSGK { get; set; }

        public bool canUseYonetimPaneli { get; set; }

        /// <summary>
        /// Under the program's folder: callers use Application.StartupPath + TempDir.
        /// </summary>
        public string TempDir { get; set; } = "\\Temp";

        public string GIBUserName { get; set; }

        public string GIBCode { get; set; }

        public string GIBPassword { get; set; }

        public string LUCAUserName { get; set; }

        public string LUCAPassword { get; set; }

        /// <summary>
        /// Minutes between two background refreshes.
        /// </summary>
        public int DownloadTime { get; set; } = 10;

        public DataTable TaxPayerList { get; set; }

        public int UnreadMessageCount { get; set; }

        public DataTable GIBFileList { get; set; }

        /// <summary>
        /// Calls back on the caller's thread with the service's answer; ServerNotFound when there
        /// is none.
        /// </summary>
        public void CheckLogin(string userName, string password, Action<ServiceStatus> callback)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(_ => Raise(context, callback, Login(userName, password)));
        }

        private ServiceStatus Login(string userName, string password)
        {
            ResultModel result = HttpService.Post("/api/account/v1/login", new { userName, password, version = CurrentVersion });
            ServiceStatus status;
            try
            {
                JObject data = (JObject)result.Data;
                if (!Enum.TryParse((string)data["status"], out status))
                    return ServiceStatus.ServerNotFound;
                if (status != ServiceStatus.OK)
                    return status;
                UserName = (string)data["userName"];
                Password = password;
                UserDomain = (string)data["domain"];
                UserDomainSchema = (string)data["domainSchema"];
                CurrentDate = (DateTime)data["currentDate"];
                LastProgramVersion = (string)data["lastVersion"];
                LastProgramVersionLink = (string)data["lastVersionLink"];
                // The permission names are those of the canUse* properties.
                JsonConvert.PopulateObject(data["permissions"].ToString(), this);
                return ServiceStatus.OK;
            }
            catch (Exception)
            {
                // No answer, or one that cannot be read.
                return ServiceStatus.ServerNotFound;
            }
        }

        /// <summary>
        /// Refreshes at once, then every DownloadTime minutes until Stop.
        /// </summary>
        public void Start()
        {
            _context = SynchronizationContext.Current;
            _timer = new Timer(_ => Refresh(), null, 0, DownloadTime * 60000);
        }

        public void Stop()
        {
            if (_timer != null)
                _timer.Dispose();
            _timer = null;
        }

        // On a timer thread, where an exception would end the program: a bad answer counts as a failure.
        private void Refresh()
        {
            ServiceResult state = ServiceResult.Error;
            try
            {
                ResultModel list = Post("/api/taxpayer/v1/list");
                ResultModel unread = Post("/api/message/v1/unread");
                if (list != null && list.Result && unread != null && unread.Result)
                {
                    TaxPayerList = Converters.DataUnpackToDataTable(list.DataByte);
                    UnreadMessageCount = Convert.ToInt32(unread.Data);
                    state = ServiceResult.Successful;
                }
            }
            catch (Exception)
            {
            }
            Raise(_context, OnDataUpdated, state);

            if (string.IsNullOrEmpty(GIBUserName) || string.IsNullOrEmpty(GIBCode) || string.IsNullOrEmpty(GIBPassword))
                return;
            try
            {
                // Rows of [tax no, tax office, name].
                ResultModel found = Post("/api/taxpayer/v1/new", Gib(null));
                List<string[]> rows = found != null && found.Result ? ((JToken)found.Data).ToObject<List<string[]>>() : null;
                if (rows != null && rows.Count > 0)
                    Raise(_context, OnNewTaxPayerExist, rows);
            }
            catch (Exception)
            {
            }
        }

        public void GetDocumentsFromGib(Action<ServiceResult> callback)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                ResultModel result = Post("/api/gib/v1/documents", Gib(null));
                ServiceResult state = ServiceResult.Error;
                try
                {
                    if (result != null && result.Result)
                    {
                        GIBFileList = Converters.DataUnpackToDataTable(result.DataByte);
                        state = ServiceResult.Successful;
                    }
                }
                catch (Exception)
                {
                }
                Raise(context, callback, state);
            });
        }

        public void GetDocumentsFromGibV2(Action<ServiceResult> callback)
        {
            GetDocumentsFromGib(callback);
        }

        /// <summary>
        /// The PDFs of the declarations asked for ("ID_AccrualID" each), keyed ID + "by" and, for an
        /// approved one, ID + "th"; null on failure.
        /// </summary>
        public Dictionary<string, byte[]> GetFiles(string[] files)
        {
            return FileList(HttpService.Post("/api/gib/v1/files", Gib(files)));
        }

        public Dictionary<string, byte[]> GetSgkFiles(string kullaniciAdi, string kullaniciAdi2, string sistemSifre,
            string isyeriSifre, string year, string month)
        {
            return FileList(Post("/api/sgk/v1/files", new { kullaniciAdi, kullaniciAdi2, sistemSifre, isyeriSifre, year, month }));
        }

        public Dictionary<string, byte[]> GetSgkV2Files(string kullaniciAdi, string kullaniciAdi2, string sistemSifre,
            string isyeriSifre, string year, string month, string guvenlikKod)
        {
            return FileList(Post("/api/sgk/v2/files",
                new { kullaniciAdi, kullaniciAdi2, sistemSifre, isyeriSifre, year, month, guvenlikKod }));
        }

        /// <summary>
        /// A one-time key for the web panel and for uploads; Guid.Empty on failure.
        /// </summary>
        public Guid CreateTicket()
        {
            ResultModel result = Post("/api/ticket/v1/create");
            Guid ticket;
            if (result == null || !result.Result || result.Data == null || !Guid.TryParse(result.Data.ToString(), out ticket))
                return Guid.Empty;
            return ticket;
        }

        /// <summary>
        /// Sends each file of dir under its target name; false when a file cannot be read or the
        /// service refuses.
        /// </summary>
        public bool UploadFiles(Guid ticket, string dir, string[] sourceFiles, string[] targetFiles)
        {
            try
            {
                var files = sourceFiles.Select((source, i) => new { name = targetFiles[i], data = File.ReadAllBytes(Path.Combine(dir, source)) }).ToList();
                ResultModel result = HttpService.Post("/api/ticket/v1/upload", new { ticket, files });
                return result != null && result.Result;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void UpdateGIBLastCheck()
        {
            Post("/api/gib/v1/lastcheck", Gib(null));
        }

        public bool UpdateIsKvkk()
        {
            ResultModel result = Post("/api/account/v1/kvkk");
            return result != null && result.Result;
        }

        /// <summary>
        /// Adds a client (or, with firmaId, a branch); false when it is refused.
        /// </summary>
        public bool AddTaxPayer(string unvan, string ad, string soyad, string vergiNo, string vergiDairesi, string tcKimlikNo,
            string telefon, string eposta, string adres, string il, string ilce, string sirketMi, string sgkKullaniciAdi,
            string sgkKullaniciAdi2, string sgkSistemSifre, string sgkIsyeriSifre, string firmaId, string aciklama)
        {
            ResultModel result = Post("/api/taxpayer/v1/add", new
            {
                unvan, ad, soyad, vergiNo, vergiDairesi, tcKimlikNo, telefon, eposta, adres, il, ilce, sirketMi,
                sgkKullaniciAdi, sgkKullaniciAdi2, sgkSistemSifre, sgkIsyeriSifre, firmaId, aciklama
            });
            return result != null && result.Result;
        }

        /// <summary>
        /// An account call: the body plus the signed-in user; null when there is no readable answer.
        /// </summary>
        private ResultModel Post(string path, object body = null)
        {
            JObject json = body == null ? new JObject() : JObject.FromObject(body);
            json["userName"] = UserName;
            json["password"] = Password;
            return HttpService.Post(path, json);
        }

        private GibRequest Gib(string[] files)
        {
            return new GibRequest { gibUserName = GIBUserName, gibCode = GIBCode, gibPassword = GIBPassword, files = files };
        }

        private static Dictionary<string, byte[]> FileList(ResultModel result)
        {
            if (result == null || !result.Result || result.DataByte == null)
                return null;
            return Converters.DataUnpackToFileList(result.DataByte);
        }

        // On the thread whose context was captured (the UI thread in the program), else directly.
        private static void Raise<T>(SynchronizationContext context, Action<T> action, T value)
        {
            if (action == null)
                return;
            if (context != null)
                context.Post(_ => action(value), null);
            else
                action(value);
        }
    }
}
