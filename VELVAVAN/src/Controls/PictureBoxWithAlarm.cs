/*
 * Draws an alarm badge over a picture box: when InAlarm is true, each paint adds a red filled
 * circle near the top right with the alarm count in white text. Setting InAlarm or AlarmCount
 * calls Invalidate, so the next paint shows the change. The brushes and the centring format are
 * made once and released in Dispose.
 */
using System.Drawing;
using System.Windows.Forms;
using VELVAVAN.Properties;

namespace VELVAVAN.Controls
{
    public class PictureBoxWithAlarm : PictureBox
    {
        private StringFormat sf;

        public bool InAlarm
        {
            get => _inAlarm;
            set
            {
                _inAlarm = value;
                Invalidate();
            }
        }

        public int AlarmCount
        {
            get => _alarmCount;
            set
            {
                _alarmCount = value;
                Invalidate();
            }
        }

        private readonly Brush fBrush = new SolidBrush(Color.Red);
        private readonly Brush sBrush = new SolidBrush(Color.White);

        private bool _inAlarm;
        private int _alarmCount;

        public PictureBoxWithAlarm()
        {
            sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (InAlarm)
            {
                var txt = _alarmCount.ToString();
                // Text longer than two characters, such as 100 or -10, is shown as "..." so it
                // stays small enough for the badge.
                if (txt.Length > 2)
                {
                    txt = "...";
                }

                pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // The circle is a quarter of the control's width and height, starting two pixels
                // left of two thirds of the width; for a 60x60 control it is 15x15 at x=38, y=0.
                pe.Graphics.FillEllipse(fBrush, (Width / 3F) * 2F - 2F, 0F, Width / 4F, Height / 4F);
                // Because sf centres both ways, the point at two thirds of the width plus 12 and y
                // 13 is the middle of the text, not its top-left corner.
                pe.Graphics.DrawString(txt, Settings.Default.TextFont2, sBrush, (Width / 3F) * 2F + 12F, 13F, sf);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                fBrush.Dispose();
                sBrush.Dispose();
                sf.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
