using System.Collections.Generic;

namespace Evrofen.Net.WinApp.VELVAVAN.Model.EAPortal
{
    public class EAPortalPrmtModel
    {
        public List<ZipModel> Zips { get; set; }
    }
}
