using System.Windows.Forms;

namespace Evrofen.Net.Windows.Controls
{
    /// <summary>
    /// A plain Label under the library's name; the designers set only Label's own members.
    /// </summary>
    public class FlatStyleLabel : Label
    {
    }
}
