// Stand-in for MetroFramework.Controls.MetroProgressBar (MetroFramework / MetroModernUI WinForms library):
// a user-painted ProgressBar in the Metro colours that shows Value and, in marquee style, a block sweeping
// across it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroProgressBar : ProgressBar
    {
        // Share of the bar's width taken by the sweeping marquee block.
        private const float MarqueeShare = 0.25f;

        private readonly Timer _marqueeTimer = new Timer();
        private int _marqueeOffset;
        private ProgressBarStyle _progressBarStyle = ProgressBarStyle.Continuous;
        private MetroColorStyle _style;
        private MetroThemeStyle _theme;
        private MetroProgressBarSize _fontSize;
        private bool _hideProgressText = true;

        public MetroProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            _marqueeTimer.Tick += MarqueeTimer_Tick;
        }

        public MetroProgressBarSize FontSize
        {
            get { return _fontSize; }
            set
            {
                _fontSize = value;
                Invalidate();
            }
        }

        public bool HideProgressText
        {
            get { return _hideProgressText; }
            set
            {
                _hideProgressText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Marquee adds the sweeping block but keeps the filled part, since callers go on setting Value.
        /// </summary>
        public ProgressBarStyle ProgressBarStyle
        {
            get { return _progressBarStyle; }
            set
            {
                _progressBarStyle = value;
                _marqueeTimer.Interval = Math.Max(1, MarqueeAnimationSpeed);
                _marqueeTimer.Enabled = value == ProgressBarStyle.Marquee;
                Invalidate();
            }
        }

        public new MetroColorStyle Style
        {
            get { return _style; }
            set
            {
                _style = value;
                Invalidate();
            }
        }

        public MetroThemeStyle Theme
        {
            get { return _theme; }
            set
            {
                _theme = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color fill = StyleColor(_style);
            // Covers the whole bar, which also hides the bar that Mono draws before OnPaint.
            using (SolidBrush back = new SolidBrush(ThemeBackColor(_theme)))
            {
                g.FillRectangle(back, ClientRectangle);
            }
            int range = Maximum - Minimum;
            float share = range == 0 ? 0f : (float)(Value - Minimum) / range;
            using (SolidBrush brush = new SolidBrush(fill))
            {
                g.FillRectangle(brush, 0, 0, Width * share, Height);
            }
            if (_progressBarStyle == ProgressBarStyle.Marquee)
            {
                float block = Width * MarqueeShare;
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(128, fill)))
                {
                    g.FillRectangle(brush, _marqueeOffset - block, 0, block, Height);
                }
            }
            if (!_hideProgressText)
            {
                using (Font font = new Font(Font.FontFamily, TextSize(_fontSize)))
                {
                    TextRenderer.DrawText(g, (int)Math.Round(share * 100) + "%", font, ClientRectangle,
                        ThemeForeColor(_theme), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _marqueeTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void MarqueeTimer_Tick(object sender, EventArgs e)
        {
            // The block enters from the left and leaves fully on the right before it starts again.
            int travel = Width + (int)(Width * MarqueeShare);
            _marqueeOffset = (_marqueeOffset + Math.Max(1, Width / 60)) % Math.Max(1, travel);
            Invalidate();
        }

        private static Color StyleColor(MetroColorStyle style)
        {
            // Every colour style except Silver paints in SteelBlue in this stub, unlike
            // MetroFramework, which gives each MetroColorStyle its own colour.
            return style == MetroColorStyle.Silver ? Color.Silver : Color.SteelBlue;
        }

        private static Color ThemeBackColor(MetroThemeStyle theme)
        {
            return theme == MetroThemeStyle.Dark ? Color.FromArgb(17, 17, 17) : Color.White;
        }

        private static Color ThemeForeColor(MetroThemeStyle theme)
        {
            return theme == MetroThemeStyle.Dark ? Color.White : Color.Black;
        }

        private static float TextSize(MetroProgressBarSize size)
        {
            return size == MetroProgressBarSize.Tall ? 14f : 10f;
        }
    }
}
