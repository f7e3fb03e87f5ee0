/*
 * A clickable tile that shows an image with an alarm state and a caption whose color and font are
 * bound to application settings. After the designer code builds the label and picture box, every
 * child's Click is routed to raise the tile's own Click. Callers therefore handle a single event,
 * wherever inside the tile the user clicks.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELVAVAN.Properties;
using Evrofen.Net.Windows.Controls;

namespace VELVAVAN.Controls
{
	public class FlatStyleIconics : UserControl
	{
		public IContainer components;

		public FlatStyleLabel lblTitle;

		public PictureBoxWithAlarm imgIcon;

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

		public bool InAlarm
		{
			get
			{
				return imgIcon.InAlarm;
			}
			set
			{
				imgIcon.InAlarm = value;
			}
		}

		public int AlarmCount
		{
			get
			{
				return imgIcon.AlarmCount;
			}
			set
			{
				imgIcon.AlarmCount = value;
			}
		}

		public FlatStyleIconics()
		{
			InitializeComponent();
			WireAllControls(this);
		}

		/// <summary>
		/// Recurses into nested children. Run it once, after InitializeComponent, because a second
		/// call would subscribe every handler again.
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
		/// Raises Click with the tile itself as sender and empty args, so handlers never see the
		/// inner label or picture box.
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
			lblTitle = new FlatStyleLabel();
			imgIcon = new PictureBoxWithAlarm();
			((ISupportInitialize)imgIcon).BeginInit();
			SuspendLayout();
			lblTitle.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			lblTitle.BackColor = System.Drawing.Color.Transparent;
			lblTitle.DataBindings.Add(new Binding("ForeColor", Settings.Default, "HeaderColor", true, DataSourceUpdateMode.OnPropertyChanged));
			lblTitle.DataBindings.Add(new Binding("Font", Settings.Default, "TextFont1", true, DataSourceUpdateMode.OnPropertyChanged));
			lblTitle.Font = VELVAVAN.Properties.Settings.Default.TextFont1;
			lblTitle.ForeColor = VELVAVAN.Properties.Settings.Default.HeaderColor;
			lblTitle.Location = new System.Drawing.Point(0, 127);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size(100, 23);
			lblTitle.TabIndex = 0;
			lblTitle.Text = "....... ......... .......";
			lblTitle.TextAlign = ContentAlignment.BottomCenter;
			imgIcon.AlarmCount = 0;
			imgIcon.Anchor = AnchorStyles.None;
			imgIcon.InAlarm = false;
			imgIcon.Location = new System.Drawing.Point(0, 12);
			imgIcon.Name = "imgIcon";
			imgIcon.Size = new System.Drawing.Size(100, 100);
			imgIcon.TabIndex = 1;
			imgIcon.TabStop = false;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(imgIcon);
			Controls.Add(lblTitle);
			Name = "FlatStyleIconics";
			Size = new System.Drawing.Size(100, 164);
			((ISupportInitialize)imgIcon).EndInit();
			ResumeLayout(false);
		}
	}
}
