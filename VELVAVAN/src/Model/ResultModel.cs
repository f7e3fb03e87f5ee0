namespace Evrofen.Net.WinApp.VELVAVAN.Model
{
    /// <summary>
    /// Every answer of the service. Data is any JSON (a JToken once read); DataByte carries packed
    /// tables and file lists as Base64.
    /// </summary>
    public class ResultModel
    {
        public bool Result { get; set; }

        public string Message { get; set; }

        public object Data { get; set; }

        public byte[] DataByte { get; set; }
    }
}
