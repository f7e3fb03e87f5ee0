/*
 * A clickable tile with a title, an optional subtitle and a centered background icon. Its label
 * colors and fonts follow application settings through data bindings. Once the layout is built,
 * every child's Click is forwarded, so a click anywhere on the tile raises the tile's own Click.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELVAVAN.Properties;
using Evrofen.Net.Windows.Controls;

namespace VELVAVAN.Controls
{
	public class FlatStyleTile : UserControl
	{
		public IContainer components;

		public FlatStyleLabel lblTitle;

		public FlatStyleLabel lblSubtitle;

		public PictureBox imgIcon;

		public string Title
		{
			get
			{
				return lblTitle.Text;
			}
			set
			{
				lblTitle.Text = value;
			}
		}

		public bool ShowSubTitle
		{
			get
			{
				return lblSubtitle.Visible;
			}
			set
			{
				lblSubtitle.Visible = value;
			}
		}

		public string SubTitle
		{
			get
			{
				return lblSubtitle.Text;
			}
			set
			{
				lblSubtitle.Text = value;
			}
		}

		public Image Icon
		{
			get
			{
				return imgIcon.BackgroundImage;
			}
			set
			{
				imgIcon.BackgroundImage = value;
			}
		}

		public FlatStyleTile()
		{
			InitializeComponent();
			WireAllControls(this);
		}

		/// <summary>
		/// Uses the same routing as the icon tile: it recurses through the children and must run
		/// only once, since each call adds another subscription.
		/// </summary>
		public void WireAllControls(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				child.Click += ctl_Click;
				if (child.HasChildren)
				{
					WireAllControls(child);
				}
			}
		}

		/// <summary>
		/// Re-raises the click with this tile as sender, so a subtitle or icon click looks the same
		/// as a click on the tile.
		/// </summary>
		public void ctl_Click(object sender, System.EventArgs e)
		{
			this.InvokeOnClick(this, System.EventArgs.Empty);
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
			imgIcon = new PictureBox();
			lblSubtitle = new FlatStyleLabel();
			lblTitle = new FlatStyleLabel();
			((ISupportInitialize)imgIcon).BeginInit();
			SuspendLayout();
			imgIcon.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			imgIcon.BackgroundImageLayout = ImageLayout.Center;
			imgIcon.Location = new System.Drawing.Point(5, 72);
			imgIcon.Name = "imgIcon";
			imgIcon.Size = new System.Drawing.Size(78, 78);
			imgIcon.TabIndex = 3;
			imgIcon.TabStop = false;
			lblSubtitle.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			lblSubtitle.BackColor = System.Drawing.Color.Transparent;
			lblSubtitle.DataBindings.Add(new Binding("ForeColor", Settings.Default, "TitleColor", true, DataSourceUpdateMode.OnPropertyChanged));
			lblSubtitle.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			lblSubtitle.Font = VELVAVAN.Properties.Settings.Default.TextFont1;
			lblSubtitle.ForeColor = VELVAVAN.Properties.Settings.Default.TitleColor;
			lblSubtitle.Location = new System.Drawing.Point(184, 117);
			lblSubtitle.Name = "lblSubtitle";
			lblSubtitle.Size = new System.Drawing.Size(126, 21);
			lblSubtitle.TabIndex = 2;
			lblSubtitle.Text = "flatStyleLabel2";
			lblSubtitle.TextAlign = ContentAlignment.BottomRight;
			lblTitle.BackColor = System.Drawing.Color.Transparent;
			lblTitle.DataBindings.Add(new Binding("ForeColor", Settings.Default, "TitleColor", true, DataSourceUpdateMode.OnPropertyChanged));
			lblTitle.DataBindings.Add(new Binding("Font", Settings.Default, "HeaderFont", true, DataSourceUpdateMode.OnPropertyChanged));
			lblTitle.Font = VELVAVAN.Properties.Settings.Default.HeaderFont;
			lblTitle.ForeColor = VELVAVAN.Properties.Settings.Default.TitleColor;
			lblTitle.Location = new System.Drawing.Point(1, 10);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size(323, 50);
			lblTitle.TabIndex = 0;
			lblTitle.Text = "flatStyleLabel1";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(imgIcon);
			Controls.Add(lblSubtitle);
			Controls.Add(lblTitle);
			Margin = new Padding(0);
			Name = "FlatStyleTile";
			Size = new System.Drawing.Size(323, 150);
			((ISupportInitialize)imgIcon).EndInit();
			ResumeLayout(false);
		}
	}
}
