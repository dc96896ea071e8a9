using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteSpeech
{
    /// <summary>
    /// Progress window shown over its owner while a long job runs; BarValue goes from 0 to 200.
    /// </summary>
    public class WsProgBar : Form
    {
        public string RunMessage
        {
            get { return labMessage.Text; } set { labMessage.Text = value; }
        }
        public int BarValue
        {
            // Range is 0 to 200 (Maximum 200), not a percentage; setting a value outside it throws
            // ArgumentOutOfRangeException.
            get { return progBar.Value; }
            set
            {
                progBar.Value = value;
                // Repaints the bar at once instead of waiting for the next paint message.
                progBar.Update();
            }
        }

        private IContainer components = null;
        private Label labMessage;
        private ProgressBar progBar;

        /// <summary>
        ///  C.ON
        /// </summary>
        public WsProgBar(Form pOwner)
        {
            InitializeComponent();
            // Owner must not be null: Load centres on it. With an owner 800 px wide and this
            // window 340 px wide, the left edge goes to owner X + 230.
            this.Owner = pOwner;
        }

        /// <summary>
        ///  Load.ON
        /// </summary>
        private void WsProgBar_Load(object sender, EventArgs e)
        {
            //  表示位置（オーナーの中央）
            this.Location = new Point(
                this.Owner.Location.X + (this.Owner.Width - this.Width) / 2,
                this.Owner.Location.Y + (this.Owner.Height - this.Height) / 2);
        }

        /// <summary>
        ///  Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.labMessage = new Label();
            this.progBar = new ProgressBar();
            this.SuspendLayout();
            //
            // labMessage
            //
            this.labMessage.AutoSize = true;
            this.labMessage.Location = new Point(12, 9);
            this.labMessage.Name = "labMessage";
            this.labMessage.Size = new Size(0, 18);
            this.labMessage.TabIndex = 0;
            //
            // progBar
            //
            this.progBar.Location = new Point(12, 33);
            this.progBar.Maximum = 200;
            this.progBar.Name = "progBar";
            this.progBar.Size = new Size(300, 23);
            this.progBar.TabIndex = 1;
            //
            // WsProgBar
            //
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(324, 68);
            this.ControlBox = false;
            this.Controls.Add(this.progBar);
            this.Controls.Add(this.labMessage);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "WsProgBar";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Progress";
            this.Load += new EventHandler(this.WsProgBar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
