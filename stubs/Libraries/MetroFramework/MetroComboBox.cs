// Stand-in for MetroFramework.Controls.MetroComboBox (MetroFramework / MetroModernUI WinForms library):
// a plain ComboBox that carries the colour style the designer gives it.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroComboBox : ComboBox
    {
        public MetroColorStyle Style { get; set; }
    }
}
