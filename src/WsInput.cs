using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WhiteSpeech.Comm;

namespace WhiteSpeech
{
    /// <summary>
    /// Input screen for one line's text. It reopens where it was last closed
    /// (GlbVal.gInputTop, gInputLeft), and Ctrl+arrow keys move it 10 px.
    /// </summary>
    public class WsInput : FormChild
    {
        /// <summary>
        /// Text of the single text box; it is written back to the line only if the caller acts on
        /// OK.
        /// </summary>
        public string Contents
        {
            get { return txtBoxInput.Text; } set { txtBoxInput.Text = value; }
        }

        private IContainer components = null;
        private TextBox txtBoxInput;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        ///  C.ON
        /// </summary>
        public WsInput()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Load.ON
        /// </summary>
        private void WsInput_Load(object sender, EventArgs e)
        {
            //  前回の表示位置
            if (GlbVal.gInputTop != 0 || GlbVal.gInputLeft != 0)
            {
                // Manual makes the saved Top and Left apply instead of the CenterParent start
                // position. A position of exactly (0, 0) counts as never saved, so the screen
                // opens centred again.
                this.StartPosition = FormStartPosition.Manual;
                this.Top = GlbVal.gInputTop;
                this.Left = GlbVal.gInputLeft;
            }
        }

        /// <summary>
        ///  FormClosing.ON
        /// </summary>
        private void WsInput_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved on every close, OK or Cancel, so the next WsInput opens here.
            GlbVal.gInputTop = this.Top;
            GlbVal.gInputLeft = this.Left;
        }

        /// <summary>
        ///  KeyDown.ON（Ctrl+矢印: 10ピクセル移動、Ctrl+H: ヘルプ）
        /// </summary>
        private void WsInput_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifiers, so only Ctrl plus the key matches; Ctrl+Shift+Up
            // falls to default. KeyPreview lets the form see these keys before the text box.
            switch (e.KeyData)
            {
                case Keys.Control | Keys.Up:
                    this.Top -= 10;
                    break;
                case Keys.Control | Keys.Down:
                    this.Top += 10;
                    break;
                case Keys.Control | Keys.Right:
                    this.Left += 10;
                    break;
                case Keys.Control | Keys.Left:
                    this.Left -= 10;
                    break;
                case Keys.Control | Keys.H:
                    // キー処理の後に表示（Ctrl+Hの文字はテキストボックスに届けない）
                    BeginInvoke(new Action(() => new WsHelpSCut("Input").ShowDialog(this)));
                    break;
                default:
                    // Other keys are left unhandled so they still reach the text box.
                    return;
            }
            e.Handled = true;
            // Without this, Ctrl+arrows would also move the caret and Ctrl+H would put a backspace
            // into the text.
            e.SuppressKeyPress = true;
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
            this.txtBoxInput = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // txtBoxInput
            //
            this.txtBoxInput.Location = new Point(11, 12);
            this.txtBoxInput.Name = "txtBoxInput";
            this.txtBoxInput.Size = new Size(560, 25);
            this.txtBoxInput.TabIndex = 0;
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(429, 45);
            this.btnOK.Margin = new Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(70, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "O K";
            this.btnOK.UseVisualStyleBackColor = true;
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(501, 45);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // WsInput
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(584, 80);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtBoxInput);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "WsInput";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Input";
            this.FormClosing += new FormClosingEventHandler(this.WsInput_FormClosing);
            this.Load += new EventHandler(this.WsInput_Load);
            this.KeyDown += new KeyEventHandler(this.WsInput_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
