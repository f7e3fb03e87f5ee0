/*
 * Shows TaxPayerList one row at a time and passes the shown row to ParentForm.Service.AddTaxPayer
 * on each save. Load resets the position and the save-all flag, sets fonts and fills the labels
 * through preparePage. A successful save moves currentIndex on and either refreshes the page or,
 * after the last row, closes the form. Save all only sets _saveAll, so every later preparePage
 * call saves again until the list ends or a save fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELVAVAN.Properties;
using Evrofen.Net.Windows;
using Evrofen.Net.Windows.Controls;

namespace VELVAVAN
{
	public class TaxPayerSaveForm : Form
	{
		/// <summary>
		/// Row shown and saved next; it runs from 0 up to TaxPayerList.Count and reaches Count only
		/// just before Close.
		/// </summary>
		private int currentIndex;

		/// <summary>
		/// This flag is never cleared after a failed save, so a later manual save that succeeds
		/// resumes saving the remaining rows automatically.
		/// </summary>
		private bool _saveAll;

		public IContainer components;

		public FlatStyleButton btnSave;

		public FlatStyleButton btnSaveAll;

		public FlatStyleLabel flatStyleLabel1;

		public FlatStyleLabel flatStyleLabel2;

		public FlatStyleLabel flatStyleLabel3;

		public FlatStyleLabel flatStyleLabel4;

		public FlatStyleLabel lblID;

		public FlatStyleLabel lblCompanyName;

		public FlatStyleLabel flatStyleLabel21;

		public FlatStyleLabel lblTaxLocation;

		public FlatStyleLabel flatStyleLabel23;

		private FlatStylePanel flatPanelTop;

		private FlatStyleLabel lblBaslik;

		/// <summary>
		/// Hides Form.ParentForm; btnSave_Click dereferences it, so it must be set before any save.
		/// </summary>
		public MainForm ParentForm { get; set; }

		/// <summary>
		/// Must be set before Show, because Load reads row 0 at once; a null or empty list throws
		/// there.
		/// </summary>
		public List<string[]> TaxPayerList { get; set; }

		public TaxPayerSaveForm()
		{
			DoubleBuffered = true;
			InitializeComponent();
			// Closing after the last save therefore returns OK.
			base.DialogResult = DialogResult.OK;
			base.Load += TaxPayerSaveForm_Load;
		}

		private void TaxPayerSaveForm_Load(object sender, EventArgs e)
		{
			_saveAll = false;
			currentIndex = 0;
			// Replaces the settings-bound fonts assigned in InitializeComponent.
			setFonts();
			preparePage();
		}

		private void setFonts()
		{
			Font font = Helpers.GetFont(10f, FontStyle.Regular, Resources.Dosis_Medium);
			lblBaslik.Font = font;
			flatStyleLabel1.Font = font;
			flatStyleLabel3.Font = font;
			lblID.Font = font;
			flatStyleLabel2.Font = font;
			flatStyleLabel21.Font = font;
			lblCompanyName.Font = font;
			flatStyleLabel4.Font = font;
			flatStyleLabel23.Font = font;
			lblTaxLocation.Font = font;
			btnSaveAll.Font = font;
			btnSave.Font = font;
		}

		/// <summary>
		/// Needs a non-empty list whose rows hold at least three entries.
		/// </summary>
		private void preparePage()
		{
			lblID.Text = TaxPayerList[currentIndex][0];
			lblCompanyName.Text = TaxPayerList[currentIndex][2];
			lblTaxLocation.Text = TaxPayerList[currentIndex][1];
			btnSaveAll.Visible = TaxPayerList.Count > currentIndex;
			// With three rows, the first page reads "Kaydet (1 / 3)" and the last reads "Kaydet (3
			// / 3)".
			btnSave.Text = string.Format("Kaydet ({0} / {1})", currentIndex + 1, TaxPayerList.Count);
			// In save-all mode this and btnSave_Click recurse, one stack level per record, until
			// the last save closes the form or one fails.
			if (_saveAll)
			{
				btnSave_Click(null, null);
			}
		}

		/// <summary>
		/// Neither argument is ever read, which lets preparePage call this with nulls.
		/// </summary>
		public void btnSave_Click(object sender, EventArgs e)
		{
			string taxNo = TaxPayerList[currentIndex][0];
			string sirketMi = "";
			// 10 characters send "1", 11 send "0", and any other length sends an empty string.
			if (taxNo.Length == 10)
			{
				sirketMi = "1";
			}
			else if (taxNo.Length == 11)
			{
				sirketMi = "0";
			}
			// Columns are 0 number, 1 tax office, 2 name. On false currentIndex stays put, so the
			// same record is retried.
			if (ParentForm.Service.AddTaxPayer(TaxPayerList[currentIndex][2], "", "", TaxPayerList[currentIndex][0], TaxPayerList[currentIndex][1], "", "", "", "", "", "", sirketMi, "", "", "", "", "0", ""))
			{
				currentIndex++;
				// Checked right after the increment, so the form closes as soon as the last row is
				// saved and never indexes past the end.
				if (currentIndex == TaxPayerList.Count)
				{
					Close();
				}
				else
				{
					preparePage();
				}
			}
			else
			{
				// No preparePage call follows, so a save-all run stops at the failing row.
				MessageBox.Show("Kayıt işlemi yapılamadı. Lütfen tekrar deneyiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		public void btnSaveAll_Click(object sender, EventArgs e)
		{
			// Re-showing the current row makes preparePage start the chain of saves from that row.
			_saveAll = true;
			preparePage();
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// 0x20000 is CS_DROPSHADOW, shadowing the borderless form.
				createParams.ClassStyle |= 0x20000;
				return createParams;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TaxPayerSaveForm));
			btnSave = new FlatStyleButton();
			btnSaveAll = new FlatStyleButton();
			flatStyleLabel1 = new FlatStyleLabel();
			flatStyleLabel2 = new FlatStyleLabel();
			flatStyleLabel3 = new FlatStyleLabel();
			flatStyleLabel4 = new FlatStyleLabel();
			lblID = new FlatStyleLabel();
			lblCompanyName = new FlatStyleLabel();
			flatStyleLabel21 = new FlatStyleLabel();
			lblTaxLocation = new FlatStyleLabel();
			flatStyleLabel23 = new FlatStyleLabel();
			flatPanelTop = new FlatStylePanel();
			lblBaslik = new FlatStyleLabel();
			flatPanelTop.SuspendLayout();
			SuspendLayout();
			btnSave.ApplySameColorWithBorder = true;
			btnSave.BackColor = Color.FromArgb(12, 33, 62);
			btnSave.BorderColor = Color.FromArgb(12, 33, 62);
			btnSave.BorderSize = 1;
			btnSave.Cursor = Cursors.Hand;
			btnSave.FlatAppearance.BorderColor = Color.FromArgb(12, 33, 62);
			btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(12, 33, 62);
			btnSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(12, 33, 62);
			btnSave.FlatStyle = FlatStyle.Flat;
			btnSave.Font = new Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
			btnSave.ForeColor = Color.White;
			btnSave.Location = new Point(540, 175);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(148, 38);
			btnSave.TabIndex = 15;
			btnSave.Text = "Kaydet";
			btnSave.UseVisualStyleBackColor = false;
			btnSave.Click += btnSave_Click;
			btnSaveAll.ApplySameColorWithBorder = true;
			btnSaveAll.BackColor = Color.FromArgb(0, 216, 117);
			btnSaveAll.BorderColor = Color.FromArgb(0, 216, 117);
			btnSaveAll.BorderSize = 1;
			btnSaveAll.Cursor = Cursors.Hand;
			btnSaveAll.FlatAppearance.BorderColor = Color.FromArgb(0, 216, 117);
			btnSaveAll.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 216, 117);
			btnSaveAll.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 216, 117);
			btnSaveAll.FlatStyle = FlatStyle.Flat;
			btnSaveAll.Font = new Font("Calibri", 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
			btnSaveAll.ForeColor = Color.White;
			btnSaveAll.Location = new Point(378, 175);
			btnSaveAll.Name = "btnSaveAll";
			btnSaveAll.Size = new Size(148, 38);
			btnSaveAll.TabIndex = 15;
			btnSaveAll.Text = "Hepsini Kaydet";
			btnSaveAll.UseVisualStyleBackColor = false;
			btnSaveAll.Click += btnSaveAll_Click;
			flatStyleLabel1.BackColor = Color.Transparent;
			flatStyleLabel1.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			flatStyleLabel1.Font = Settings.Default.TextFont1;
			flatStyleLabel1.ForeColor = SystemColors.InfoText;
			flatStyleLabel1.Location = new Point(7, 71);
			flatStyleLabel1.Name = "flatStyleLabel1";
			flatStyleLabel1.Size = new Size(172, 17);
			flatStyleLabel1.TabIndex = 17;
			flatStyleLabel1.Text = "Vergi No/TC Kimlik No";
			flatStyleLabel2.BackColor = Color.Transparent;
			flatStyleLabel2.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			flatStyleLabel2.Font = Settings.Default.TextFont1;
			flatStyleLabel2.ForeColor = SystemColors.InfoText;
			flatStyleLabel2.Location = new Point(7, 102);
			flatStyleLabel2.Name = "flatStyleLabel2";
			flatStyleLabel2.Size = new Size(138, 17);
			flatStyleLabel2.TabIndex = 17;
			flatStyleLabel2.Text = "Firma Adı/Şahıs Adı";
			flatStyleLabel3.BackColor = Color.Transparent;
			flatStyleLabel3.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			flatStyleLabel3.Font = Settings.Default.TextFont1;
			flatStyleLabel3.ForeColor = SystemColors.InfoText;
			flatStyleLabel3.Location = new Point(167, 71);
			flatStyleLabel3.Name = "flatStyleLabel3";
			flatStyleLabel3.Size = new Size(18, 17);
			flatStyleLabel3.TabIndex = 19;
			flatStyleLabel3.Text = ":";
			flatStyleLabel4.BackColor = Color.Transparent;
			flatStyleLabel4.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			flatStyleLabel4.Font = Settings.Default.TextFont1;
			flatStyleLabel4.ForeColor = SystemColors.InfoText;
			flatStyleLabel4.Location = new Point(7, 135);
			flatStyleLabel4.Name = "flatStyleLabel4";
			flatStyleLabel4.Size = new Size(138, 17);
			flatStyleLabel4.TabIndex = 20;
			flatStyleLabel4.Text = "Vergi Dairesi";
			lblID.BackColor = Color.Transparent;
			lblID.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			lblID.Font = Settings.Default.TextFont1;
			lblID.ForeColor = SystemColors.InfoText;
			lblID.Location = new Point(183, 71);
			lblID.Name = "lblID";
			lblID.Size = new Size(504, 17);
			lblID.TabIndex = 36;
			lblCompanyName.BackColor = Color.Transparent;
			lblCompanyName.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			lblCompanyName.Font = Settings.Default.TextFont1;
			lblCompanyName.ForeColor = SystemColors.InfoText;
			lblCompanyName.Location = new Point(183, 102);
			lblCompanyName.Name = "lblCompanyName";
			lblCompanyName.Size = new Size(504, 17);
			lblCompanyName.TabIndex = 38;
			flatStyleLabel21.BackColor = Color.Transparent;
			flatStyleLabel21.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			flatStyleLabel21.Font = Settings.Default.TextFont1;
			flatStyleLabel21.ForeColor = SystemColors.InfoText;
			flatStyleLabel21.Location = new Point(167, 102);
			flatStyleLabel21.Name = "flatStyleLabel21";
			flatStyleLabel21.Size = new Size(18, 17);
			flatStyleLabel21.TabIndex = 37;
			flatStyleLabel21.Text = ":";
			lblTaxLocation.BackColor = Color.Transparent;
			lblTaxLocation.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			lblTaxLocation.Font = Settings.Default.TextFont1;
			lblTaxLocation.ForeColor = SystemColors.InfoText;
			lblTaxLocation.Location = new Point(183, 135);
			lblTaxLocation.Name = "lblTaxLocation";
			lblTaxLocation.Size = new Size(504, 17);
			lblTaxLocation.TabIndex = 40;
			flatStyleLabel23.BackColor = Color.Transparent;
			flatStyleLabel23.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			flatStyleLabel23.Font = Settings.Default.TextFont1;
			flatStyleLabel23.ForeColor = SystemColors.InfoText;
			flatStyleLabel23.Location = new Point(166, 135);
			flatStyleLabel23.Name = "flatStyleLabel23";
			flatStyleLabel23.Size = new Size(18, 17);
			flatStyleLabel23.TabIndex = 39;
			flatStyleLabel23.Text = ":";
			flatPanelTop.BackColor = Color.FromArgb(12, 33, 62);
			flatPanelTop.BorderColor = Color.Transparent;
			flatPanelTop.BorderSize = 0f;
			flatPanelTop.Controls.Add(lblBaslik);
			flatPanelTop.Dock = DockStyle.Top;
			flatPanelTop.Location = new Point(0, 0);
			flatPanelTop.Name = "flatPanelTop";
			flatPanelTop.Size = new Size(700, 44);
			flatPanelTop.TabIndex = 41;
			lblBaslik.AutoSize = true;
			lblBaslik.BackColor = Color.Transparent;
			lblBaslik.ForeColor = Color.White;
			lblBaslik.Location = new Point(7, 16);
			lblBaslik.Name = "lblBaslik";
			lblBaslik.Size = new Size(222, 13);
			lblBaslik.TabIndex = 1;
			lblBaslik.Text = "YENİ MÜKELLEF/MÜKELLEFLERİ KAYDET";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(236, 240, 244);
			BackgroundImageLayout = ImageLayout.Zoom;
			base.ClientSize = new Size(700, 225);
			Controls.Add(flatPanelTop);
			Controls.Add(lblTaxLocation);
			Controls.Add(flatStyleLabel23);
			Controls.Add(lblCompanyName);
			Controls.Add(flatStyleLabel21);
			Controls.Add(lblID);
			Controls.Add(flatStyleLabel4);
			Controls.Add(flatStyleLabel3);
			Controls.Add(flatStyleLabel2);
			Controls.Add(flatStyleLabel1);
			Controls.Add(btnSaveAll);
			Controls.Add(btnSave);
			FormBorderStyle = FormBorderStyle.None;
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			MaximumSize = new Size(700, 225);
			MinimumSize = new Size(700, 225);
			base.Name = "TaxPayerSaveForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "VELVAVAN";
			TopMost = true;
			flatPanelTop.ResumeLayout(false);
			flatPanelTop.PerformLayout();
			ResumeLayout(false);
		}
	}
}
