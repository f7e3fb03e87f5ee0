// Stand-in for the maker's desktop service: every path the program posts to (Services, HttpService,
// RequestReader and the popups), answered from the data file; uploads stored under the upload folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Evrofen.Net.WinApp.VELVAVAN;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DesktopService
{
    public sealed class Server : IDisposable
    {
        private static readonly string[] PermissionNames =
        {
            "canUseAyarlar", "canUseBeyanname", "canUseEbeyanname", "canUseLuca", "canUseMesajlar", "canUseMukellef", "canUseSGK", "canUseYonetimPaneli"
        };

        private static readonly JsonSerializerSettings BodySettings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };

        private readonly HttpListener listener = new HttpListener();
        private readonly ServiceData data;
        private readonly string uploadDir;
        private readonly object gate = new object();
        private readonly Dictionary<string, Func<JObject, JObject>> routes;
        private readonly Dictionary<string, Func<Account, JObject, JObject>> accountRoutes;

        public Server(string prefix, string dataJsonText, string uploadDir)
        {
            listener.Prefixes.Add(prefix);
            data = JsonConvert.DeserializeObject<ServiceData>(dataJsonText);
            this.uploadDir = uploadDir;
            accountRoutes = new Dictionary<string, Func<Account, JObject, JObject>>
            {
                ["/api/taxpayer/v1/list"] = TaxPayerList,
                ["/api/message/v1/unread"] = (a, b) => Ok(a.unreadMessages),
                ["/api/taxpayer/v1/new"] = NewTaxPayers,
                ["/api/taxpayer/v1/add"] = AddTaxPayer,
                ["/api/account/v1/kvkk"] = (a, b) => { a.kvkk = true; return Ok(true); },
                ["/api/gib/v1/lastcheck"] = (a, b) => { a.lastGibCheck = DateTime.Now; return Ok(null); },
                ["/api/ticket/v1/create"] = CreateTicket,
                ["/api/gib/v1/documents"] = GibDocuments,
                ["/api/sgk/v1/files"] = SgkFiles,
                ["/api/sgk/v2/files"] = SgkFiles,
            };
            routes = new Dictionary<string, Func<JObject, JObject>>
            {
                ["/api/account/v1/login"] = Login,
                ["/api/ticket/v1/upload"] = Upload,
                ["/api/gib/v1/files"] = GibFiles,
                ["/api/gib/v2/files"] = GibFiles,
                ["/api/ebeyanname/v1/login"] = EBeyannameLogin,
                ["/api/ebirlik/v1/login"] = EBirlikLogin,
                ["/api/ivd/v2/invoices"] = IvdInvoices,
                ["/api/eportal/v2/invoices"] = EportalInvoices,
                ["/api/teb/v1/list"] = Notifications,
            };
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        private void OnContext(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(ar);
                listener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                // The listener was stopped.
                return;
            }
            Handle(context);
        }

        private void Handle(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                // RawUrl, not Url: "//api/..." would read as a host name.
                string path = Regex.Replace(context.Request.RawUrl.Split('?')[0], "/+", "/");
                JObject answer = null;
                if (context.Request.HttpMethod == "POST")
                {
                    string text;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        text = reader.ReadToEnd();
                    answer = Answer(path, text);
                }
                if (answer == null)
                {
                    response.StatusCode = 404;
                }
                else
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                    response.ContentType = "application/json; charset=utf-8";
                    response.ContentLength64 = bytes.Length;
                    response.OutputStream.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                response.StatusCode = 500;
            }
            finally
            {
                response.Close();
            }
        }

        // Null for a path the service does not serve.
        private JObject Answer(string path, string text)
        {
            Func<JObject, JObject> route;
            Func<Account, JObject, JObject> accountRoute = null;
            bool isOpen = routes.TryGetValue(path, out route);
            if (!isOpen && !accountRoutes.TryGetValue(path, out accountRoute))
                return null;
            JObject body = JsonConvert.DeserializeObject<JObject>(text, BodySettings) ?? new JObject();
            lock (gate)
            {
                if (isOpen)
                    return route(body);
                string status;
                Account account = SignIn(body, out status);
                if (status != "OK")
                    return Fail(StatusMessage(status));
                return accountRoute(account, body);
            }
        }

        private Account SignIn(JObject body, out string status)
        {
            string user = Str(body, "userName");
            string password = Str(body, "password");
            Account account = data.accounts.FirstOrDefault(a => a.userName == user && a.password == password);
            status = account == null ? "UserNotFound" : Status(account);
            return account;
        }

        private static string Status(Account account)
        {
            if (account.maintenance)
                return "ServiceUnderMaintenance";
            if (account.paidUntil.Date < DateTime.Today)
                return "ExpiredCredit";
            return "OK";
        }

        // The calls without the account's user stop, like the account calls, at an expired account or one under maintenance.
        private static JObject Refusal(Account account)
        {
            string status = Status(account);
            return status == "OK" ? null : Fail(StatusMessage(status));
        }

        private static string StatusMessage(string status)
        {
            switch (status)
            {
                case "UserNotFound": return "Kullanıcı adı veya şifre hatalı.";
                case "ServiceUnderMaintenance": return "Servis bakımda, lütfen daha sonra tekrar deneyiniz.";
                case "ExpiredCredit": return "Kullanım süreniz dolmuştur.";
                default: return null;
            }
        }

        private JObject Login(JObject body)
        {
            string status;
            Account account = SignIn(body, out status);
            var answer = new JObject { ["status"] = status };
            if (status != "OK")
                return Result(false, StatusMessage(status), answer, null);
            var permissions = new JObject();
            foreach (string name in PermissionNames)
                permissions[name] = account.permissions.Contains(name);
            answer["userName"] = account.userName;
            answer["domain"] = account.domain;
            answer["domainSchema"] = account.domainSchema;
            answer["currentDate"] = DateTime.Now;
            answer["lastVersion"] = account.lastVersion;
            answer["lastVersionLink"] = account.lastVersionLink;
            answer["permissions"] = permissions;
            return Result(true, null, answer, null);
        }

        private JObject TaxPayerList(Account account, JObject body)
        {
            var security = new Security();
            DataTable table = Table("TaxPayers", "Id", "Ad", "VergiDairesi", "FirmaId", "sgkKullaniciAdi", "sgkKullaniciAdi2", "sgkSistemSifre",
                "sgkIsyeriSifre", "sonDonemYil", "sonDonemAy", "ebildirgeKullaniciKodu", "ebildirgeParola", "ebildirgeSifre");
            foreach (Client c in account.clients)
            {
                table.Rows.Add(c.taxNo, c.name, c.taxOffice, string.IsNullOrEmpty(c.branchOf) ? "0" : c.branchOf,
                    c.sgk?.kullaniciAdi, c.sgk?.kullaniciAdi2, c.sgk?.sistemSifre, c.sgk?.isyeriSifre,
                    c.lastPeriod?.year.ToString(), c.lastPeriod?.month.ToString(),
                    c.ebildirge?.kullaniciKodu,
                    c.ebildirge?.parola == null ? null : security.Enc(c.ebildirge.parola),
                    c.ebildirge?.sifre == null ? null : security.Enc(c.ebildirge.sifre));
            }
            return Result(true, null, null, PackTable(table));
        }

        private JObject NewTaxPayers(Account account, JObject body)
        {
            if (!GibMatches(account, body))
                return Fail("GİB kullanıcı bilgileri hatalı.");
            var known = new HashSet<string>(account.clients.Select(c => c.taxNo));
            var found = new JArray();
            foreach (Declaration d in account.declarations)
            {
                if (known.Add(d.taxNo))
                    found.Add(new JArray(d.taxNo, d.taxOffice, d.companyName));
            }
            return Ok(found);
        }

        private JObject AddTaxPayer(Account account, JObject body)
        {
            string taxNo = Str(body, "vergiNo");
            if (string.IsNullOrEmpty(taxNo) || account.clients.Any(c => c.taxNo == taxNo))
                return Fail("Bu vergi numarası zaten kayıtlı.");
            string firmaId = Str(body, "firmaId");
            account.clients.Add(new Client
            {
                taxNo = taxNo,
                name = Str(body, "unvan"),
                taxOffice = Str(body, "vergiDairesi"),
                branchOf = firmaId == "0" ? null : firmaId,
            });
            return Ok(true);
        }

        private JObject CreateTicket(Account account, JObject body)
        {
            Guid ticket = Guid.NewGuid();
            account.tickets.Add(ticket);
            return Ok(ticket.ToString());
        }

        private JObject GibDocuments(Account account, JObject body)
        {
            if (!GibMatches(account, body))
                return Fail("GİB kullanıcı bilgileri hatalı.");
            DataTable table = Table("GIBFiles", "ID", "AccrualID", "TaxNo", "CompanyName", "TaxLocation", "DocType", "Season", "Status");
            foreach (Declaration d in account.declarations)
                table.Rows.Add(d.id, d.accrualId, d.taxNo, d.companyName, d.taxOffice, d.docType, d.season, d.status);
            return Result(true, account.declarations.Count + " beyanname bulundu.", null, PackTable(table));
        }

        private JObject SgkFiles(Account account, JObject body)
        {
            if (body["guvenlikKod"] != null && string.IsNullOrEmpty(Str(body, "guvenlikKod")))
                return Fail("Güvenlik kodu boş.");
            Client client = account.clients.FirstOrDefault(c => c.sgk != null && c.sgk.kullaniciAdi == Str(body, "kullaniciAdi")
                && c.sgk.kullaniciAdi2 == Str(body, "kullaniciAdi2") && c.sgk.sistemSifre == Str(body, "sistemSifre")
                && c.sgk.isyeriSifre == Str(body, "isyeriSifre"));
            if (client == null)
                return Fail("SGK kullanıcı bilgileri hatalı.");
            int year, month;
            int.TryParse(Str(body, "year"), out year);
            int.TryParse(Str(body, "month"), out month);
            var files = new Dictionary<string, byte[]>();
            foreach (SgkDocument d in client.sgkDocuments.Where(d => d.year == year && d.month == month))
                files[d.type + d.no] = Pdf(d.content);
            return Result(true, files.Count + " belge bulundu.", null, PackFiles(files));
        }

        private JObject Upload(JObject body)
        {
            Guid ticket;
            Guid.TryParse(Str(body, "ticket"), out ticket);
            Account account = data.accounts.FirstOrDefault(a => a.tickets.Contains(ticket));
            if (account == null)
                return Fail("Geçersiz bilet.");
            if (Refusal(account) != null)
                return Refusal(account);
            string dir = Path.Combine(uploadDir, account.userName);
            Directory.CreateDirectory(dir);
            foreach (JToken file in (body["files"] as JArray) ?? new JArray())
                File.WriteAllBytes(Path.Combine(dir, Path.GetFileName((string)file["name"])), Convert.FromBase64String((string)file["data"] ?? ""));
            return Ok(true);
        }

        private JObject GibFiles(JObject body)
        {
            Account account = data.accounts.FirstOrDefault(a => GibMatches(a, body));
            if (account == null)
                return Fail("GİB kullanıcı bilgileri hatalı.");
            if (Refusal(account) != null)
                return Refusal(account);
            var files = new Dictionary<string, byte[]>();
            foreach (JToken key in (body["files"] as JArray) ?? new JArray())
            {
                string[] parts = ((string)key ?? "").Split('_');
                Declaration d = account.declarations.FirstOrDefault(x => x.id == parts[0] && (parts.Length < 2 || x.accrualId == parts[1]));
                if (d == null)
                    continue;
                files[d.id + "by"] = Pdf(d.declaration);
                if (d.accrual != null)
                    files[d.id + "th"] = Pdf(d.accrual);
            }
            return Result(true, null, null, PackFiles(files));
        }

        private JObject EBeyannameLogin(JObject body)
        {
            Account account = data.accounts.FirstOrDefault(a => GibMatches(a, body));
            if (account == null)
                return Fail("Kullanıcı kodu, parola veya şifre hatalı.");
            if (Refusal(account) != null)
                return Refusal(account);
            return Ok(Guid.NewGuid().ToString("N"));
        }

        private JObject EBirlikLogin(JObject body)
        {
            Account account = data.accounts.FirstOrDefault(a => a.eBirlik != null && a.eBirlik.tc == Str(body, "tc") && a.eBirlik.password == Str(body, "password"));
            if (account == null)
                return Fail("T.C. kimlik numarası veya şifre hatalı.");
            if (Refusal(account) != null)
                return Refusal(account);
            string address = account.eBirlik.address ?? "";
            return Ok(address + (address.Contains("?") ? "&" : "?") + "token=" + Guid.NewGuid().ToString("N"));
        }

        private JObject IvdInvoices(JObject body)
        {
            JObject refusal;
            Client client = FindClient(body, true, out refusal);
            if (client == null)
                return refusal;
            DateTime from = Date(body, "faturaBas"), to = Date(body, "faturaSon");
            var invoices = client.incomingInvoices.Where(i => InRange(i.date, from, to)).ToList();
            var answer = new JObject { ["invoiceTableByte"] = null, ["zipFile"] = null };
            if (invoices.Count > 0)
            {
                DataTable table = Table("Faturalar", "Unvanı", "Vergi Kimlik Numarası", "Fatura No", "Düzenleme Tarihi", "Toplam Tutar",
                    "Vergiler Toplamı", "Ödenecek Tutar", "Para Birimi");
                foreach (IncomingInvoice i in invoices)
                    table.Rows.Add(i.unvan, i.vkn, i.no, Day(i.date), Amount(i.total), Amount(i.taxes), Amount(i.payable), i.currency);
                answer["invoiceTableByte"] = PackTable(table);
                answer["zipFile"] = PackFiles(invoices.ToDictionary(i => Ettn(i.ettn, i.no) + ".pdf", i => Pdf(i.content)));
            }
            return Result(true, invoices.Count + " fatura bulundu.", answer, null);
        }

        private JObject EportalInvoices(JObject body)
        {
            JObject refusal;
            Client client = FindClient(body, false, out refusal);
            if (client == null)
                return refusal;
            DateTime from = Date(body, "faturaBas"), to = Date(body, "faturaSon");
            var zips = new JArray();
            foreach (OutgoingInvoice i in client.outgoingInvoices.Where(i => InRange(i.date, from, to)))
            {
                zips.Add(new JObject
                {
                    ["aliciUnvanAdSoyad"] = i.recipient,
                    ["faturaTarihi"] = Day(i.date),
                    ["belgeNumarasi"] = i.number,
                    ["onayDurumu"] = i.approved ? "Onaylandı" : "Onaylanmadı",
                    ["zipFile"] = PackFiles(new Dictionary<string, byte[]> { [Ettn(i.ettn, i.number) + ".pdf"] = Pdf(i.content) }),
                });
            }
            return Result(true, zips.Count + " fatura bulundu.", new JObject { ["Zips"] = zips }, null);
        }

        private JObject Notifications(JObject body)
        {
            JObject refusal;
            Client client = FindClient(body, true, out refusal);
            if (client == null)
                return refusal;
            DateTime from = Date(body, "faturaBas"), to = Date(body, "faturaSon");
            var kinds = ((body["bakanlikTurs"] as JArray) ?? new JArray()).Select(t => (string)t).ToList();
            var found = client.notifications.Where(n => kinds.Contains(n.institution) && InRange(n.date, from, to)).ToList();
            var models = new JArray();
            foreach (Notification n in found)
            {
                var pdf = new JObject
                {
                    ["pdfBakanlikTur"] = n.institution,
                    ["pdfBirimAdi"] = n.unit,
                    ["pdfBelgeTuru"] = n.documentType,
                    ["pdfBelgeNo"] = n.number,
                    ["pdfGonderimTarih"] = Day(n.sentDate),
                    ["pdfTarih"] = Day(n.date),
                    ["pdfOkumaDurum"] = n.read ? "Okundu" : "Okunmadı",
                    ["pdfFile"] = Pdf(n.content),
                };
                models.Add(new JObject { ["Pdfs"] = new JArray(pdf) });
            }
            var answer = new JObject { ["okunmayanCount"] = found.Count(n => !n.read), ["tebDataModels"] = models };
            return Result(true, found.Count + " tebligat bulundu.", answer, null);
        }

        // The client with the request's tax no and plain-text e-bildirge values, among all accounts; null with
        // the answer to give when there is none or its account is refused.
        private Client FindClient(JObject body, bool checkParola, out JObject refusal)
        {
            string taxNo = Str(body, "tcVergiNo");
            foreach (Account account in data.accounts)
            {
                Client client = account.clients.FirstOrDefault(c => c.taxNo == taxNo && c.ebildirge != null
                    && c.ebildirge.kullaniciKodu == Str(body, "ebildirgeKullaniciKodu")
                    && (!checkParola || c.ebildirge.parola == Str(body, "ebildirgeParola"))
                    && c.ebildirge.sifre == Str(body, "ebildirgeSifre"));
                if (client != null)
                {
                    refusal = Refusal(account);
                    return refusal == null ? client : null;
                }
            }
            refusal = Fail("e-Bildirge kullanıcı bilgileri hatalı.");
            return null;
        }

        private static bool GibMatches(Account account, JObject body)
        {
            return account.gib != null && account.gib.userName == Str(body, "gibUserName") && account.gib.code == Str(body, "gibCode")
                && account.gib.password == Str(body, "gibPassword");
        }

        private static string Str(JObject body, string name)
        {
            JToken token = body[name];
            return token == null || token.Type == JTokenType.Null ? null : token.ToString();
        }

        private static DateTime Date(JObject body, string name)
        {
            return DateTime.Parse(Str(body, name), CultureInfo.InvariantCulture);
        }

        private static bool InRange(DateTime day, DateTime from, DateTime to)
        {
            return day.Date >= from.Date && day.Date <= to.Date;
        }

        private static string Day(DateTime day)
        {
            return day.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        // As a Turkish portal writes it ("1234,50"): the program reads the amounts in the current culture of its
        // users' machines.
        private static string Amount(decimal amount)
        {
            return amount.ToString("0.00", CultureInfo.GetCultureInfo("tr-TR"));
        }

        // The document entries are named by ETTN, whose first characters tell invoices apart; without one in the
        // data, the same number always gives the same GUID.
        private static string Ettn(string ettn, string number)
        {
            if (!string.IsNullOrEmpty(ettn))
                return ettn;
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(number ?? ""))).ToString().ToUpperInvariant();
        }

        // A document's text stands for its PDF.
        private static byte[] Pdf(string content)
        {
            return Encoding.UTF8.GetBytes(content ?? "");
        }

        private static DataTable Table(string name, params string[] columns)
        {
            var table = new DataTable(name);
            foreach (string column in columns)
                table.Columns.Add(column, typeof(string));
            return table;
        }

        private static byte[] PackTable(DataTable table)
        {
            using (var stream = new MemoryStream())
            {
                using (var gzip = new GZipStream(stream, CompressionMode.Compress, true))
                    table.WriteXml(gzip, XmlWriteMode.WriteSchema);
                return stream.ToArray();
            }
        }

        private static byte[] PackFiles(Dictionary<string, byte[]> files)
        {
            using (var stream = new MemoryStream())
            {
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    foreach (var file in files)
                    {
                        using (Stream entry = zip.CreateEntry(file.Key).Open())
                            entry.Write(file.Value, 0, file.Value.Length);
                    }
                }
                return stream.ToArray();
            }
        }

        private static JObject Ok(object data)
        {
            return Result(true, null, data, null);
        }

        private static JObject Fail(string message)
        {
            return Result(false, message, null, null);
        }

        private static JObject Result(bool result, string message, object data, byte[] dataByte)
        {
            return new JObject
            {
                ["Result"] = result,
                ["Message"] = message,
                ["Data"] = data == null ? null : JToken.FromObject(data),
                ["DataByte"] = dataByte,
            };
        }
    }
}
