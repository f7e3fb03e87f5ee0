namespace Evrofen.Net.WinApp.VELVAVAN.Model
{
    /// <summary>
    /// Incoming e-arşiv invoices: a packed table and a zip of their documents, either null when
    /// there are none.
    /// </summary>
    public class IvdResponse
    {
        public byte[] invoiceTableByte { get; set; }

        public byte[] zipFile { get; set; }
    }
}
