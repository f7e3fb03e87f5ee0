using System;

namespace Evrofen.Net.WinApp.VELVAVAN.Model
{
    public class IvdRequest
    {
        public string tcVergiNo { get; set; }

        public string ebildirgeKullaniciKodu { get; set; }

        public string ebildirgeParola { get; set; }

        public string ebildirgeSifre { get; set; }

        public DateTime faturaBas { get; set; }

        public DateTime faturaSon { get; set; }
    }
}
