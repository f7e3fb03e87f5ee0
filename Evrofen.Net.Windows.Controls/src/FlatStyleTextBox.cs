/*
 * Turns a Label into a single-line text entry that keeps the typed characters in its own buffer,
 * builds that buffer from key presses, and displays it in the Label's Text, either plain or masked
 * with asterisks. Painting draws an outer border plus a bottom underline whose pen depends on
 * whether the control currently has focus, so focus changes and clicks lead to a repaint. Each
 * border property setter updates the Pen it owns and invalidates. The control owns its three pens
 * and releases them in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evrofen.Net.Windows.Controls
{
    public class FlatStyleTextBox : Label
    {
        #region Colors

        /// <summary>
        /// Each size, colour and pen triple is kept in step by its setters, which change the
        /// existing Pen instead of creating a new one, so one pen per role lives as long as the
        /// control.
        /// </summary>
        float _borderSize = 1;
        Color _borderColor = Color.White;
        Pen _borderPen = new Pen(Color.White);
        float _activatedSize = 1;
        Color _activatedColor = Color.White;
        Pen _activatedPen = new Pen(Color.White);
        float _deactivatedSize = 1;
        Color _deactivatedColor = Color.White;
        Pen _deactivatedPen = new Pen(Color.White);
        /// <summary>
        /// Holds the real characters, while Text holds only what is displayed, which differs when
        /// _password is set; callers read the value through GetText, not Text.
        /// </summary>
        private string _text = "";
        private bool _allowEnter;
        private bool _password;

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
        public float ActivatedSize
        {
            get { return _activatedSize; }
            set
            {
                _activatedSize = value;
                _activatedPen.Width = _activatedSize;
                Invalidate();
            }
        }

        public Color ActivatedColor
        {
            get { return _activatedColor; }
            set
            {
                _activatedColor = value;
                _activatedPen.Color = _activatedColor;
                Invalidate();
            }
        }
        public float DeactivatedSize
        {
            get { return _deactivatedSize; }
            set
            {
                _deactivatedSize = value;
                _deactivatedPen.Width = _deactivatedSize;
                Invalidate();
            }
        }

        public Color DeactivatedColor
        {
            get { return _deactivatedColor; }
            set
            {
                _deactivatedColor = value;
                _deactivatedPen.Color = _deactivatedColor;
                Invalidate();
            }
        }

        public bool AllowEnter
        {
            get { return _allowEnter; }
            set { _allowEnter = value; }
        }
        #endregion
        public FlatStyleTextBox()
        {
            BackColor = Color.Transparent;
            ForeColor = Color.White;
            AutoSize = false;
            Margin = new Padding(0, 0, 0, 4);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            SuspendLayout();
            // The pen stroke is centred on the path, so offsetting by half the width keeps it
            // inside the client area; with size 2 on a 100x30 control the rectangle starts at
            // (1,1) and measures 97x27.
            e.Graphics.DrawRectangle(_borderPen, _borderSize / 2, _borderSize / 2,
                ClientSize.Width - _borderSize * 1.5f,
                ClientSize.Height - _borderSize * 1.5f);

            // Focused is read at paint time, so the underline switches pens only because
            // OnGotFocus and OnLostFocus invalidate.
            if (Focused)
            {
                e.Graphics.DrawLine(_activatedPen, 0, ClientSize.Height - _activatedSize, ClientSize.Width,
                    ClientSize.Height - _activatedSize);
            }
            else
            {
                e.Graphics.DrawLine(_deactivatedPen, 0, ClientSize.Height - _deactivatedSize, ClientSize.Width,
                    ClientSize.Height - _deactivatedSize);
            }

            base.OnPaint(e);
            ResumeLayout();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Asking for focus on click lets later key presses reach OnKeyPress and makes the next
            // paint use the activated underline.
            Focus();
        }

        public bool Password
        {
            get { return _password; }
            set
            {
                _password = value;
                // The value already there is shown masked or plain at once.
                UpdateText(_text);
                Invalidate();
            }
        }

        public void UpdateText(string s)
        {
            _text = s;
            // Padding an empty string yields one asterisk per stored character, so "abc" is
            // displayed as "***".
            if (_password)
                Text = "".PadRight(_text.Length, '*');
            else
                Text = _text;
        }

        public string GetText()
        {
            return _text;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Backspace drops the last stored character; on an empty buffer nothing is removed,
            // but the display is still refreshed below.
            if (e.KeyChar == '\b')
            {
                if (_text.Length > 0)
                {
                    _text = _text.Substring(0, _text.Length - 1);
                }
            }
            else
            {
                if (e.KeyChar == '\t')
                {
                    // Tab moves focus forward and returns before the buffer or display changes.
                    SelectNextControl(this, true, false, false, false);
                    return;
                }
                // Enter acts like Tab unless AllowEnter is set, in which case '\r' is appended to
                // the buffer like any other character.
                if (e.KeyChar == '\r' && !_allowEnter)
                {
                    SelectNextControl(this, true, false, false, false);
                    return;
                }
                _text += e.KeyChar.ToString();
            }
            // Repeats the masking rule of UpdateText, so both places must change together.
            if (_password)
            {
                Text = "".PadRight(_text.Length, '*');
            }
            else
            {
                Text = _text;
            }
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The pens are freed only on the disposing path, before the base Label releases
                // its own resources.
                _borderPen.Dispose();
                _activatedPen.Dispose();
                _deactivatedPen.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
