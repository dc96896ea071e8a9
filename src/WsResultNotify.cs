using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteSpeech
{
    /// <summary>
    /// Shows the result of a check (DispWords, such as Good! or Bad!) until OK is pressed.
    /// </summary>
    public class WsResultNotify : FormChild
    {
        public string DispWords
        {
            // The label has a fixed 176 x 50 size at 20 pt bold, so only short words fit.
            get { return labWords.Text; } set { labWords.Text = value; }
        }

        private IContainer components = null;
        private Label labWords;
        private Button btnOK;

        /// <summary>
        ///  C.ON
        /// </summary>
        public WsResultNotify()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  btnOK.ON
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // DialogResult OK already closes a modal dialog; Close also covers modeless use. No
            // CancelButton is set, so Esc does not close this window.
            this.Close();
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
            this.labWords = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            //
            // labWords
            //
            this.labWords.Font = new Font("メイリオ", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.labWords.Location = new Point(12, 9);
            this.labWords.Name = "labWords";
            this.labWords.Size = new Size(176, 50);
            this.labWords.TabIndex = 0;
            this.labWords.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(65, 66);
            this.btnOK.Margin = new Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(70, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "O K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // WsResultNotify
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(200, 100);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labWords);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "WsResultNotify";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Check";
            this.ResumeLayout(false);
        }
    }
}
