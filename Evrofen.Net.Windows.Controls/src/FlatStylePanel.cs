using System.Drawing;
using System.Windows.Forms;

namespace Evrofen.Net.Windows.Controls
{
    /// <summary>
    /// A Panel with a border of its own colour and width; a width of 0 draws none.
    /// </summary>
    public class FlatStylePanel : Panel
    {
        float _borderSize = 1;
        Color _borderColor = Color.White;
        Pen _borderPen = new Pen(Color.White);

        public float BorderSize
        {
            get { return _borderSize; }
            set
            {
                _borderSize = value;
                _borderPen.Width = _borderSize;
                Invalidate();
            }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                _borderPen.Color = _borderColor;
                Invalidate();
            }
        }

        public FlatStylePanel()
        {
            // The border follows the size, so a resize must repaint all of it.
            ResizeRedraw = true;
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A pen of width 0 still strokes one pixel, so size 0 must skip the call.
            if (_borderSize <= 0)
                return;
            // Inset as FlatStyleTextBox does, so the stroke stays inside the client area.
            e.Graphics.DrawRectangle(_borderPen, _borderSize / 2, _borderSize / 2,
                ClientSize.Width - _borderSize * 1.5f,
                ClientSize.Height - _borderSize * 1.5f);
        }
    }
}
