/*
 * Rearranges the controls of a WsCombinate form into one of three fixed layouts: typing, typing
 * with a hint row, and the word panel. Each method sets the form's mOpen flag, the panel button
 * caption, every control's position and visibility, and the form size in one pass, so the last
 * method called decides the whole layout. Several controls share a position, and in each layout at
 * most one control of such a pair is visible.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WhiteSpeech
{
    public class MakePanel
    {
        /// <summary>
        /// Form being arranged; each method calls its ResetSelWord before changing the layout.
        /// </summary>
        private WsCombinate mView;

        public MakePanel(WsCombinate pView)
        {
            mView = pView;
        }

        /// <summary>
        /// Typing layout: txtEng is used for input, labJap sits at y 79, the button row at y 130,
        /// and the form is 195 high.
        /// </summary>
        public void ClosePanel()
        {
            mView.ResetSelWord();
            mView.mOpen = false;
            mView.btnSelPnl.Text = "パネルを開く";
            mView.txtEng.Location = new System.Drawing.Point(3, 3);
            mView.labEng.Location = new System.Drawing.Point(3, 3);
            mView.labHint.Location = new System.Drawing.Point(3, 79);
            mView.labJap.Location = new System.Drawing.Point(3, 79);
            mView.pnlAWords.Location = new System.Drawing.Point(3, 130);
            mView.btnSelPnl.Location = new System.Drawing.Point(3, 130);
            mView.btnBack.Location = new System.Drawing.Point(125, 130);
            mView.btnReset.Location = new System.Drawing.Point(197, 130);
            mView.btnCheck.Location = new System.Drawing.Point(286, 130);
            mView.btnAnswer.Location = new System.Drawing.Point(359, 130);
            mView.btnPlay.Location = new System.Drawing.Point(432, 130);
            // btnHint shares btnPlay's slot and only one of them is made visible; PlayBtnActive
            // later hides btnPlay to bring btnHint back.
            mView.btnHint.Location = new System.Drawing.Point(432, 130);
            mView.btnClose.Location = new System.Drawing.Point(570, 130);
            // txtEng and labEng sit on the same spot, and every layout shows exactly one of them.
            mView.txtEng.Visible = true;
            mView.labEng.Visible = false;
            mView.labHint.Visible = false;
            mView.labJap.Visible = true;
            mView.pnlAWords.Visible = false;
            mView.btnSelPnl.Visible = true;
            mView.btnBack.Visible = false;
            mView.btnReset.Visible = false;
            mView.btnCheck.Visible = true;
            mView.btnAnswer.Visible = true;
            mView.btnPlay.Visible = false;
            mView.btnHint.Visible = true;
            mView.btnClose.Visible = true;

            // In each layout the form height is 65 to 67 pixels below the button row's y: 195 over
            // 130 here, 272 over 206, and 436 over 369.
            mView.Size = new Size(659, 195);
            // Gives keyboard focus back to the text box; OpenPanel skips this step because it
            // hides txtEng.
            mView.txtEng.Select();
        }
        /// <summary>
        /// Same as ClosePanel except that labHint shows at y 79; this pushes labJap down 76 pixels
        /// to 155, moves the button row from 130 to 206, and makes the form 77 taller at 272.
        /// </summary>
        public void HintPanel()
        {
            mView.ResetSelWord();
            mView.mOpen = false;
            mView.btnSelPnl.Text = "パネルを開く";
            mView.txtEng.Location = new System.Drawing.Point(3, 3);
            mView.labEng.Location = new System.Drawing.Point(3, 3);
            mView.labHint.Location = new System.Drawing.Point(3, 79);
            mView.labJap.Location = new System.Drawing.Point(3, 155);
            mView.pnlAWords.Location = new System.Drawing.Point(3, 130);
            mView.btnSelPnl.Location = new System.Drawing.Point(3, 206);
            mView.btnBack.Location = new System.Drawing.Point(125, 206);
            mView.btnReset.Location = new System.Drawing.Point(197, 206);
            mView.btnCheck.Location = new System.Drawing.Point(286, 206);
            mView.btnAnswer.Location = new System.Drawing.Point(359, 206);
            mView.btnPlay.Location = new System.Drawing.Point(432, 206);
            mView.btnHint.Location = new System.Drawing.Point(432, 206);
            mView.btnClose.Location = new System.Drawing.Point(570, 206);
            mView.txtEng.Visible = true;
            mView.labEng.Visible = false;
            mView.labHint.Visible = true;
            mView.labJap.Visible = true;
            mView.pnlAWords.Visible = false;
            mView.btnSelPnl.Visible = true;
            mView.btnBack.Visible = false;
            mView.btnReset.Visible = false;
            mView.btnCheck.Visible = true;
            mView.btnAnswer.Visible = true;
            mView.btnPlay.Visible = false;
            mView.btnHint.Visible = true;
            mView.btnClose.Visible = true;
            mView.Size = new Size(659, 272);
            mView.txtEng.Select();
        }

        /// <summary>
        /// Unlike the other two layouts, this clears the typed text before switching, so anything
        /// typed is discarded when the panel opens.
        /// </summary>
        public void OpenPanel()
        {
            mView.txtEng.Text = string.Empty;
            mView.ResetSelWord();

            // The only method that sets mOpen true; both other layouts set it false.
            mView.mOpen = true;
            mView.btnSelPnl.Text = "パネルを閉じる";
            mView.txtEng.Location = new System.Drawing.Point(3, 3);
            mView.labEng.Location = new System.Drawing.Point(3, 3);
            mView.labHint.Location = new System.Drawing.Point(3, 79);
            mView.labJap.Location = new System.Drawing.Point(3, 79);
            mView.pnlAWords.Location = new System.Drawing.Point(3, 130);
            // The buttons drop to y 369, leaving the band from 130 down to that row for pnlAWords.
            mView.btnSelPnl.Location = new System.Drawing.Point(3, 369);
            mView.btnBack.Location = new System.Drawing.Point(125, 369);

            mView.btnReset.Location = new System.Drawing.Point(197, 369);
            mView.btnCheck.Location = new System.Drawing.Point(286, 369);
            mView.btnAnswer.Location = new System.Drawing.Point(359, 369);
            mView.btnPlay.Location = new System.Drawing.Point(432, 369);
            mView.btnHint.Location = new System.Drawing.Point(432, 369);
            mView.btnClose.Location = new System.Drawing.Point(570, 369);
            mView.txtEng.Visible = false;
            mView.labEng.Visible = true;
            mView.labHint.Visible = false;
            mView.labJap.Visible = true;
            mView.pnlAWords.Visible = true;
            mView.btnSelPnl.Visible = true;
            mView.btnBack.Visible = true;
            mView.btnReset.Visible = true;
            // Check, Answer, Play and Hint are all hidden here; only Back, Reset, the panel toggle
            // and Close remain.
            mView.btnCheck.Visible = false;
            mView.btnAnswer.Visible = false;
            mView.btnPlay.Visible = false;
            mView.btnHint.Visible = false;
            mView.btnClose.Visible = true;

            mView.Size = new Size(659, 436);
        }
    }
}
