using System.Collections.Generic;

namespace Evrofen.Net.WinApp.VELVAVAN.Model.Tebligat
{
    /// <summary>
    /// One notification and its documents.
    /// </summary>
    public class TebDataModel
    {
        public List<PdfModel> Pdfs { get; set; }
    }
}
