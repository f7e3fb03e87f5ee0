/*
 * Shows the client list with a single print button at the bottom. A click turns on the list's
 * fit-to-page mode, runs its page setup, then opens its print preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELVAVAN.Pages
{
    /// <summary>
    /// The main page's "yazdır" tile: the client list with one button that prints it through the list's
    /// preview, as DocumentPage's print button does.
    /// </summary>
    public class YazdirPage : TaxPayerPage
    {
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnPrint;

        public YazdirPage(MainForm parentForm) : base(parentForm)
        {
            pageHeader1.CurrentPageName = "Yazdır";
            // Taking 60 off the list's height frees the bottom strip where the button sits at y
            // 672, as the other bottom-row pages do.
            listTaxPayer.Height -= 60;
            // This button is built by hand and not with CreateButton: it is a 108-wide transparent
            // image button with no border, not a red text button.
            btnPrint = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnPrint.ApplySameColorWithBorder = false;
            btnPrint.BackColor = Color.Transparent;
            btnPrint.BackgroundImage = Properties.Resources.print;
            btnPrint.BackgroundImageLayout = ImageLayout.Center;
            btnPrint.BorderColor = Color.White;
            btnPrint.BorderSize = 0;
            btnPrint.Cursor = Cursors.Hand;
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.Font = new Font("Calibri", 12F);
            btnPrint.ForeColor = Color.FromArgb(237, 25, 70);
            btnPrint.Location = new Point(516, 672);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(108, 42);
            btnPrint.Text = "Yazdır";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += btnPrint_Click;
            Controls.Add(btnPrint);
            Name = "YazdirPage";
        }

        public void btnPrint_Click(object sender, EventArgs e)
        {
            // The three calls run in this order on each click. FitToPage stays true afterwards,
            // since nothing here sets it back.
            listTaxPayer.FitToPage = true;
            listTaxPayer.PageSetup();
            listTaxPayer.PrintPreview();
        }
    }
}
