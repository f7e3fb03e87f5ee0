/*
 * Carries notifications, each with its documents, and a count named unread.
 */
using System.Collections.Generic;

namespace Evrofen.Net.WinApp.VELVAVAN.Model.Tebligat
{
    public class TebPrmtModel
    {
        public int okunmayanCount { get; set; }

        public List<TebDataModel> tebDataModels { get; set; }
    }
}
