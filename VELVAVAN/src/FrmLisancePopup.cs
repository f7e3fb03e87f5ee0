/*
 * Shows the licence agreement text in a borderless popup. On Load, if
 * velvavan_lisans_sozlesmesi.rtf is in the application's startup folder, the form starts a hidden
 * Word instance through COM, opens the file read-only, copies the whole document through the
 * clipboard into the rich text box as RTF, and then quits Word. Any exception during loading is
 * caught, and the box stays empty. A left press on the title panel drags the window, and the close
 * picture box closes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Evrofen.Net.Windows;
using Evrofen.Net.Windows.Controls;
using WinFormAnimation;
using Microsoft.Office.Interop.Word;

namespace VELVAVAN
{
    public partial class FrmLisancePopup : Form
    {
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        public FrmLisancePopup()
        {
            InitializeComponent();
            // The title font replaces the one the designer set, so this must run after
            // InitializeComponent.
            System.Drawing.Font titleFont = Helpers.GetFont(10, FontStyle.Regular, Properties.Resources.Dosis_Medium);

            this.lblBaslik.Font = titleFont;
        }

        private void FrmLisancePopup_Load(object sender, EventArgs e)
        {
            try
            {
                // Word's Open takes every argument as ref object, so each value is held in an
                // object local, and Missing.Value fills each slot that is left at Word's default.
                object readOnly = true;
                object isVisible = true;
                object path = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "velvavan_lisans_sozlesmesi.rtf");
                object missing = System.Reflection.Missing.Value;
                // If the file is not there, nothing is loaded and the box stays empty.
                if (System.IO.File.Exists(path.ToString()))
                {

                    // The COM object is created by class id and cast to Word's Application
                    // interface, then kept hidden so that no Word window appears.
                    Microsoft.Office.Interop.Word._Application application = (Microsoft.Office.Interop.Word.Application)Activator.CreateInstance(
                            Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));
                    application.Visible = false;

                    // The third argument opens the document read-only, and isVisible goes in the
                    // Visible slot.
                    Document document = application.Documents.Open(ref path, ref missing, ref readOnly,
                      ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                      ref missing, ref isVisible, ref missing, ref missing, ref missing, ref missing);

                    // Selecting the whole story and copying it puts the document on the system
                    // clipboard, replacing what was there, and the next lines read it back as RTF,
                    // so this order is required.
                    document.ActiveWindow.Selection.WholeStory();
                    document.ActiveWindow.Selection.Copy();

                    IDataObject dataObject = Clipboard.GetDataObject();
                    this.rtfData.Rtf = dataObject.GetData(DataFormats.Rtf).ToString();
                    // The box is made read-only only after the text is loaded, so the user cannot
                    // edit the agreement.
                    this.rtfData.ReadOnly = true;
                    // Word is quit with default arguments once the text has been copied out.
                    application.Quit(ref missing, ref missing, ref missing);
                }
            }
            catch (Exception ex)
            {
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | 0x00020000;
                return cp;
            }
        }

        private void picBoxClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void MinimizeProgram()
        {
            WindowState = FormWindowState.Minimized;
        }

        private void flatPanelTop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
    }
}
