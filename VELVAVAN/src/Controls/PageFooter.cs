using System;
using System.ComponentModel;
using System.Windows.Forms;
using VELVAVAN.Properties;
using Evrofen.Net.Windows.Controls;

namespace VELVAVAN.Controls
{
	public class PageFooter : UserControl
	{
		public IContainer components;

		private FlatStylePanel flatStylePanel1;

		private FlatStylePanel flatStylePanel2;

		private FlatStyleLabel lblCopyright;

		private FlatStyleLabel lblInfo;

		public MainForm ParentForm { get; set; }

		public PageFooter()
		{
			InitializeComponent();
			Load += PageFooter_Load;
		}

		private void PageFooter_Load(object sender, EventArgs e)
		{
			if (ParentForm == null)
			{
				return;
			}
			try
			{
				var font = Helpers.GetFont(11, System.Drawing.FontStyle.Regular, Resources.PTN57F);
				lblCopyright.Font = font;
				lblInfo.Font = font;
			}catch (Exception)
			{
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
			flatStylePanel1 = new FlatStylePanel();
			lblInfo = new FlatStyleLabel();
			lblCopyright = new FlatStyleLabel();
			flatStylePanel2 = new FlatStylePanel();
			flatStylePanel1.SuspendLayout();
			SuspendLayout();
			flatStylePanel1.BackColor = System.Drawing.Color.FromArgb(9, 25, 46);
			flatStylePanel1.BorderColor = System.Drawing.Color.Transparent;
			flatStylePanel1.BorderSize = 1f;
			flatStylePanel1.Controls.Add(lblInfo);
			flatStylePanel1.Controls.Add(lblCopyright);
			flatStylePanel1.Dock = DockStyle.Fill;
			flatStylePanel1.Location = new System.Drawing.Point(0, 0);
			flatStylePanel1.Name = "flatStylePanel1";
			flatStylePanel1.Size = new System.Drawing.Size(1143, 42);
			flatStylePanel1.TabIndex = 0;
			lblInfo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			lblInfo.AutoSize = true;
			lblInfo.BackColor = System.Drawing.Color.Transparent;
			lblInfo.ForeColor = System.Drawing.Color.White;
			lblInfo.Location = new System.Drawing.Point(973, 12);
			lblInfo.Name = "lblInfo";
			lblInfo.Size = new System.Drawing.Size(140, 13);
			lblInfo.TabIndex = 1;
			lblInfo.Text = "Destek +90 (000) 000 00 00";
			lblCopyright.AutoSize = true;
			lblCopyright.BackColor = System.Drawing.Color.Transparent;
			lblCopyright.ForeColor = System.Drawing.Color.White;
			lblCopyright.Location = new System.Drawing.Point(10, 12);
			lblCopyright.Name = "lblCopyright";
			lblCopyright.Size = new System.Drawing.Size(154, 13);
			lblCopyright.TabIndex = 0;
			lblCopyright.Text = "VELVAVAN® Örnek Şirket İştirakıdır";
			flatStylePanel2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			flatStylePanel2.BackColor = System.Drawing.Color.FromArgb(26, 71, 153);
			flatStylePanel2.BorderColor = System.Drawing.Color.Transparent;
			flatStylePanel2.BorderSize = 1f;
			flatStylePanel2.Location = new System.Drawing.Point(0, 38);
			flatStylePanel2.Name = "flatStylePanel2";
			flatStylePanel2.Size = new System.Drawing.Size(1141, 1);
			flatStylePanel2.TabIndex = 1;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			BackColor = System.Drawing.Color.Tan;
			Controls.Add(flatStylePanel2);
			Controls.Add(flatStylePanel1);
			Margin = new Padding(0);
			Name = "PageFooter";
			Size = new System.Drawing.Size(1143, 42);
			flatStylePanel1.ResumeLayout(false);
			flatStylePanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
