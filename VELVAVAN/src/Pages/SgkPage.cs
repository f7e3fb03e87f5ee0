using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VELVAVAN.Pages
{
    /// <summary>
    /// The clients that have their e-bildirge (SGK) login data, a box for the security code, and the two
    /// downloads of MainForm: for the chosen client with the code, or for all of them.
    /// </summary>
    public class SgkPage : TaxPayerPage
    {
        private Label lblCode;
        private TextBox txtCode;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnDownload;
        private Evrofen.Net.Windows.Controls.FlatStyleButton btnDownloadAll;

        public SgkPage(MainForm parentForm) : base(parentForm)
        {
            pageHeader1.CurrentPageName = "SGK";
            listTaxPayer.Height -= 60;
            lblCode = new Label();
            lblCode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblCode.AutoSize = true;
            lblCode.Font = new Font("Calibri", 12F);
            lblCode.Location = new Point(14, 684);
            lblCode.Text = "Güvenlik Kodu:";
            txtCode = new TextBox();
            txtCode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txtCode.Font = new Font("Calibri", 12F);
            txtCode.Location = new Point(150, 680);
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(160, 27);
            btnDownload = CreateButton("Seçili Müşteri İçin İndir", new Point(330, 672));
            btnDownload.Click += btnDownload_Click;
            btnDownloadAll = CreateButton("Tüm Müşteriler İçin İndir", new Point(580, 672));
            btnDownloadAll.Click += btnDownloadAll_Click;
            Controls.Add(lblCode);
            Controls.Add(txtCode);
            Controls.Add(btnDownload);
            Controls.Add(btnDownloadAll);
            Name = "SgkPage";
        }

        /// <summary>
        /// The same four fields that MainForm.SgkDownload filters on.
        /// </summary>
        protected override bool Shows(DataRow row)
        {
            return row["sgkKullaniciAdi"] != DBNull.Value && row["sgkKullaniciAdi2"] != DBNull.Value &&
                   row["sgkSistemSifre"] != DBNull.Value && row["sgkIsyeriSifre"] != DBNull.Value;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // With no client chosen an empty row goes on, and MainForm's own guard answers it.
            DataRow row = listTaxPayer.SelectedItems.Count > 0
                ? (DataRow)listTaxPayer.SelectedItems[0].Tag
                : new DataTable().NewRow();
            ParentForm.SgkDownloadNew(row, txtCode.Text);
        }

        private void btnDownloadAll_Click(object sender, EventArgs e)
        {
            ParentForm.SgkDownload();
        }
    }
}
