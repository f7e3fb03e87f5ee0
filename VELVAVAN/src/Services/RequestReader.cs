using System;
using System.Diagnostics;
using System.Windows.Forms;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using Evrofen.Net.WinApp.VELVAVAN.Services;

namespace VELVAVAN
{
    /// <summary>
    /// Sign-ins to the portals that the service opens for the program.
    /// </summary>
    public static class RequestReader
    {
        /// <summary>
        /// The e-beyanname token of the last successful BeyannameLogin.
        /// </summary>
        public static string _token;

        /// <summary>
        /// Null on success (the token is then in _token), else the reason.
        /// </summary>
        public static Exception BeyannameLogin(string gibUserName, string gibCode, string gibPassword)
        {
            ResultModel result = HttpService.Post("/api/ebeyanname/v1/login",
                new { gibUserName, gibCode, gibPassword });
            if (result == null || !result.Result || result.Data == null)
                return Refused(result);
            _token = result.Data.ToString();
            return null;
        }

        /// <summary>
        /// Opens the e-Birlik address that the service returns; shows its reason when it refuses.
        /// </summary>
        public static void EBirlikLogin(string tc, string password)
        {
            ResultModel result = HttpService.Post("/api/ebirlik/v1/login", new { tc, password });
            if (result == null || !result.Result || result.Data == null)
            {
                MessageBox.Show(Refused(result).Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Quoted so that explorer.exe receives the query string as one argument.
            Process.Start(new ProcessStartInfo("explorer.exe", "\"" + result.Data + "\""));
        }

        private static Exception Refused(ResultModel result)
        {
            return new Exception(result == null ? "Sunucuya ulaşılamadı. Lütfen tekrar deneyiniz." : "" + result.Message);
        }
    }
}
