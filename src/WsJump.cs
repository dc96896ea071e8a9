using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteSpeech
{
    /// <summary>
    /// Asks for the line number (1 to 100) to jump to; Line changes only on OK.
    /// </summary>
    public class WsJump : FormChild
    {
        public int Line
        {
            // NumericUpDown throws ArgumentOutOfRangeException for values outside 1 to 100
            // (Minimum 1, default Maximum 100). The decimal Value is cast to int.
            get { return (int)numUpDwLine.Value; } set { numUpDwLine.Value = value; }
        }

        private IContainer components = null;
        private Label labLine;
        private NumericUpDown numUpDwLine;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        ///  C.ON
        /// </summary>
        public WsJump()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Load.ON
        /// </summary>
        private void WsJump_Load(object sender, EventArgs e)
        {
            // Selects the whole number so that typing replaces it.
            numUpDwLine.Select(0, numUpDwLine.Text.Length);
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
            this.labLine = new Label();
            this.numUpDwLine = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)(this.numUpDwLine)).BeginInit();
            this.SuspendLayout();
            //
            // labLine
            //
            this.labLine.AutoSize = true;
            this.labLine.Location = new Point(12, 9);
            this.labLine.Name = "labLine";
            this.labLine.Size = new Size(44, 18);
            this.labLine.TabIndex = 0;
            this.labLine.Text = "行番号";
            //
            // numUpDwLine
            //
            this.numUpDwLine.Location = new Point(11, 31);
            this.numUpDwLine.Margin = new Padding(3, 4, 3, 4);
            this.numUpDwLine.Minimum = 1;
            this.numUpDwLine.Name = "numUpDwLine";
            this.numUpDwLine.Size = new Size(137, 25);
            this.numUpDwLine.TabIndex = 1;
            this.numUpDwLine.Value = 1;
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(11, 64);
            this.btnOK.Margin = new Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(63, 26);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "O K";
            this.btnOK.UseVisualStyleBackColor = true;
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(85, 64);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(63, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // WsJump
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(158, 100);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numUpDwLine);
            this.Controls.Add(this.labLine);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "WsJump";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Jump";
            this.Load += new EventHandler(this.WsJump_Load);
            ((ISupportInitialize)(this.numUpDwLine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
