using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evrofen.Net.Windows.Controls
{
    /// <summary>
    /// A CheckBox, usually drawn as a button, that shows CheckedImage or UncheckedImage as its Image
    /// according to Checked.
    /// </summary>
    public class FlatStyleCheckBox : CheckBox
    {
        Image _checkedImage;
        Image _uncheckedImage;

        public Image CheckedImage
        {
            get { return _checkedImage; }
            set
            {
                _checkedImage = value;
                UpdateImage();
            }
        }

        public Image UncheckedImage
        {
            get { return _uncheckedImage; }
            set
            {
                _uncheckedImage = value;
                UpdateImage();
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            UpdateImage();
            base.OnCheckedChanged(e);
        }

        void UpdateImage()
        {
            Image = Checked ? _checkedImage : _uncheckedImage;
        }
    }
}
