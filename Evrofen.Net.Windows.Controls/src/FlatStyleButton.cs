using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evrofen.Net.Windows.Controls
{
    /// <summary>
    /// A Button whose border is kept in FlatAppearance, where a flat button draws it. With
    /// ApplySameColorWithBorder the border takes the back colour, so the border disappears into it.
    /// </summary>
    public class FlatStyleButton : Button
    {
        Color _borderColor = Color.White;
        int _borderSize = 1;
        bool _applySameColorWithBorder;

        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                UpdateBorder();
            }
        }

        public int BorderSize
        {
            get { return _borderSize; }
            set
            {
                _borderSize = value;
                UpdateBorder();
            }
        }

        public bool ApplySameColorWithBorder
        {
            get { return _applySameColorWithBorder; }
            set
            {
                _applySameColorWithBorder = value;
                UpdateBorder();
            }
        }

        public FlatStyleButton()
        {
            FlatStyle = FlatStyle.Flat;
            UpdateBorder();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // The designer may set BackColor after ApplySameColorWithBorder.
            UpdateBorder();
        }

        void UpdateBorder()
        {
            FlatAppearance.BorderColor = _applySameColorWithBorder ? BackColor : _borderColor;
            FlatAppearance.BorderSize = _borderSize;
        }
    }
}
