/*
 * Runs the Services class, HttpService, RequestReader, Converters and Security against a StandIn
 * process seeded from two JSON fixtures. The first fixture holds one account's clients, with SGK
 * and e-bildirge credentials and documents; the second holds a list of declarations. Start builds
 * the account data, lets a test alter it, starts StandIn and points Settings.Default ServiceUrl at
 * it, so every call a test makes goes there. Callback and Within turn the callback-style Services
 * API into awaitable tasks bounded at fifteen seconds, so a callback that never fires fails the
 * test instead of hanging it. Each test signs in either through CheckLogin or by filling the
 * credentials directly with SignedIn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Evrofen.Net.ServiceApp.GIB;
using Evrofen.Net.WinApp.VELVAVAN;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using Evrofen.Net.WinApp.VELVAVAN.Services;
using Newtonsoft.Json.Linq;
using VELVAVAN.Properties;
using Xunit;

namespace VELVAVAN.Tests
{
    /// <summary>
    /// Services, HttpService, RequestReader and Converters against the stand-in service. Every class
    /// that points ServiceUrl somewhere joins this collection, so they never run at the same time.
    /// </summary>
    [Collection("ServiceUrl")]
    public class ServiceTests
    {
        /// <summary>
        /// The first client owns SGK and e-bildirge credentials and three SGK documents: two in one
        /// month and one in the next. The second client is a branch whose branchOf is the first
        /// client's tax number and which has no credentials, and that gives the DBNull values the
        /// refresh test expects.
        /// </summary>
        private const string Clients = @"[
            {""taxNo"":""1111111111"",""name"":""Alfa Ltd"",""taxOffice"":""Kadıköy"",
             ""sgk"":{""kullaniciAdi"":""k1"",""kullaniciAdi2"":""k2"",""sistemSifre"":""s1"",""isyeriSifre"":""i1""},
             ""ebildirge"":{""kullaniciKodu"":""e1"",""parola"":""gizli"",""sifre"":""sifre1""},
             ""sgkDocuments"":[{""year"":2024,""month"":3,""type"":""th"",""no"":""1"",""content"":""tahakkuk""},
                               {""year"":2024,""month"":3,""type"":""hz"",""no"":""1"",""content"":""hizmet""},
                               {""year"":2024,""month"":4,""type"":""th"",""no"":""2"",""content"":""nisan""}]},
            {""taxNo"":""2222222222"",""name"":""Alfa Şube"",""taxOffice"":""Üsküdar"",""branchOf"":""1111111111""}]";

        /// <summary>
        /// D1 belongs to a client in Clients and is approved, with both a declaration and an
        /// accrual. D2's tax number matches no client, so refresh reports it as a new tax payer,
        /// and with no accrual field it yields only its declaration file.
        /// </summary>
        private const string Declarations = @"[
            {""id"":""D1"",""accrualId"":""A1"",""taxNo"":""1111111111"",""companyName"":""Alfa Ltd"",""taxOffice"":""Kadıköy"",
             ""docType"":""KDV1"",""season"":""03/2024"",""status"":""Onaylandı"",""declaration"":""by1"",""accrual"":""th1""},
            {""id"":""D2"",""accrualId"":""A2"",""taxNo"":""3333333333"",""companyName"":""Beta AŞ"",""taxOffice"":""Şişli"",
             ""docType"":""MUHSGK"",""season"":""03/2024"",""status"":""Onay Bekliyor"",""declaration"":""by2""}]";

        /// <summary>
        /// Sets three unread messages and e-Birlik credentials before change runs, so a test can
        /// override any of them before StandIn starts. The caller must dispose the returned
        /// StandIn.
        /// </summary>
        private static StandIn Start(Action<JObject> change = null)
        {
            JObject data = JObject.Parse(StandIn.Account("ali", "pw", Clients, Declarations));
            // The first entry of accounts is the one StandIn.Account created for the given user
            // name and password.
            JObject account = (JObject)data["accounts"][0];
            account["unreadMessages"] = 3;
            account["eBirlik"] = JObject.Parse(@"{""tc"":""12345678901"",""password"":""eb"",""address"":""https://birlik.example/giris""}");
            change?.Invoke(account);
            StandIn standIn = new StandIn(data.ToString());
            // Set only after construction, because the Url comes from the running StandIn.
            Settings.Default["ServiceUrl"] = standIn.Url;
            return standIn;
        }

        // The state that sign-in fills, set directly as a test may.
        private static Services SignedIn()
        {
            return new Services { UserName = "ali", Password = "pw", GIBUserName = "gib", GIBCode = "kod", GIBPassword = "sifre" };
        }

        private static async Task<T> Within<T>(Task<T> task)
        {
            // Task.WhenAny returns whichever task ends first, so if the delay wins, Assert.Same
            // fails; Result is therefore read only on a finished task and never blocks.
            Assert.Same(task, await Task.WhenAny(task, Task.Delay(15000)));
            return task.Result;
        }

        private static Task<T> Callback<T>(Action<Action<T>> call)
        {
            var done = new TaskCompletionSource<T>();
            // TrySetResult ignores a second call of the callback, where SetResult would throw.
            call(v => done.TrySetResult(v));
            return Within(done.Task);
        }

        [Fact]
        public async Task SignInFillsTheState()
        {
            // The permissions list replaces the account's, granting only SGK and Luca. In the
            // order of the array below, only the fourth flag (canUseLuca) and the seventh
            // (canUseSGK) are true.
            using (Start(a => a["permissions"] = new JArray("canUseSGK", "canUseLuca")))
            {
                Services service = new Services { CurrentVersion = "1.0.0.0" };
                Assert.Equal(ServiceStatus.OK, await Callback<ServiceStatus>(cb => service.CheckLogin("ali", "pw", cb)));
                // The expected domain and scheme are those StandIn serves for this account.
                // CurrentDate is compared by date only, since its time of day varies.
                Assert.Equal(new object[] { "ali", "pw", "test", "https", "1.0.0.0", DateTime.Today },
                    new object[] { service.UserName, service.Password, service.UserDomain, service.UserDomainSchema,
                        service.LastProgramVersion, service.CurrentDate.Date });
                Assert.Equal(new[] { false, false, false, true, false, false, true, false },
                    new[] { service.canUseAyarlar, service.canUseBeyanname, service.canUseEbeyanname, service.canUseLuca,
                        service.canUseMesajlar, service.canUseMukellef, service.canUseSGK, service.canUseYonetimPaneli });
            }
        }

        /// <summary>
        /// Each row makes sign-in fail in one way: a wrong password, a maintenance flag, or a
        /// paid-until date already passed. A null field leaves the account as Start built it. In
        /// every case UserName must stay null, so a refused sign-in fills no state.
        /// </summary>
        [Theory]
        [InlineData("wrong", null, null, ServiceStatus.UserNotFound)]
        [InlineData("pw", "maintenance", true, ServiceStatus.ServiceUnderMaintenance)]
        [InlineData("pw", "paidUntil", "2020-01-01", ServiceStatus.ExpiredCredit)]
        public async Task SignInRefusals(string password, string field, object value, ServiceStatus expected)
        {
            // JToken.FromObject turns the boxed InlineData value into a JSON boolean or string.
            using (Start(a => { if (field != null) a[field] = JToken.FromObject(value); }))
            {
                Services service = new Services();
                Assert.Equal(expected, await Callback<ServiceStatus>(cb => service.CheckLogin("ali", password, cb)));
                Assert.Null(service.UserName);
            }
        }

        [Fact]
        public async Task SignInWithNothingListeningIsServerNotFound()
        {
            // No StandIn is started, so the connection itself fails; CheckLogin must report this
            // differently from a refusal by the service.
            Settings.Default["ServiceUrl"] = StandIn.FreeUrl();
            Services service = new Services();
            Assert.Equal(ServiceStatus.ServerNotFound, await Callback<ServiceStatus>(cb => service.CheckLogin("ali", "pw", cb)));
        }

        [Fact]
        public async Task RefreshFillsClientsAndReportsNewTaxPayers()
        {
            using (Start())
            {
                Services service = SignedIn();
                // Refresh reports through events raised by the work Start begins, so the test
                // awaits these sources rather than polling.
                var updated = new TaskCompletionSource<ServiceResult>();
                var found = new TaskCompletionSource<List<string[]>>();
                service.OnDataUpdated += r => updated.TrySetResult(r);
                service.OnNewTaxPayerExist += rows => found.TrySetResult(rows);
                service.Start();
                try
                {
                    Assert.Equal(ServiceResult.Successful, await Within(updated.Task));
                    // D2 is reported as tax number, tax office, then company name, because its tax
                    // number appears in no client.
                    Assert.Equal(new[] { "3333333333", "Şişli", "Beta AŞ" }, Assert.Single(await Within(found.Task)));
                }
                finally
                {
                    // Stopped in finally so that a failed assertion does not leave the refresh
                    // running into the next test.
                    service.Stop();
                }
                // The count of 3 is the unreadMessages value set in Start.
                Assert.Equal(3, service.UnreadMessageCount);
                DataRow client = service.TaxPayerList.Rows[0], branch = service.TaxPayerList.Rows[1];
                // FirmaId is "0" for a main client; for the branch it is the parent's tax number,
                // taken from branchOf.
                Assert.Equal(new object[] { "1111111111", "Alfa Ltd", "0", "k1" },
                    new[] { client["Id"], client["Ad"], client["FirmaId"], client["sgkKullaniciAdi"] });
                // A value the service does not have comes back as DBNull, which MainForm's SGK filter relies on.
                Assert.Equal(new object[] { "1111111111", DBNull.Value, DBNull.Value },
                    new[] { branch["FirmaId"], branch["sgkKullaniciAdi"], branch["sonDonemYil"] });
                // Only the main client has an SGK user name, so a filter on non-null values
                // selects exactly one row.
                Assert.Single(service.TaxPayerList.Select("sgkKullaniciAdi is not null"));
                // The service keeps e-bildirge passwords encrypted as the program's Security does.
                Assert.Equal("gizli", new Security().Dec((string)client["ebildirgeParola"]));
            }
        }

        [Fact]
        public async Task RefreshWithAnUnknownUserReportsError()
        {
            using (Start())
            {
                // A wrong password must come back as Error through OnDataUpdated, not as an
                // exception.
                Services service = new Services { UserName = "ali", Password = "wrong" };
                var updated = new TaskCompletionSource<ServiceResult>();
                service.OnDataUpdated += r => updated.TrySetResult(r);
                service.Start();
                try
                {
                    Assert.Equal(ServiceResult.Error, await Within(updated.Task));
                }
                finally
                {
                    service.Stop();
                }
            }
        }

        [Fact]
        public async Task DeclarationsListAndFiles()
        {
            using (Start())
            {
                Services service = SignedIn();
                // The method group is passed as the call that receives the callback.
                Assert.Equal(ServiceResult.Successful, await Callback<ServiceResult>(service.GetDocumentsFromGib));
                // The rows keep the order of the Declarations fixture.
                Assert.Equal(new[] { "D1|A1|Onaylandı", "D2|A2|Onay Bekliyor" },
                    service.GIBFileList.Rows.Cast<DataRow>().Select(r => r["ID"] + "|" + r["AccrualID"] + "|" + r["Status"]));

                // Approved declarations bring their accrual too.
                Dictionary<string, byte[]> files = service.GetFiles(new[] { "D1_A1", "D2_A2" });
                // Each key is the declaration id plus "by" for the declaration or "th" for the
                // accrual. D2 has no accrual, so only D2by appears for it.
                Assert.Equal(new[] { "D1by", "D1th", "D2by" }, files.Keys.OrderBy(k => k));
                Assert.Equal("th1", Encoding.UTF8.GetString(files["D1th"]));

                // The same request is sent through HttpService directly, and DataByte, unpacked by
                // Converters, uses the same key naming.
                ResultModel v2 = await HttpService.GetGibFiles(new GibRequest
                {
                    gibUserName = "gib", gibCode = "kod", gibPassword = "sifre", files = new[] { "D2_A2" }
                });
                Assert.Equal(new[] { "D2by" }, Converters.DataUnpackToFileList(v2.DataByte).Keys);

                service.GIBPassword = "yanlis";
                // With a wrong GIB password, listing reports Error and GetFiles returns null
                // rather than throwing.
                Assert.Equal(ServiceResult.Error, await Callback<ServiceResult>(service.GetDocumentsFromGibV2));
                Assert.Null(service.GetFiles(new[] { "D1_A1" }));
            }
        }

        [Fact]
        public void SgkFilesOfOnePeriod()
        {
            using (Start())
            {
                Services service = SignedIn();
                Dictionary<string, byte[]> files = service.GetSgkFiles("k1", "k2", "s1", "i1", "2024", "3");
                // Only two of the three documents fall in the asked month. Keys are type plus
                // number, so the tahakkuk numbered 1 becomes th1.
                Assert.Equal(new[] { "hz1", "th1" }, files.Keys.OrderBy(k => k));
                Assert.Equal("tahakkuk", Encoding.UTF8.GetString(files["th1"]));
                // A wrong workplace password yields null, not an empty dictionary.
                Assert.Null(service.GetSgkFiles("k1", "k2", "s1", "yanlis", "2024", "3"));

                // The V2 call takes one more argument: with a value it returns the next month's
                // document as th2, and with an empty one it returns null.
                Assert.Equal(new[] { "th2" }, service.GetSgkV2Files("k1", "k2", "s1", "i1", "2024", "4", "7K3P").Keys);
                Assert.Null(service.GetSgkV2Files("k1", "k2", "s1", "i1", "2024", "4", ""));
            }
        }

        [Fact]
        public void UploadStoresUnderTargetNames()
        {
            using (StandIn standIn = Start())
            {
                Services service = SignedIn();
                // A unique folder per run keeps files from other runs out of the assertions; the
                // finally block removes it.
                string dir = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                try
                {
                    File.WriteAllText(Path.Combine(dir, "D1by.pdf"), "beyanname");
                    Guid ticket = service.CreateTicket();
                    Assert.NotEqual(Guid.Empty, ticket);
                    // Sources and targets are parallel arrays. The file at each index is stored
                    // under the target name at that index, in the account's folder under
                    // UploadDir.
                    Assert.True(service.UploadFiles(ticket, dir, new[] { "D1by.pdf" }, new[] { "D1by_1111111111_by.pdf" }));
                    Assert.Equal("beyanname", File.ReadAllText(Path.Combine(standIn.UploadDir, "ali", "D1by_1111111111_by.pdf")));

                    // An unknown ticket and a missing source file each make UploadFiles return
                    // false. A ticket asked for with a wrong password is Guid.Empty.
                    Assert.False(service.UploadFiles(Guid.NewGuid(), dir, new[] { "D1by.pdf" }, new[] { "x.pdf" }));
                    Assert.False(service.UploadFiles(ticket, dir, new[] { "yok.pdf" }, new[] { "y.pdf" }));
                    Assert.Equal(Guid.Empty, new Services { UserName = "ali", Password = "wrong" }.CreateTicket());
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void AddTaxPayerSendsNameNumberAndOffice()
        {
            using (Start())
            {
                Services service = SignedIn();
                // The positions TaxPayerSaveForm passes.
                Assert.True(service.AddTaxPayer("Beta AŞ", "", "", "3333333333", "Şişli", "", "", "", "", "", "", "1", "", "", "", "", "0", ""));
                // The same tax number a second time is refused, so duplicates are not added.
                Assert.False(service.AddTaxPayer("Beta AŞ", "", "", "3333333333", "Şişli", "", "", "", "", "", "", "1", "", "", "", "", "0", ""));
                // The list is read straight through HttpService.Post to check what the service
                // stored, independent of Services.
                DataTable list = Converters.DataUnpackToDataTable(HttpService.Post("/api/taxpayer/v1/list",
                    new { userName = "ali", password = "pw" }).DataByte);
                DataRow added = list.Select("Id = '3333333333'").Single();
                Assert.Equal(new object[] { "Beta AŞ", "Şişli", "0" }, new[] { added["Ad"], added["VergiDairesi"], added["FirmaId"] });
            }
        }

        [Fact]
        public void BeyannameSignIn()
        {
            using (Start())
            {
                // The token is cleared first, so the match proves this login set it. Success
                // returns null and stores 32 lowercase hex digits; a refusal returns the
                // exception, with the service's message, instead of throwing it.
                RequestReader._token = null;
                Assert.Null(RequestReader.BeyannameLogin("gib", "kod", "sifre"));
                Assert.Matches("^[0-9a-f]{32}$", RequestReader._token);

                Exception refused = RequestReader.BeyannameLogin("gib", "kod", "yanlis");
                Assert.Equal("Kullanıcı kodu, parola veya şifre hatalı.", refused.Message);
            }
        }

        [Fact]
        public void SecurityRoundTrips()
        {
            Security plain = new Security();
            // The default Security must restore non-ASCII text exactly, and its output must differ
            // from the input.
            Assert.Equal("Gizli şifre", plain.Dec(plain.Enc("Gizli şifre")));
            Assert.NotEqual("Gizli şifre", plain.Enc("Gizli şifre"));

            // As the licence: a fixed IV and the licence's key.
            byte[] iv = new Guid("9293FA5D-0000-4000-8000-000000000001").ToByteArray();
            // The key is 16 bytes and the data 32 ASCII bytes, exactly two 16-byte blocks.
            byte[] key = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
            byte[] data = Encoding.ASCII.GetBytes("0123456789abcdef0123456789abcdef");
            byte[] sealedData = new Security(iv) { Key = key }.Enc(data);
            Assert.Equal(data, new Security(iv) { Key = key }.Dec(sealedData));
            // With the same IV but without the key, decryption must fail with a
            // CryptographicException or a subtype, not return other bytes.
            Assert.ThrowsAny<CryptographicException>(() => new Security(iv).Dec(sealedData));
        }
    }
}
