namespace Evrofen.Net.WinApp.VELVAVAN.Model.EAPortal
{
    /// <summary>
    /// One outgoing e-arşiv invoice, bound by property name to the list popup's grid.
    /// </summary>
    public class ZipModel
    {
        public string aliciUnvanAdSoyad { get; set; }

        public string faturaTarihi { get; set; }

        public string belgeNumarasi { get; set; }

        public string onayDurumu { get; set; }

        public byte[] zipFile { get; set; }
    }
}
