using System;

namespace Evrofen.Net.WinApp.VELVAVAN.Model.EAPortal
{
    public class EportalRequest
    {
        public string tcVergiNo { get; set; }

        public string name { get; set; }

        public string ebildirgeKullaniciKodu { get; set; }

        public string ebildirgeSifre { get; set; }

        public DateTime faturaBas { get; set; }

        public DateTime faturaSon { get; set; }

        public double toplamGün { get; set; }
    }
}
