using System;
using System.Text;
using System.Threading.Tasks;
using Evrofen.Net.WinApp.VELVAVAN.Model;
using Newtonsoft.Json;

namespace Evrofen.Net.WinApp.VELVAVAN.Services
{
    public static class HttpService
    {
        public static Task<ResultModel> GetGibFiles(GibRequest request)
        {
            return Task.Run(() => Post("/api/gib/v2/files", request));
        }

        /// <summary>
        /// Posts a body as JSON to a path of the service; its ResultModel, or null when there is no
        /// readable answer.
        /// </summary>
        internal static ResultModel Post(string path, object body)
        {
            try
            {
                string text = RequestHandler.PostHttpRequestJson(global::VELVAVAN.Properties.Settings.Default.ServiceUrl + path,
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body)));
                return string.IsNullOrEmpty(text) ? null : JsonConvert.DeserializeObject<ResultModel>(text);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
