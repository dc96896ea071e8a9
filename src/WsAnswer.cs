/*
 * Shows an English phrase and its Japanese text in a borderless panel, and can speak the English
 * through a Player. The caller sets WordsEng, WordsJap and SetLocation before the form loads,
 * because Load copies the text into the labels and shifts the form only once, so later changes are
 * not shown. The play button or Ctrl+P starts playback, and OK closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WhiteSpeech.Comm;

namespace WhiteSpeech
{
    /////////////////////////////////////////
    /// WsAnswer
    /////////////////////////////////////////
    public class WsAnswer : FormChild
    {
        /// <summary>
        /// Load prepares this player once with PreSet, and both play paths then reuse it.
        /// </summary>
        private Player mPlayer = new Player();

        public string WordsEng
        {
            get { return mWordEng; } set { mWordEng = value; }
        }
        private string mWordEng = string.Empty;
        public string WordsJap
        {
            get { return mWordJap; } set { mWordJap = value; }
        }
        private string mWordJap = string.Empty;

        /// <summary>
        /// Offsets that Load applies once to the form's position. X moves the form right and Y
        /// moves it up.
        /// </summary>
        private int mDiffX;
        private int mDiffY;

        private IContainer components;
        private Panel pnlForm;
        private Label labWordEng;
        private Button btnOK;
        private Label labWordJap;
        private Button btnPlay;

        /// <summary>
        ///  C.ON
        /// </summary>
        public WsAnswer()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Load.ON
        /// </summary>
        ///  @param
        ///  @return 
        private void WsAnswer_Load(object sender, EventArgs e)
        {
            //  発音
            labWordEng.Text = mWordEng;
            labWordJap.Text = mWordJap;

            //  表示位置
            this.Top -= mDiffY;
            // Adjusts the position the form holds at Load. Offsets of (10, 20) move it 10 pixels
            // right and 20 pixels up.
            this.Left += mDiffX;

            //  再生モードを設定
            mPlayer.PreSet();
        }

        /// <summary>
        ///  btnOK.ON
        /// </summary>
        ///  @param
        ///  @return 
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        ///  表示位置の間隔
        /// </summary>
        ///  @param
        ///  @return 
        public void SetLocation(int pDiffX, int pDiffY)
        {
            mDiffX = pDiffX;
            mDiffY = pDiffY;
        }

        /// <summary>
        ///  Control-P
        /// </summary>
        ///  @param
        ///  @return 
        private void WsAnswer_KeyDown(object sender, KeyEventArgs e)
        {
            Keys vKey = e.KeyData;

            // KeyData holds the key together with its modifiers, so only Ctrl+P matches exactly
            // and Ctrl+Shift+P does not. KeyPreview lets the form see the key even while a button
            // has focus.
            if (vKey == (Keys.P|Keys.Control))
            {
                // Plays the label text, which is the WordsEng value copied at Load, the same as
                // the play button does.
                mPlayer.PlaySingle(GlbVal.PlayLang.ENGLISH, labWordEng.Text);
            }
        }

        /// <summary>
        ///  発音-ボタンを制御
        /// </summary>
        ///  @param
        ///  @return 
        private void btnPlay_Click(object sender, EventArgs e)
        {
            mPlayer.PlaySingle(GlbVal.PlayLang.ENGLISH, labWordEng.Text);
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
            this.pnlForm = new Panel();
            this.btnPlay = new Button();
            this.labWordJap = new Label();
            this.btnOK = new Button();
            this.labWordEng = new Label();
            this.pnlForm.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlForm
            //
            this.pnlForm.BackColor = SystemColors.ControlLight;
            this.pnlForm.BorderStyle = BorderStyle.FixedSingle;
            this.pnlForm.Controls.Add(this.btnPlay);
            this.pnlForm.Controls.Add(this.labWordJap);
            this.pnlForm.Controls.Add(this.btnOK);
            this.pnlForm.Controls.Add(this.labWordEng);
            this.pnlForm.Location = new Point(0, 0);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new Size(643, 161);
            this.pnlForm.TabIndex = 2;
            //
            // btnPlay
            //
            this.btnPlay.Location = new Point(2, 132);
            this.btnPlay.Margin = new Padding(3, 4, 3, 4);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new Size(70, 25);
            this.btnPlay.TabIndex = 6;
            this.btnPlay.Text = "再生";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new EventHandler(this.btnPlay_Click);
            //
            // labWordJap
            //
            this.labWordJap.BackColor = SystemColors.Info;
            this.labWordJap.BorderStyle = BorderStyle.FixedSingle;
            this.labWordJap.Font = new Font("メイリオ", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.labWordJap.Location = new Point(2, 80);
            this.labWordJap.Name = "labWordJap";
            this.labWordJap.Size = new Size(637, 50);
            this.labWordJap.TabIndex = 5;
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(285, 132);
            this.btnOK.Margin = new Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(70, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "O K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // labWordEng
            //
            this.labWordEng.BackColor = SystemColors.GradientInactiveCaption;
            this.labWordEng.BorderStyle = BorderStyle.FixedSingle;
            this.labWordEng.Font = new Font("メイリオ", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.labWordEng.Location = new Point(2, 2);
            this.labWordEng.Name = "labWordEng";
            this.labWordEng.Size = new Size(637, 75);
            this.labWordEng.TabIndex = 2;
            //
            // WsAnswer
            //
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(643, 161);
            this.Controls.Add(this.pnlForm);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "WsAnswer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.WsAnswer_Load);
            this.KeyDown += new KeyEventHandler(this.WsAnswer_KeyDown);
            this.pnlForm.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
