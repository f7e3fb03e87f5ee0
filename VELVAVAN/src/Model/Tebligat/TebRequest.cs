/*
 * Carries one e-tebligat query: the client's tax or ID number, the e-bildirge login fields, a
 * start and end date, and the institution codes to ask.
 */
using System;
using System.Collections.Generic;

namespace Evrofen.Net.WinApp.VELVAVAN.Model.Tebligat
{
    public class TebRequest
    {
        public string tcVergiNo { get; set; }

        public string ebildirgeKullaniciKodu { get; set; }

        public string ebildirgeParola { get; set; }

        public string ebildirgeSifre { get; set; }

        public DateTime faturaBas { get; set; }

        public DateTime faturaSon { get; set; }

        /// <summary>
        /// Institutions asked for: "GD", "TB", "KT", "VD".
        /// </summary>
        public List<string> bakanlikTurs { get; set; }
    }
}
