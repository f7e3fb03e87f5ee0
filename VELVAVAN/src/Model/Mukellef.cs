using System;
using System.Collections.Generic;
using Evrofen.Net.WinApp.VELVAVAN.Model.EAPortal;
using Evrofen.Net.WinApp.VELVAVAN.Model.Tebligat;

namespace Evrofen.Net.WinApp.VELVAVAN.Model
{
    /// <summary>
    /// A client as the e-arşiv and e-tebligat popups query it; they write the answers back onto it.
    /// </summary>
    public class Mukellef
    {
        public string Id { get; set; }

        public string Ad { get; set; }

        public string ebildirgeKullaniciKodu { get; set; }

        // Kept encrypted by the service; the popups decrypt them in place before a query.
        public string ebildirgeParola { get; set; }

        public string ebildirgeSifre { get; set; }

        public int sonDonemYil { get; set; }

        public int sonDonemAy { get; set; }

        public bool isGlnEarsiv { get; set; }

        public IvdResponse glnResponse { get; set; }

        public bool isGdnEarsiv { get; set; }

        public List<ZipModel> gdnZips { get; set; }

        public string EarsivMessage { get; set; }

        public bool isTeb { get; set; }

        public int okunmayanTebCount { get; set; }

        public DateTime faturaBas { get; set; }

        public DateTime faturaBitis { get; set; }

        public List<string> bakanlikTurs { get; set; }

        public TebPrmtModel tebPrmt { get; set; }

        public string TebMessage { get; set; }
    }
}
