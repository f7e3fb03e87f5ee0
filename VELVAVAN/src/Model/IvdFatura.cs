namespace Evrofen.Net.WinApp.VELVAVAN.Model
{
    public class IvdFatura
    {
        /// <summary>
        /// One row of the incoming invoices grid, bound by property name.
        /// </summary>
        public class FATURASONUC
        {
            public string unvan { get; set; }

            public string mukVkn { get; set; }

            public string faturaNo { get; set; }

            public string tarih { get; set; }

            public string toplam { get; set; }

            public string vergi { get; set; }

            public string odenecek { get; set; }

            public string paraBirimi { get; set; }
        }
    }
}
