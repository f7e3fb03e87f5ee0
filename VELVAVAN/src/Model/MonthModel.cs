using System;
using System.Collections.Generic;
using System.Linq;

namespace Evrofen.Net.WinApp.VELVAVAN.Model
{
    /// <summary>
    /// An item of the year and month boxes: value is bound as ValueMember, text as DisplayMember.
    /// </summary>
    public class MonthModel
    {
        private static readonly string[] MonthNames =
        {
            "Ocak", "Şubat", "Mart", "Nisan", "Mayıs", "Haziran",
            "Temmuz", "Ağustos", "Eylül", "Ekim", "Kasım", "Aralık"
        };

        public int value { get; set; }

        public string text { get; set; }

        /// <summary>
        /// The current year and the four before it.
        /// </summary>
        public static List<MonthModel> GetYears()
        {
            int year = DateTime.Now.Year;
            return Enumerable.Range(year - 4, 5).Select(y => new MonthModel { value = y, text = y.ToString() }).ToList();
        }

        public static List<MonthModel> GetMonths()
        {
            return Enumerable.Range(1, 12).Select(m => new MonthModel { value = m, text = MonthNames[m - 1] }).ToList();
        }
    }
}
