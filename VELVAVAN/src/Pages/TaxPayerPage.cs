/*
 * Lists the clients of the service's TaxPayerList in a four-column grid, with one row for each
 * client that Shows accepts. Each row keeps its DataRow in Tag, so derived pages can read the
 * client's fields back. The constructor builds the controls and columns, and PageLoadCompleted
 * refills the grid from scratch. Derived pages narrow the rows by overriding Shows and add bottom
 * buttons through CreateButton.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELVAVAN.Controls;

namespace VELVAVAN.Pages
{
    /// <summary>
    /// The clients of Service.TaxPayerList, shown as DocumentPage shows its list.
    /// </summary>
    public class TaxPayerPage : UserControl, IPage
    {
        protected Evrofen.Net.Windows.Controls.FlatStyleList listTaxPayer;
        protected PageHeader pageHeader1;
        protected PageFooter pageFooter1;

        public TaxPayerPage(MainForm parentForm)
        {
            ParentForm = parentForm;
            DoubleBuffered = true;
            InitializeComponent();
            // The header and footer exist only after InitializeComponent, so they get the form
            // here and not before it.
            pageHeader1.ParentForm = ParentForm;
            pageFooter1.ParentForm = ParentForm;
            pageHeader1.CurrentPageName = "Müşteri Listesi";

            // Derived pages rely on this column order: QueryPage narrows column 1 and puts its
            // answer after these four, as sub-item 4.
            listTaxPayer.Columns.Add("Vergi/TC Kimlik No", 180, HorizontalAlignment.Center);
            listTaxPayer.Columns.Add("Firma/Şahıs Adı", 560);
            listTaxPayer.Columns.Add("Vergi Dairesi", 220, HorizontalAlignment.Center);
            listTaxPayer.Columns.Add("Tip", 150, HorizontalAlignment.Center);
        }

        public MainForm ParentForm { get; set; }

        public void PageLoadCompleted()
        {
            // Clearing first keeps a repeated load from doubling the rows. With no list yet, the
            // grid stays empty.
            listTaxPayer.Items.Clear();
            if (ParentForm.Service.TaxPayerList == null)
                return;
            // Layout is suspended for the bulk add and resumed once after it.
            listTaxPayer.SuspendLayout();
            // FirmaId "0" marks a client; any other value is the client that the row is a branch of,
            // the same rule as MainPage's counts.
            foreach (DataRow row in ParentForm.Service.TaxPayerList.Rows)
            {
                if (!Shows(row))
                    continue;
                var li = new ListViewItem(row["Id"].ToString());
                li.SubItems.Add(row["Ad"].ToString());
                li.SubItems.Add(row["VergiDairesi"].ToString());
                li.SubItems.Add(row["FirmaId"].ToString() == "0" ? "Müşteri" : "Şube");
                // QueryPage and SgkPage cast Tag back to DataRow, so it must hold the row itself.
                li.Tag = row;
                listTaxPayer.Items.Add(li);
            }
            listTaxPayer.ResumeLayout();
        }

        /// <summary>
        /// Which clients the page lists; all of them here.
        /// </summary>
        protected virtual bool Shows(DataRow row)
        {
            return true;
        }

        /// <summary>
        /// A button of the pages' bottom row.
        /// </summary>
        protected static Evrofen.Net.Windows.Controls.FlatStyleButton CreateButton(string text, Point location)
        {
            // Every bottom-row button gets the same 230x42 size and the header's red; only the
            // text and position vary.
            var button = new Evrofen.Net.Windows.Controls.FlatStyleButton();
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button.ApplySameColorWithBorder = true;
            button.BackColor = Color.FromArgb(237, 25, 70);
            button.Cursor = Cursors.Hand;
            button.FlatStyle = FlatStyle.Flat;
            button.Font = new Font("Calibri", 12F);
            button.ForeColor = Color.White;
            button.Location = location;
            button.Size = new Size(230, 42);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            return button;
        }

        /// <summary>
        /// The list sits at 14,131 and is anchored on all sides, so it stretches with the page.
        /// Pages with a bottom row take 60 off its height to make room for their buttons at y 672.
        /// </summary>
        private void InitializeComponent()
        {
            listTaxPayer = new Evrofen.Net.Windows.Controls.FlatStyleList();
            pageFooter1 = new PageFooter();
            pageHeader1 = new PageHeader();
            SuspendLayout();
            listTaxPayer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listTaxPayer.BackColor = Color.White;
            listTaxPayer.BorderStyle = BorderStyle.None;
            listTaxPayer.FitToPage = false;
            listTaxPayer.Font = new Font("Calibri", 12F);
            listTaxPayer.ForeColor = Color.Black;
            listTaxPayer.FullRowSelect = true;
            listTaxPayer.HeaderBackColor = Color.FromArgb(237, 25, 70);
            listTaxPayer.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listTaxPayer.HideSelection = false;
            listTaxPayer.Location = new Point(14, 131);
            listTaxPayer.MultiSelect = false;
            listTaxPayer.Name = "listTaxPayer";
            listTaxPayer.OwnerDraw = true;
            listTaxPayer.RowHeight = 30;
            listTaxPayer.Size = new Size(1112, 526);
            listTaxPayer.TabIndex = 15;
            listTaxPayer.Title = "Müşteri Listesi";
            listTaxPayer.UseCompatibleStateImageBehavior = false;
            listTaxPayer.View = View.Details;
            pageFooter1.Dock = DockStyle.Bottom;
            pageFooter1.Margin = new Padding(0);
            pageFooter1.Name = "pageFooter1";
            pageFooter1.Size = new Size(1140, 42);
            pageHeader1.Dock = DockStyle.Top;
            pageHeader1.Name = "pageHeader1";
            pageHeader1.Size = new Size(1140, 119);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(236, 240, 244);
            Controls.Add(pageFooter1);
            Controls.Add(pageHeader1);
            Controls.Add(listTaxPayer);
            Name = "TaxPayerPage";
            Size = new Size(1140, 768);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
