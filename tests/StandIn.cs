// Test harness: starts the desktop-service stand-in (stubs/DesktopService) in-process on a free loopback port.
extern alias StandInService;

using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Server = StandInService::DesktopService.Server;

namespace VELVAVAN.Tests
{
    public sealed class StandIn : IDisposable
    {
        private readonly Server server;

        public StandIn(string dataJson)
        {
            Url = FreeUrl();
            UploadDir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(UploadDir);
            server = new Server(Url + "/", dataJson, UploadDir);
            server.Start();
        }

        public string Url { get; }

        /// <summary>The address of a loopback port that nothing listens on.</summary>
        public static string FreeUrl()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port;
        }

        public string UploadDir { get; }

        /// <summary>
        /// Data of one current account (paid a year ahead, every permission) with its GIB data and the
        /// given clients and declarations (JSON arrays of the data file's shape).
        /// </summary>
        public static string Account(string userName, string password, string clients = "[]", string declarations = "[]")
        {
            return "{\"accounts\":[{\"userName\":\"" + userName + "\",\"password\":\"" + password + "\","
                + "\"permissions\":[\"canUseAyarlar\",\"canUseBeyanname\",\"canUseEbeyanname\",\"canUseLuca\",\"canUseMesajlar\","
                + "\"canUseMukellef\",\"canUseSGK\",\"canUseYonetimPaneli\"],\"domain\":\"test\",\"domainSchema\":\"https\","
                + "\"paidUntil\":\"" + DateTime.Today.AddYears(1).ToString("yyyy-MM-dd") + "\",\"lastVersion\":\"1.0.0.0\","
                + "\"gib\":{\"userName\":\"gib\",\"code\":\"kod\",\"password\":\"sifre\"},"
                + "\"clients\":" + clients + ",\"declarations\":" + declarations + "}]}";
        }

        /// <summary>
        /// Points the program at a service that reports success for every call, with data that cannot
        /// be read; disposing it stops that service.
        /// </summary>
        public static IDisposable Unreadable()
        {
            var listener = new HttpListener();
            string url = FreeUrl();
            listener.Prefixes.Add(url + "/");
            listener.Start();
            byte[] answer = Encoding.UTF8.GetBytes("{\"Result\":true,\"Message\":\"Tamam\",\"Data\":\"bozuk\"}");
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        context.Response.OutputStream.Write(answer, 0, answer.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // Stopped.
                }
            }) { IsBackground = true }.Start();
            VELVAVAN.Properties.Settings.Default["ServiceUrl"] = url;
            return listener;
        }

        public void Dispose()
        {
            server.Stop();
            try
            {
                Directory.Delete(UploadDir, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
