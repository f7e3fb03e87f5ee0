namespace Evrofen.Net.WinApp.VELVAVAN.Model
{
    public class GibRequest
    {
        public string gibUserName { get; set; }

        public string gibCode { get; set; }

        public string gibPassword { get; set; }

        /// <summary>
        /// Declarations asked for, each "ID_AccrualID".
        /// </summary>
        public string[] files { get; set; }
    }
}
