namespace Evrofen.Net.WinApp.VELVAVAN.Model.Tebligat
{
    /// <summary>
    /// One e-tebligat document, bound by property name to the documents grid.
    /// </summary>
    public class PdfModel
    {
        public string pdfBakanlikTur { get; set; }

        public string pdfBirimAdi { get; set; }

        public string pdfBelgeTuru { get; set; }

        public string pdfBelgeNo { get; set; }

        public string pdfGonderimTarih { get; set; }

        public string pdfTarih { get; set; }

        public string pdfOkumaDurum { get; set; }

        public byte[] pdfFile { get; set; }
    }
}
