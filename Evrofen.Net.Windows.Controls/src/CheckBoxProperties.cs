using System.Drawing;

namespace Evrofen.Net.Windows.Controls
{
    /// <summary>
    /// How the check boxes in a CheckBoxComboBox's drop-down look.
    /// </summary>
    public class CheckBoxProperties
    {
        public Color ForeColor { get; set; } = SystemColors.ControlText;
    }
}
