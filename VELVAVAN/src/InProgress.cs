/*
 * A WinForms user control for a busy page, showing a title, a fixed explanatory text, two name
 * lines, a status line and a marquee progress bar. Its public properties pass straight through to
 * those child controls' Text, Visible and Value. The constructor builds the controls and then
 * swaps the designer fonts for ones made from an embedded resource.
 */
using VELVAVAN.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evrofen.Net.Windows.Controls;

namespace VELVAVAN
{
    public class InProgress : UserControl, IPage
    {
        public IContainer components;

        public FlatStyleLabel lblBaslik;

        public FlatStyleLabel lblYazi;

        public FlatStyleLabel lblMukellef1;

        public FlatStyleLabel lblMukellef2;

        public FlatStyleLabel lblStatus;

        public MetroFramework.Controls.MetroProgressBar ProgressBar;

        public string Message
        {
            get
            {
                return this.lblBaslik.Text;
            }
            set
            {
                this.lblBaslik.Text = value;
            }
        }

        public string Status
        {
            get
            {
                return this.lblStatus.Text;
            }
            set
            {
                this.lblStatus.Text = value;
            }
        }

        public bool ProgressVisible
        {
            get
            {
                return this.ProgressBar.Visible;
            }
            set
            {
                this.ProgressBar.Visible = value;
            }
        }

        public int ProgressValue
        {
            get
            {
                return this.ProgressBar.Value;
            }
            set
            {
                this.ProgressBar.Value = value;
            }
        }

        public string Mukellef1
        {
            get
            {
                return this.lblMukellef1.Text;
            }
            set
            {
                this.lblMukellef1.Text = value;
            }
        }

        public string Mukellef2
        {
            get
            {
                return this.lblMukellef2.Text;
            }
            set
            {
                this.lblMukellef2.Text = value;
            }
        }

        /// <summary>
        /// Hides the inherited Control.ParentForm, so code typed as InProgress gets this stored
        /// value instead of the containing form; nothing in this class sets or reads it.
        /// </summary>
        public MainForm ParentForm
        {
            get;
            set;
        }

        public InProgress()
        {
            this.DoubleBuffered = true;
            // Must run before the font lines below, because the labels are null until
            // InitializeComponent creates them.
            this.InitializeComponent();
            // These runtime fonts replace the Calibri fonts set in InitializeComponent, so
            // changing sizes there has no visible effect.
            this.lblBaslik.Font = Helpers.GetFont(22f, FontStyle.Regular, Resources.Dosis_Medium);
            this.lblYazi.Font = Helpers.GetFont(9f, FontStyle.Regular, Resources.Dosis_Medium);
            this.lblStatus.Font = Helpers.GetFont(14f, FontStyle.Regular, Resources.Dosis_Medium);
            this.lblMukellef1.Font = Helpers.GetFont(10f, FontStyle.Regular, Resources.Dosis_Medium);
            this.lblMukellef2.Font = Helpers.GetFont(9f, FontStyle.Regular, Resources.Dosis_Medium);
        }

        public void PageLoadCompleted()
        {
        }

        /// <summary>
        /// Only the components container is disposed here; the child controls added to Controls are
        /// disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while every control is created and positioned, then resumed once
        /// without forcing an immediate layout pass.
        /// </summary>
        public void InitializeComponent()
        {
            this.ProgressBar = new MetroFramework.Controls.MetroProgressBar();
            this.lblStatus = new FlatStyleLabel();
            this.lblMukellef2 = new FlatStyleLabel();
            this.lblMukellef1 = new FlatStyleLabel();
            this.lblYazi = new FlatStyleLabel();
            this.lblBaslik = new FlatStyleLabel();
            this.SuspendLayout();
            this.ProgressBar.Cursor = Cursors.AppStarting;
            this.ProgressBar.FontSize = MetroFramework.MetroProgressBarSize.Tall;
            this.ProgressBar.HideProgressText = false;
            this.ProgressBar.Location = new System.Drawing.Point(409, 348);
            this.ProgressBar.MarqueeAnimationSpeed = 20;
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.ProgressBarStyle = ProgressBarStyle.Marquee;
            this.ProgressBar.Size = new System.Drawing.Size(303, 45);
            this.ProgressBar.Step = 5;
            this.ProgressBar.Style = MetroFramework.MetroColorStyle.Silver;
            this.ProgressBar.TabIndex = 5;
            this.ProgressBar.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.ProgressBar.Value = 5;
            this.lblStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(25, 72, 154);
            this.lblStatus.Location = new System.Drawing.Point(2, 322);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(711, 21);
            this.lblStatus.TabIndex = 9;
            this.lblStatus.Text = "1/2\r\n";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMukellef2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMukellef2.BackColor = System.Drawing.Color.Transparent;
            this.lblMukellef2.Font = new System.Drawing.Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.lblMukellef2.ForeColor = System.Drawing.Color.FromArgb(159, 161, 176);
            this.lblMukellef2.Location = new System.Drawing.Point(-29, 451);
            this.lblMukellef2.Name = "lblMukellef2";
            this.lblMukellef2.Size = new System.Drawing.Size(1140, 30);
            this.lblMukellef2.TabIndex = 6;
            this.lblMukellef2.Text = "Mükellef2\r\n";
            this.lblMukellef2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMukellef1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMukellef1.BackColor = System.Drawing.Color.Transparent;
            this.lblMukellef1.Font = new System.Drawing.Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.lblMukellef1.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.lblMukellef1.Location = new System.Drawing.Point(-29, 408);
            this.lblMukellef1.Name = "lblMukellef1";
            this.lblMukellef1.Size = new System.Drawing.Size(1140, 30);
            this.lblMukellef1.TabIndex = 5;
            this.lblMukellef1.Text = "Mükellef1";
            this.lblMukellef1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblYazi.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblYazi.BackColor = System.Drawing.Color.Transparent;
            this.lblYazi.Font = new System.Drawing.Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.lblYazi.ForeColor = System.Drawing.Color.FromArgb(9, 26, 44);
            this.lblYazi.Location = new System.Drawing.Point(-3, 287);
            this.lblYazi.Name = "lblYazi";
            this.lblYazi.Size = new System.Drawing.Size(1140, 28);
            this.lblYazi.TabIndex = 4;
            this.lblYazi.Text = "İndirme işlemi tamamlandığında indirilen\r\ndosya dizininiz görüntülenecek.";
            this.lblYazi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBaslik.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblBaslik.BackColor = System.Drawing.Color.Transparent;
            this.lblBaslik.Font = new System.Drawing.Font("Calibri", 18f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.lblBaslik.ForeColor = System.Drawing.Color.FromArgb(25, 72, 154);
            this.lblBaslik.Location = new System.Drawing.Point(0, 244);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(1140, 39);
            this.lblBaslik.TabIndex = 1;
            this.lblBaslik.Text = "Dosyalar indiriliyor..";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            base.Controls.Add(this.ProgressBar);
            base.Controls.Add(this.lblStatus);
            base.Controls.Add(this.lblMukellef2);
            base.Controls.Add(this.lblMukellef1);
            base.Controls.Add(this.lblYazi);
            base.Controls.Add(this.lblBaslik);
            base.Name = "InProgress";
            base.Size = new System.Drawing.Size(1140, 768);
            this.ResumeLayout(false);
        }
    }
}
