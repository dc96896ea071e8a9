/*
 * Asks for a range of lines or pages to export and returns it through StartLine and EndLine. The
 * caller sets both properties before showing the form. Load takes the captions and upper limit
 * from GlbVal.gStatusList and puts the values into two spinners. The start spinner's ValueChanged
 * keeps the end spinner's Minimum equal to the start, so the end cannot fall below it. The radio
 * buttons switch between an editable range and the fixed range 1 to Maximum. Only OK writes the
 * spinner values back into the properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WhiteSpeech.Comm;

namespace WhiteSpeech
{
    public class WsExport : FormChild
    {
        public int StartLine
        {
            get { return mStartLine; } set { mStartLine = value; }
        }
        public int EndLine
        {
            get { return mEndLine; } set { mEndLine = value; }
        }

        /////////////////////////////////////////
        /// 変数
        /////////////////////////////////////////
        private int mStartLine = 1;
        /// <summary>
        /// With no values set by the caller, the range is 1 to ComCst.CountMaxDoc. These fields
        /// also hold the values that the Parts button restores.
        /// </summary>
        private int mEndLine = ComCst.CountMaxDoc;

        private IContainer components;
        private Button btnCancel;
        private Button btnOK;
        private Label labEndLine;
        private Label labStartLine;
        private NumericUpDown numUpDwEnd;
        private NumericUpDown numUpDwStart;
        private GroupBox grpBoxKind;
        private RadioButton radBtnAll;
        private RadioButton radBtnParts;

        /// <summary>
        ///  C.ON
        /// </summary>
        public WsExport()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Load.ON
        /// </summary>
        ///  @param
        ///  @return 
        private void WsExport_Load(object sender, EventArgs e)
        {
            //  タイトル
            switch (GlbVal.gStatusList)
            {
                // Any status other than PAGE or DOC leaves the designer captions and the spinners'
                // default Maximum of 100.
                case GlbVal.StatusList.PAGE :
                    this.Text            = "Page Export";
                    labStartLine.Text    = "StartPage";
                    labEndLine.Text      = "EndPage";
                    numUpDwStart.Maximum = ComCst.CountMaxPage;
                    numUpDwEnd.Maximum   = ComCst.CountMaxPage;
                    break;
                case GlbVal.StatusList.DOC :
                    this.Text            = "Document Export";
                    labStartLine.Text    = "StartLine";
                    labEndLine.Text      = "EndLine";
                    numUpDwStart.Maximum = ComCst.CountMaxDoc;
                    numUpDwEnd.Maximum   = ComCst.CountMaxDoc;
                    break;
            }

            //  値
            numUpDwStart.Value = mStartLine;
            // Start is set first so its ValueChanged moves End's Minimum before End is set. Both
            // run after the switch sets Maximum, so pages up to 200 fit, and EndLine must not be
            // below StartLine.
            numUpDwEnd.Value = mEndLine;

            //  入力フォーカス
            numUpDwEnd.Select();

            //  IMEモード
            numUpDwEnd.ImeMode = ImeMode.Disable;
        }

        /// <summary>
        ///  btnOK.ON
        /// </summary>
        ///  @param
        ///  @return 
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only OK copies the spinners back. Cancel leaves StartLine and EndLine as the caller
            // set them. With All selected this returns 1 and the mode's Maximum.
            mStartLine = (int)numUpDwStart.Value;
            mEndLine = (int)numUpDwEnd.Value;
            this.Close();
        }

        /// <summary>
        ///  btnCancel.ON
        /// </summary>
        ///  @param
        ///  @return 
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        ///  radBtnParts.CheckedChanged
        /// </summary>
        private void radBtnParts_CheckedChanged(object sender, EventArgs e)
        {
            //  値
            numUpDwStart.Value = mStartLine;
            // Restores the last committed values, not what was typed before switching to All.
            // Start is set first so End's Minimum rises before End is set. Neither radio handler
            // tests Checked, so each one also runs when its button is unchecked.
            numUpDwEnd.Value = mEndLine;
            //  制御
            numUpDwStart.Enabled = true;
            numUpDwEnd.Enabled = true;
        }

        /// <summary>
        ///  radBtnAll.CheckedChanged
        /// </summary>
        private void radBtnAll_CheckedChanged(object sender, EventArgs e)
        {
            //  値
            numUpDwStart.Value = 1;
            // Start goes to 1 first, which lowers End's Minimum to 1. End then takes the mode's
            // Maximum, for example 1 to CountMaxPage in page mode.
            numUpDwEnd.Value = numUpDwEnd.Maximum;
            //  制御
            numUpDwStart.Enabled = false;
            numUpDwEnd.Enabled = false;
        }

        /// <summary>
        ///  numUpDwStart.ValueChanged
        /// </summary>
        private void numUpDwStart_ValueChanged(object sender, EventArgs e)
        {
            // Raising Minimum above End's current value pulls that value up, so a start of 30 with
            // an end of 10 leaves the end at 30. Lowering the start never moves the end.
            numUpDwEnd.Minimum = numUpDwStart.Value;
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
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.labEndLine = new Label();
            this.labStartLine = new Label();
            this.numUpDwEnd = new NumericUpDown();
            this.numUpDwStart = new NumericUpDown();
            this.grpBoxKind = new GroupBox();
            this.radBtnAll = new RadioButton();
            this.radBtnParts = new RadioButton();
            ((ISupportInitialize)(this.numUpDwEnd)).BeginInit();
            ((ISupportInitialize)(this.numUpDwStart)).BeginInit();
            this.grpBoxKind.SuspendLayout();
            this.SuspendLayout();
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(85, 115);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(63, 26);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(11, 115);
            this.btnOK.Margin = new Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(63, 26);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "O K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // labEndLine
            //
            this.labEndLine.AutoSize = true;
            this.labEndLine.Location = new Point(86, 58);
            this.labEndLine.Name = "labEndLine";
            this.labEndLine.Size = new Size(44, 18);
            this.labEndLine.TabIndex = 13;
            this.labEndLine.Text = "最終行";
            //
            // labStartLine
            //
            this.labStartLine.AutoSize = true;
            this.labStartLine.Location = new Point(12, 58);
            this.labStartLine.Name = "labStartLine";
            this.labStartLine.Size = new Size(44, 18);
            this.labStartLine.TabIndex = 12;
            this.labStartLine.Text = "開始行";
            //
            // numUpDwEnd
            //
            this.numUpDwEnd.Location = new Point(85, 80);
            this.numUpDwEnd.Margin = new Padding(3, 4, 3, 4);
            this.numUpDwEnd.Minimum = 1;
            this.numUpDwEnd.Name = "numUpDwEnd";
            this.numUpDwEnd.Size = new Size(63, 25);
            this.numUpDwEnd.TabIndex = 11;
            this.numUpDwEnd.Value = 1;
            //
            // numUpDwStart
            //
            this.numUpDwStart.Location = new Point(11, 80);
            this.numUpDwStart.Margin = new Padding(3, 4, 3, 4);
            this.numUpDwStart.Minimum = 1;
            this.numUpDwStart.Name = "numUpDwStart";
            this.numUpDwStart.Size = new Size(63, 25);
            this.numUpDwStart.TabIndex = 10;
            this.numUpDwStart.Value = 1;
            this.numUpDwStart.ValueChanged += new EventHandler(this.numUpDwStart_ValueChanged);
            //
            // grpBoxKind
            //
            this.grpBoxKind.Controls.Add(this.radBtnAll);
            this.grpBoxKind.Controls.Add(this.radBtnParts);
            this.grpBoxKind.Location = new Point(10, 2);
            this.grpBoxKind.Margin = new Padding(3, 4, 3, 4);
            this.grpBoxKind.Name = "grpBoxKind";
            this.grpBoxKind.Padding = new Padding(3, 4, 3, 4);
            this.grpBoxKind.Size = new Size(138, 47);
            this.grpBoxKind.TabIndex = 18;
            this.grpBoxKind.TabStop = false;
            //
            // radBtnAll
            //
            this.radBtnAll.AutoSize = true;
            this.radBtnAll.Location = new Point(83, 17);
            this.radBtnAll.Margin = new Padding(3, 4, 3, 4);
            this.radBtnAll.Name = "radBtnAll";
            this.radBtnAll.Size = new Size(50, 22);
            this.radBtnAll.TabIndex = 1;
            this.radBtnAll.Text = "全て";
            this.radBtnAll.UseVisualStyleBackColor = true;
            this.radBtnAll.CheckedChanged += new EventHandler(this.radBtnAll_CheckedChanged);
            //
            // radBtnParts
            //
            this.radBtnParts.AutoSize = true;
            this.radBtnParts.Checked = true;
            this.radBtnParts.Location = new Point(18, 17);
            this.radBtnParts.Margin = new Padding(3, 4, 3, 4);
            this.radBtnParts.Name = "radBtnParts";
            this.radBtnParts.Size = new Size(50, 22);
            this.radBtnParts.TabIndex = 0;
            this.radBtnParts.TabStop = true;
            this.radBtnParts.Text = "選択";
            this.radBtnParts.UseVisualStyleBackColor = true;
            this.radBtnParts.CheckedChanged += new EventHandler(this.radBtnParts_CheckedChanged);
            //
            // WsExport
            //
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(158, 152);
            this.Controls.Add(this.grpBoxKind);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labEndLine);
            this.Controls.Add(this.labStartLine);
            this.Controls.Add(this.numUpDwEnd);
            this.Controls.Add(this.numUpDwStart);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "WsExport";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.WsExport_Load);
            ((ISupportInitialize)(this.numUpDwEnd)).EndInit();
            ((ISupportInitialize)(this.numUpDwStart)).EndInit();
            this.grpBoxKind.ResumeLayout(false);
            this.grpBoxKind.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
