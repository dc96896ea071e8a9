/*
 * Runs a sentence-building exercise. A Japanese prompt is shown, and the learner gives the English
 * either by typing in txtEng or, when mOpen is set, by picking shuffled word tiles on a 4 by 7
 * grid, whose choices build up in labEng. GetCountWords splits the expected sentence into
 * mTextQues, and MakeSelectButton deals those words onto random tiles. SelectWord, BackSelWord and
 * ResetSelWord keep mLinkWord, the tile colours and labEng in step, and btnCheck_Click compares
 * the parsed answer word by word with mTextQues. Hints, panel layout and speech are handed to
 * MakeHint, MakePanel, Player and PlayBtnActive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WhiteSpeech.Comm;

namespace WhiteSpeech
{
    /// <summary>
    /// Keyboard shortcuts in tile mode reach WsCombinate_KeyDown before the focused control because
    /// KeyPreview is switched on in InitializeComponent.
    /// </summary>
    public class WsCombinate : FormChild
    {
        public const string mStrSelPnl = "パネルを";
        /// <summary>
        /// Number of word tiles.
        /// </summary>
        private const int mButtonCount = 28;
        private PlayBtnActive mPlayBtnActive;
        private MakePanel mMakePanel;
        private MakeHint mMakeHint;
        private Player mPlayer = new Player();
        private string mTxtJap = string.Empty;
        private string mTxtEng = string.Empty;
        /// <summary>
        /// Filled in WsCombinate_Load in column-major order, so index = column * 7 + row: btnWord31
        /// (row 3, column 1) sits at 1 * 7 + 3 = 10. Tiles are searched and focused in this index
        /// order.
        /// </summary>
        private Button[] mBtnAns = new Button[mButtonCount];
        /// <summary>
        /// Expected answer words, filled only by GetCountWords; dealing tiles and checking both
        /// depend on it, so GetCountWords must run before the panel opens or an answer is checked.
        /// </summary>
        private List<string> mTextQues = new List<string>();
        /// <summary>
        /// Words parsed from the learner's answer on each check.
        /// </summary>
        private List<string> mTextAnsw = new List<string>();
        /// <summary>
        /// Tiles picked so far, in pick order; its length decides when btnCheck appears, and
        /// BackSelWord undoes from its end.
        /// </summary>
        private List<Button> mLinkWord = new List<Button>();
        /// <summary>
        /// True selects tile mode (labEng plus key shortcuts), false typing mode (txtEng); this
        /// class only reads it.
        /// </summary>
        public bool mOpen;
        private System.ComponentModel.IContainer components;
        public Button btnWord00;
        public Button btnWord53;
        public Button btnWord43;
        public Button btnWord33;
        public Button btnWord23;
        public Button btnWord13;
        public Button btnWord03;
        public Button btnWord52;
        public Button btnWord42;
        public Button btnWord32;
        public Button btnWord22;
        public Button btnWord12;
        public Button btnWord02;
        public Button btnWord51;
        public Button btnWord41;
        public Button btnWord31;
        public Button btnWord21;
        public Button btnWord11;
        public Button btnWord01;
        public Button btnWord50;
        public Button btnWord40;
        public Button btnWord30;
        public Button btnWord20;
        public Button btnWord10;
        public Button btnWord62;
        public Button btnWord61;
        public Button btnWord60;
        public Button btnWord63;
        public Panel pnlAWords;
        public Label labJap;
        public Button btnAnswer;
        public Button btnClose;
        public Button btnCheck;
        public TextBox txtEng;
        public Button btnSelPnl;
        public Button btnReset;
        public Button btnBack;
        public Button btnPlay;
        public Label labHint;
        public Button btnHint;
        public Label labEng;

        /// <summary>
        /// Copied into labJap once in WsCombinate_Load, so it has to be set before the form is
        /// shown.
        /// </summary>
        public string TxtJap
        {
            get
            {
                return this.mTxtJap;
            }
            set
            {
                this.mTxtJap = value;
            }
        }

        /// <summary>
        /// Full English answer handed to the answer dialog and to every hint level; it is not split
        /// into mTextQues here.
        /// </summary>
        public string TxtEng
        {
            get
            {
                return this.mTxtEng;
            }
            set
            {
                this.mTxtEng = value;
            }
        }

        /// <summary>
        /// InitializeComponent runs first so the three helpers are handed a form whose controls
        /// already exist.
        /// </summary>
        public WsCombinate()
        {
            this.InitializeComponent();
            this.mPlayBtnActive = new PlayBtnActive(this);
            this.mMakePanel = new MakePanel(this);
            this.mMakeHint = new MakeHint(this);
        }

        /// <summary>
        /// Starts with the panel closed and builds the mBtnAns lookup before any handler that
        /// indexes it can run.
        /// </summary>
        private void WsCombinate_Load(object sender, EventArgs e)
        {
            this.mMakePanel.ClosePanel();
            this.labJap.Text = this.mTxtJap;
            this.mBtnAns[0] = this.btnWord00;
            this.mBtnAns[7] = this.btnWord01;
            this.mBtnAns[1] = this.btnWord10;
            this.mBtnAns[8] = this.btnWord11;
            this.mBtnAns[2] = this.btnWord20;
            this.mBtnAns[9] = this.btnWord21;
            this.mBtnAns[3] = this.btnWord30;
            this.mBtnAns[10] = this.btnWord31;
            this.mBtnAns[4] = this.btnWord40;
            this.mBtnAns[11] = this.btnWord41;
            this.mBtnAns[5] = this.btnWord50;
            this.mBtnAns[12] = this.btnWord51;
            this.mBtnAns[6] = this.btnWord60;
            this.mBtnAns[13] = this.btnWord61;
            this.mBtnAns[14] = this.btnWord02;
            this.mBtnAns[21] = this.btnWord03;
            this.mBtnAns[15] = this.btnWord12;
            this.mBtnAns[22] = this.btnWord13;
            this.mBtnAns[16] = this.btnWord22;
            this.mBtnAns[23] = this.btnWord23;
            this.mBtnAns[17] = this.btnWord32;
            this.mBtnAns[24] = this.btnWord33;
            this.mBtnAns[18] = this.btnWord42;
            this.mBtnAns[25] = this.btnWord43;
            this.mBtnAns[19] = this.btnWord52;
            this.mBtnAns[26] = this.btnWord53;
            this.mBtnAns[20] = this.btnWord62;
            this.mBtnAns[27] = this.btnWord63;
            this.mPlayer.PreSet();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Tile mode reads the built-up labEng, typing mode the text box; either goes through
            // the same splitter as the expected sentence, so like is compared with like.
            ComFnc.AnalyzeSentence(!this.mOpen ? this.txtEng.Text : this.labEng.Text, this.mTextAnsw);
            bool success = true;
            // A different word count fails at once; otherwise the first differing position fails.
            // Example: expected [I, am, Ken] against [I, am, ken] fails at index 2, since string
            // != is case-sensitive.
            if (this.mTextQues.Count == this.mTextAnsw.Count)
            {
                for (int index = 0; index < this.mTextQues.Count; ++index)
                {
                    if (this.mTextQues[index] != this.mTextAnsw[index])
                    {
                        success = false;
                        break;
                    }
                }
            }
            else
                success = false;
            using (WsResultNotify wsResultNotify = new WsResultNotify() { DispWords = success ? ComMsg.CheckGood : ComMsg.CheckBad })
            {
                wsResultNotify.ShowDialog();
            }
            // Success offers playback in place of hints, failure the reverse; focus returns to the
            // text box only in typing mode.
            if (success)
            {
                this.btnClose.Select();
                this.btnHint.Visible = false;
                this.btnPlay.Visible = true;
            }
            else
            {
                if (!this.mOpen)
                    this.txtEng.Select();
                this.btnPlay.Visible = false;
                this.btnHint.Visible = true;
            }
        }

        private void btnAnswer_Click(object sender, EventArgs e)
        {
            // Shows the model answer modally; afterwards focus goes back to txtEng in typing mode
            // only.
            WsAnswer answer = new WsAnswer()
            {
                WordsEng = this.mTxtEng,
                WordsJap = this.mTxtJap
            };
            answer.SetLocation(0, -12);
            answer.ShowDialog();
            if (this.mOpen)
                return;
            this.txtEng.Select();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles on mOpen: closing also resets the hint level, opening deals a fresh layout and
        /// focuses its first tile.
        /// </summary>
        private void btnSelPnl_Click(object sender, EventArgs e)
        {
            if (this.mOpen)
            {
                this.mMakePanel.ClosePanel();
                this.mMakeHint.HintLevelClear();
            }
            else
            {
                this.mMakePanel.OpenPanel();
                this.MakeSelectButton();
                this.FocusSelButton();
            }
        }

        /// <summary>
        /// Hides all 28 tiles, then puts each expected word on its own random tile, redrawing until
        /// an unused slot comes up, so repeated words get separate tiles. The redraw loop needs a
        /// free slot to end, so mTextQues must hold at most mButtonCount words.
        /// </summary>
        private void MakeSelectButton()
        {
            for (int index = 0; index < mButtonCount; ++index)
                this.mBtnAns[index].Visible = false;
            // Seeded from the tick count, so each opening gives a new layout.
            Random random = new Random(Environment.TickCount);
            List<int> usedSlots = new List<int>();
            for (int wordIndex = 0; wordIndex < this.mTextQues.Count; ++wordIndex)
            {
                int slot;
                for (slot = random.Next(mButtonCount); usedSlots.Contains(slot); slot = random.Next(mButtonCount))
                    ;
                this.mBtnAns[slot].Visible = true;
                this.mBtnAns[slot].Text = this.mTextQues[wordIndex];
                usedSlots.Add(slot);
            }
        }

        /// <summary>
        /// Focuses the lowest-index visible tile, the top of the leftmost column holding a word;
        /// does nothing if none is visible.
        /// </summary>
        private void FocusSelButton()
        {
            for (int index = 0; index < mButtonCount; ++index)
            {
                if (this.mBtnAns[index].Visible)
                {
                    this.mBtnAns[index].Select();
                    break;
                }
            }
        }

        /// <summary>
        /// KeyData includes modifiers, so only unshifted letters reach the letter cases; Shift plus
        /// a letter falls to default and is ignored.
        /// </summary>
        private void WsCombinate_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.mOpen)
            {
                Keys keyData = e.KeyData;
                char pFSmall;
                char pFLarge;
                switch (keyData)
                {
                    case Keys.A:
                        pFSmall = 'a';
                        pFLarge = 'A';
                        break;
                    case Keys.B:
                        pFSmall = 'b';
                        pFLarge = 'B';
                        break;
                    case Keys.C:
                        pFSmall = 'c';
                        pFLarge = 'C';
                        break;
                    case Keys.D:
                        pFSmall = 'd';
                        pFLarge = 'D';
                        break;
                    case Keys.E:
                        pFSmall = 'e';
                        pFLarge = 'E';
                        break;
                    case Keys.F:
                        pFSmall = 'f';
                        pFLarge = 'F';
                        break;
                    case Keys.G:
                        pFSmall = 'g';
                        pFLarge = 'G';
                        break;
                    case Keys.H:
                        pFSmall = 'h';
                        pFLarge = 'H';
                        break;
                    case Keys.I:
                        pFSmall = 'i';
                        pFLarge = 'I';
                        break;
                    case Keys.J:
                        pFSmall = 'j';
                        pFLarge = 'J';
                        break;
                    case Keys.K:
                        pFSmall = 'k';
                        pFLarge = 'K';
                        break;
                    case Keys.L:
                        pFSmall = 'l';
                        pFLarge = 'L';
                        break;
                    case Keys.M:
                        pFSmall = 'm';
                        pFLarge = 'M';
                        break;
                    case Keys.N:
                        pFSmall = 'n';
                        pFLarge = 'N';
                        break;
                    case Keys.O:
                        pFSmall = 'o';
                        pFLarge = 'O';
                        break;
                    case Keys.P:
                        pFSmall = 'p';
                        pFLarge = 'P';
                        break;
                    case Keys.Q:
                        pFSmall = 'q';
                        pFLarge = 'Q';
                        break;
                    case Keys.R:
                        pFSmall = 'r';
                        pFLarge = 'R';
                        break;
                    case Keys.S:
                        pFSmall = 's';
                        pFLarge = 'S';
                        break;
                    case Keys.T:
                        pFSmall = 't';
                        pFLarge = 'T';
                        break;
                    case Keys.U:
                        pFSmall = 'u';
                        pFLarge = 'U';
                        break;
                    case Keys.V:
                        pFSmall = 'v';
                        pFLarge = 'V';
                        break;
                    case Keys.W:
                        pFSmall = 'w';
                        pFLarge = 'W';
                        break;
                    case Keys.X:
                        pFSmall = 'x';
                        pFLarge = 'X';
                        break;
                    case Keys.Y:
                        pFSmall = 'y';
                        pFLarge = 'Y';
                        break;
                    case Keys.Z:
                        pFSmall = 'z';
                        pFLarge = 'Z';
                        break;
                    case Keys.OemMinus:
                        return;
                    // Punctuation keys search for a tile starting with that mark, passing '|' as
                    // the second character.
                    case Keys.Oemcomma:
                        this.SelectButton(',', '|');
                        return;
                    case Keys.OemPeriod:
                        this.SelectButton('.', '|');
                        return;
                    case Keys.OemQuestion:
                        this.SelectButton('?', '|');
                        return;
                    // The only shifted key handled; it searches for '!'.
                    case Keys.D1 | Keys.Shift:
                        this.SelectButton('!', '|');
                        return;
                    case Keys.H | Keys.Control:
                        new WsHelpSCut("QueEng").ShowDialog();
                        return;
                    // Backspace and Delete first move focus to the matching button, then undo one
                    // pick or all of them.
                    case Keys.Back:
                        this.btnBack.Select();
                        this.BackSelWord();
                        return;
                    case Keys.Delete:
                        this.btnReset.Select();
                        this.ResetSelWord();
                        return;
                    default:
                        return;
                }
                // Reached only from the letter cases, the only ones that leave the switch by
                // break.
                this.SelectButton(pFSmall, pFLarge);
            }
        }

        /// <summary>
        /// Moves focus to the next visible, still unpicked tile (BackColor Control) whose text
        /// starts with either character, searching forward from the focused tile, then wrapping.
        /// Example: free tiles 2 "apple" and 9 "and", focus on 2: A selects 9; A again finds
        /// nothing after 9, wraps, and selects 2. Visible tiles need non-empty text for
        /// Substring(0, 1).
        /// </summary>
        private bool SelectButton(char pFSmall, char pFLarge)
        {
            // Stays 0 when no visible tile has focus, so the search starts at tile 1 and the wrap
            // checks tile 0 alone.
            int selIndex = 0;
            bool found = false;
            for (int index = 0; index < this.mBtnAns.Length; ++index)
            {
                if (this.mBtnAns[index].Visible && this.mBtnAns[index].Focused)
                {
                    selIndex = index;
                    break;
                }
            }
            for (int index = selIndex + 1; index < this.mBtnAns.Length; ++index)
            {
                if (this.mBtnAns[index].Visible && this.mBtnAns[index].BackColor == SystemColors.Control)
                {
                    char ch = this.mBtnAns[index].Text.Substring(0, 1)[0];
                    if (ch == pFSmall || ch == pFLarge)
                    {
                        selIndex = index;
                        found = true;
                        break;
                    }
                }
            }
            if (!found)
            {
                // The wrap includes selIndex itself. A lone matching tile that already has focus
                // is therefore found again.
                for (int index = 0; index < selIndex + 1; ++index)
                {
                    if (this.mBtnAns[index].Visible && this.mBtnAns[index].BackColor == SystemColors.Control)
                    {
                        char ch = this.mBtnAns[index].Text.Substring(0, 1)[0];
                        if (ch == pFSmall || ch == pFLarge)
                        {
                            selIndex = index;
                            found = true;
                            break;
                        }
                    }
                }
            }
            // With no match, selIndex is unchanged and the starting tile is selected again.
            this.mBtnAns[selIndex].Select();
            // True only when a match was found; the callers here ignore it.
            return found;
        }

        /// <summary>
        /// Splits pText into mTextQues, the expected words used for dealing and checking, and
        /// returns their count.
        /// </summary>
        public int GetCountWords(string pText)
        {
            ComFnc.AnalyzeSentence(pText, this.mTextQues);
            return this.mTextQues.Count;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.BackSelWord();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ResetSelWord();
        }

        private void btnWord_Click(object sender, EventArgs e)
        {
            this.SelectWord((Button)sender);
        }

        /// <summary>
        /// Appends the word to labEng with a leading space, then marks the tile taken: ControlDark
        /// is what the letter search and focus moves treat as used. Once picks equal expected words
        /// (e.g. the third pick of a three-word sentence), btnCheck is shown and focused; before
        /// that, focus goes to the first free tile.
        /// </summary>
        private void SelectWord(Button pButton)
        {
            this.mLinkWord.Add(pButton);
            this.labEng.Text = this.labEng.Text + " " + this.mLinkWord[this.mLinkWord.Count - 1].Text;
            pButton.BackColor = SystemColors.ControlDark;
            pButton.Enabled = false;
            this.btnCheck.Visible = this.mTextQues.Count == this.mLinkWord.Count;
            if (!this.btnCheck.Visible)
            {
                for (int index = 0; index < mButtonCount; ++index)
                {
                    if (this.mBtnAns[index].Visible && this.mBtnAns[index].BackColor == SystemColors.Control)
                    {
                        this.mBtnAns[index].Select();
                        break;
                    }
                }
            }
            else
                this.btnCheck.Select();
        }

        /// <summary>
        /// Rebuilds labEng from every pick but the last, then frees the last tile. With nothing
        /// picked lastIndex is -1, so the label is cleared and no tile is touched. Check and play
        /// are hidden because the answer is now incomplete.
        /// </summary>
        private void BackSelWord()
        {
            int lastIndex = this.mLinkWord.Count - 1;
            this.labEng.Text = string.Empty;
            for (int index = 0; index < lastIndex; ++index)
                this.labEng.Text = this.labEng.Text + " " + this.mLinkWord[index].Text;
            if (lastIndex >= 0)
                this.BtnActive(lastIndex);
            this.btnCheck.Visible = false;
            this.btnPlay.Visible = false;
        }

        public void ResetSelWord()
        {
            this.labEng.Text = string.Empty;
            // Walks from the end because BtnActive removes the entry at the given index; walking
            // forward would skip entries after each RemoveAt.
            for (int index = this.mLinkWord.Count - 1; index >= 0; --index)
                this.BtnActive(index);
            this.btnCheck.Visible = false;
            this.btnPlay.Visible = false;
        }

        /// <summary>
        /// Undoes SelectWord for one tile: restores the free colour and enabled state and removes
        /// it from mLinkWord, shifting later entries down.
        /// </summary>
        private void BtnActive(int pIndex)
        {
            this.mLinkWord[pIndex].BackColor = SystemColors.Control;
            this.mLinkWord[pIndex].Enabled = true;
            this.mLinkWord.RemoveAt(pIndex);
        }

        /// <summary>
        /// Speaks the current answer in English from whichever control the mode uses.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (this.mOpen)
                this.mPlayer.PlaySingle(GlbVal.PlayLang.ENGLISH, this.labEng.Text);
            else
                this.mPlayer.PlaySingle(GlbVal.PlayLang.ENGLISH, this.txtEng.Text);
        }

        /// <summary>
        /// Raises the hint level and shows the hint for it. Level 1 calls HintPanel before the
        /// first hint, levels 2 to 6 replace the hint text, and level 7 closes the panel and clears
        /// the level so the next press starts again at 1. Any other level leaves the form
        /// unchanged.
        /// </summary>
        private void btnHint_Click(object sender, EventArgs e)
        {
            this.mMakeHint.HintLevelUp();
            switch (this.mMakeHint.GetHintLevel())
            {
                case 1:
                    this.mMakePanel.HintPanel();
                    this.labHint.Text = this.mMakeHint.GetHint1(this.mTxtEng);
                    break;
                case 2:
                    this.labHint.Text = this.mMakeHint.GetHint2(this.mTxtEng);
                    break;
                case 3:
                    this.labHint.Text = this.mMakeHint.GetHint3(this.mTxtEng);
                    break;
                case 4:
                    this.labHint.Text = this.mMakeHint.GetHint4(this.mTxtEng);
                    break;
                case 5:
                    this.labHint.Text = this.mMakeHint.GetHint5(this.mTxtEng);
                    break;
                case 6:
                    this.labHint.Text = this.mMakeHint.GetHint6(this.mTxtEng);
                    break;
                case 7:
                    this.mMakePanel.ClosePanel();
                    this.mMakeHint.HintLevelClear();
                    break;
            }
        }

        /// <summary>
        /// Both text box events are forwarded to mPlayBtnActive.
        /// </summary>
        private void txtEng_Enter(object sender, EventArgs e)
        {
            this.mPlayBtnActive.WorkEnter();
        }

        private void txtEng_KeyUp(object sender, KeyEventArgs e)
        {
            this.mPlayBtnActive.WorkKeyUp();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not from the
            // finaliser.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out 28 tiles in a 4 by 7 grid (155 by 30 each, columns 158 px apart, rows 33 px
        /// apart), all wired to btnWord_Click; tile names read btnWord&lt;row&gt;&lt;column&gt;.
        /// txtEng and labEng share one rectangle at the top.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlAWords = new System.Windows.Forms.Panel();
            this.btnWord63 = new System.Windows.Forms.Button();
            this.btnWord53 = new System.Windows.Forms.Button();
            this.btnWord43 = new System.Windows.Forms.Button();
            this.btnWord33 = new System.Windows.Forms.Button();
            this.btnWord23 = new System.Windows.Forms.Button();
            this.btnWord13 = new System.Windows.Forms.Button();
            this.btnWord03 = new System.Windows.Forms.Button();
            this.btnWord62 = new System.Windows.Forms.Button();
            this.btnWord52 = new System.Windows.Forms.Button();
            this.btnWord42 = new System.Windows.Forms.Button();
            this.btnWord32 = new System.Windows.Forms.Button();
            this.btnWord22 = new System.Windows.Forms.Button();
            this.btnWord12 = new System.Windows.Forms.Button();
            this.btnWord02 = new System.Windows.Forms.Button();
            this.btnWord61 = new System.Windows.Forms.Button();
            this.btnWord51 = new System.Windows.Forms.Button();
            this.btnWord41 = new System.Windows.Forms.Button();
            this.btnWord31 = new System.Windows.Forms.Button();
            this.btnWord21 = new System.Windows.Forms.Button();
            this.btnWord11 = new System.Windows.Forms.Button();
            this.btnWord01 = new System.Windows.Forms.Button();
            this.btnWord60 = new System.Windows.Forms.Button();
            this.btnWord50 = new System.Windows.Forms.Button();
            this.btnWord40 = new System.Windows.Forms.Button();
            this.btnWord30 = new System.Windows.Forms.Button();
            this.btnWord20 = new System.Windows.Forms.Button();
            this.btnWord10 = new System.Windows.Forms.Button();
            this.btnWord00 = new System.Windows.Forms.Button();
            this.labJap = new System.Windows.Forms.Label();
            this.btnAnswer = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.txtEng = new System.Windows.Forms.TextBox();
            this.btnSelPnl = new System.Windows.Forms.Button();
            this.labEng = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.labHint = new System.Windows.Forms.Label();
            this.btnHint = new System.Windows.Forms.Button();
            this.pnlAWords.SuspendLayout();
            this.SuspendLayout();
            this.pnlAWords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAWords.Controls.Add(this.btnWord63);
            this.pnlAWords.Controls.Add(this.btnWord53);
            this.pnlAWords.Controls.Add(this.btnWord43);
            this.pnlAWords.Controls.Add(this.btnWord33);
            this.pnlAWords.Controls.Add(this.btnWord23);
            this.pnlAWords.Controls.Add(this.btnWord13);
            this.pnlAWords.Controls.Add(this.btnWord03);
            this.pnlAWords.Controls.Add(this.btnWord62);
            this.pnlAWords.Controls.Add(this.btnWord52);
            this.pnlAWords.Controls.Add(this.btnWord42);
            this.pnlAWords.Controls.Add(this.btnWord32);
            this.pnlAWords.Controls.Add(this.btnWord22);
            this.pnlAWords.Controls.Add(this.btnWord12);
            this.pnlAWords.Controls.Add(this.btnWord02);
            this.pnlAWords.Controls.Add(this.btnWord61);
            this.pnlAWords.Controls.Add(this.btnWord51);
            this.pnlAWords.Controls.Add(this.btnWord41);
            this.pnlAWords.Controls.Add(this.btnWord31);
            this.pnlAWords.Controls.Add(this.btnWord21);
            this.pnlAWords.Controls.Add(this.btnWord11);
            this.pnlAWords.Controls.Add(this.btnWord01);
            this.pnlAWords.Controls.Add(this.btnWord60);
            this.pnlAWords.Controls.Add(this.btnWord50);
            this.pnlAWords.Controls.Add(this.btnWord40);
            this.pnlAWords.Controls.Add(this.btnWord30);
            this.pnlAWords.Controls.Add(this.btnWord20);
            this.pnlAWords.Controls.Add(this.btnWord10);
            this.pnlAWords.Controls.Add(this.btnWord00);
            this.pnlAWords.Location = new System.Drawing.Point(3, 210);
            this.pnlAWords.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlAWords.Name = "pnlAWords";
            this.pnlAWords.Size = new System.Drawing.Size(637, 236);
            this.pnlAWords.TabIndex = 11;
            this.btnWord63.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord63.Location = new System.Drawing.Point(477, 201);
            this.btnWord63.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord63.Name = "btnWord63";
            this.btnWord63.Size = new System.Drawing.Size(155, 30);
            this.btnWord63.TabIndex = 36;
            this.btnWord63.UseVisualStyleBackColor = true;
            this.btnWord63.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord53.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord53.Location = new System.Drawing.Point(477, 168);
            this.btnWord53.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord53.Name = "btnWord53";
            this.btnWord53.Size = new System.Drawing.Size(155, 30);
            this.btnWord53.TabIndex = 35;
            this.btnWord53.UseVisualStyleBackColor = true;
            this.btnWord53.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord43.Location = new System.Drawing.Point(477, 135);
            this.btnWord43.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord43.Name = "btnWord43";
            this.btnWord43.Size = new System.Drawing.Size(155, 30);
            this.btnWord43.TabIndex = 34;
            this.btnWord43.UseVisualStyleBackColor = true;
            this.btnWord43.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord33.Location = new System.Drawing.Point(477, 102);
            this.btnWord33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord33.Name = "btnWord33";
            this.btnWord33.Size = new System.Drawing.Size(155, 30);
            this.btnWord33.TabIndex = 33;
            this.btnWord33.UseVisualStyleBackColor = true;
            this.btnWord33.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord23.Location = new System.Drawing.Point(477, 69);
            this.btnWord23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord23.Name = "btnWord23";
            this.btnWord23.Size = new System.Drawing.Size(155, 30);
            this.btnWord23.TabIndex = 32;
            this.btnWord23.UseVisualStyleBackColor = true;
            this.btnWord23.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord13.Location = new System.Drawing.Point(477, 36);
            this.btnWord13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord13.Name = "btnWord13";
            this.btnWord13.Size = new System.Drawing.Size(155, 30);
            this.btnWord13.TabIndex = 31;
            this.btnWord13.UseVisualStyleBackColor = true;
            this.btnWord13.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord03.Location = new System.Drawing.Point(477, 3);
            this.btnWord03.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord03.Name = "btnWord03";
            this.btnWord03.Size = new System.Drawing.Size(155, 30);
            this.btnWord03.TabIndex = 30;
            this.btnWord03.UseVisualStyleBackColor = true;
            this.btnWord03.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord62.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord62.Location = new System.Drawing.Point(319, 201);
            this.btnWord62.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord62.Name = "btnWord62";
            this.btnWord62.Size = new System.Drawing.Size(155, 30);
            this.btnWord62.TabIndex = 26;
            this.btnWord62.UseVisualStyleBackColor = true;
            this.btnWord62.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord52.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord52.Location = new System.Drawing.Point(319, 168);
            this.btnWord52.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord52.Name = "btnWord52";
            this.btnWord52.Size = new System.Drawing.Size(155, 30);
            this.btnWord52.TabIndex = 25;
            this.btnWord52.UseVisualStyleBackColor = true;
            this.btnWord52.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord42.Location = new System.Drawing.Point(319, 135);
            this.btnWord42.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord42.Name = "btnWord42";
            this.btnWord42.Size = new System.Drawing.Size(155, 30);
            this.btnWord42.TabIndex = 24;
            this.btnWord42.UseVisualStyleBackColor = true;
            this.btnWord42.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord32.Location = new System.Drawing.Point(319, 102);
            this.btnWord32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord32.Name = "btnWord32";
            this.btnWord32.Size = new System.Drawing.Size(155, 30);
            this.btnWord32.TabIndex = 23;
            this.btnWord32.UseVisualStyleBackColor = true;
            this.btnWord32.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord22.Location = new System.Drawing.Point(319, 69);
            this.btnWord22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord22.Name = "btnWord22";
            this.btnWord22.Size = new System.Drawing.Size(155, 30);
            this.btnWord22.TabIndex = 22;
            this.btnWord22.UseVisualStyleBackColor = true;
            this.btnWord22.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord12.Location = new System.Drawing.Point(319, 36);
            this.btnWord12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord12.Name = "btnWord12";
            this.btnWord12.Size = new System.Drawing.Size(155, 30);
            this.btnWord12.TabIndex = 21;
            this.btnWord12.UseVisualStyleBackColor = true;
            this.btnWord12.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord02.Location = new System.Drawing.Point(319, 3);
            this.btnWord02.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord02.Name = "btnWord02";
            this.btnWord02.Size = new System.Drawing.Size(155, 30);
            this.btnWord02.TabIndex = 20;
            this.btnWord02.UseVisualStyleBackColor = true;
            this.btnWord02.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord61.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord61.Location = new System.Drawing.Point(161, 201);
            this.btnWord61.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord61.Name = "btnWord61";
            this.btnWord61.Size = new System.Drawing.Size(155, 30);
            this.btnWord61.TabIndex = 16;
            this.btnWord61.UseVisualStyleBackColor = true;
            this.btnWord61.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord51.Location = new System.Drawing.Point(161, 168);
            this.btnWord51.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord51.Name = "btnWord51";
            this.btnWord51.Size = new System.Drawing.Size(155, 30);
            this.btnWord51.TabIndex = 15;
            this.btnWord51.UseVisualStyleBackColor = true;
            this.btnWord51.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord41.Location = new System.Drawing.Point(161, 135);
            this.btnWord41.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord41.Name = "btnWord41";
            this.btnWord41.Size = new System.Drawing.Size(155, 30);
            this.btnWord41.TabIndex = 14;
            this.btnWord41.UseVisualStyleBackColor = true;
            this.btnWord41.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord31.Location = new System.Drawing.Point(161, 102);
            this.btnWord31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord31.Name = "btnWord31";
            this.btnWord31.Size = new System.Drawing.Size(155, 30);
            this.btnWord31.TabIndex = 13;
            this.btnWord31.UseVisualStyleBackColor = true;
            this.btnWord31.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord21.Location = new System.Drawing.Point(161, 69);
            this.btnWord21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord21.Name = "btnWord21";
            this.btnWord21.Size = new System.Drawing.Size(155, 30);
            this.btnWord21.TabIndex = 12;
            this.btnWord21.UseVisualStyleBackColor = true;
            this.btnWord21.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord11.Location = new System.Drawing.Point(161, 36);
            this.btnWord11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord11.Name = "btnWord11";
            this.btnWord11.Size = new System.Drawing.Size(155, 30);
            this.btnWord11.TabIndex = 11;
            this.btnWord11.UseVisualStyleBackColor = true;
            this.btnWord11.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord01.Location = new System.Drawing.Point(161, 3);
            this.btnWord01.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord01.Name = "btnWord01";
            this.btnWord01.Size = new System.Drawing.Size(155, 30);
            this.btnWord01.TabIndex = 10;
            this.btnWord01.UseVisualStyleBackColor = true;
            this.btnWord01.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord60.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord60.Location = new System.Drawing.Point(3, 201);
            this.btnWord60.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord60.Name = "btnWord60";
            this.btnWord60.Size = new System.Drawing.Size(155, 30);
            this.btnWord60.TabIndex = 6;
            this.btnWord60.UseVisualStyleBackColor = true;
            this.btnWord60.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord50.Location = new System.Drawing.Point(3, 168);
            this.btnWord50.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord50.Name = "btnWord50";
            this.btnWord50.Size = new System.Drawing.Size(155, 30);
            this.btnWord50.TabIndex = 5;
            this.btnWord50.UseVisualStyleBackColor = true;
            this.btnWord50.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord40.Location = new System.Drawing.Point(3, 135);
            this.btnWord40.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord40.Name = "btnWord40";
            this.btnWord40.Size = new System.Drawing.Size(155, 30);
            this.btnWord40.TabIndex = 4;
            this.btnWord40.UseVisualStyleBackColor = true;
            this.btnWord40.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord30.Location = new System.Drawing.Point(3, 102);
            this.btnWord30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord30.Name = "btnWord30";
            this.btnWord30.Size = new System.Drawing.Size(155, 30);
            this.btnWord30.TabIndex = 3;
            this.btnWord30.UseVisualStyleBackColor = true;
            this.btnWord30.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord20.Location = new System.Drawing.Point(3, 69);
            this.btnWord20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord20.Name = "btnWord20";
            this.btnWord20.Size = new System.Drawing.Size(155, 30);
            this.btnWord20.TabIndex = 2;
            this.btnWord20.UseVisualStyleBackColor = true;
            this.btnWord20.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord10.Location = new System.Drawing.Point(3, 36);
            this.btnWord10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord10.Name = "btnWord10";
            this.btnWord10.Size = new System.Drawing.Size(155, 30);
            this.btnWord10.TabIndex = 1;
            this.btnWord10.UseVisualStyleBackColor = true;
            this.btnWord10.Click += new System.EventHandler(this.btnWord_Click);
            this.btnWord00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord00.Location = new System.Drawing.Point(3, 3);
            this.btnWord00.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWord00.Name = "btnWord00";
            this.btnWord00.Size = new System.Drawing.Size(155, 30);
            this.btnWord00.TabIndex = 0;
            this.btnWord00.UseVisualStyleBackColor = true;
            this.btnWord00.Click += new System.EventHandler(this.btnWord_Click);
            this.labJap.BackColor = System.Drawing.SystemColors.Info;
            this.labJap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labJap.Font = new System.Drawing.Font("メイリオ", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.labJap.Location = new System.Drawing.Point(3, 157);
            this.labJap.Name = "labJap";
            this.labJap.Size = new System.Drawing.Size(637, 50);
            this.labJap.TabIndex = 2;
            this.btnAnswer.Location = new System.Drawing.Point(359, 448);
            this.btnAnswer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAnswer.Name = "btnAnswer";
            this.btnAnswer.Size = new System.Drawing.Size(70, 25);
            this.btnAnswer.TabIndex = 7;
            this.btnAnswer.Text = "答え";
            this.btnAnswer.UseVisualStyleBackColor = true;
            this.btnAnswer.Click += new System.EventHandler(this.btnAnswer_Click);
            this.btnClose.Location = new System.Drawing.Point(570, 448);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 25);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnCheck.Location = new System.Drawing.Point(286, 448);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(70, 25);
            this.btnCheck.TabIndex = 6;
            this.btnCheck.Text = "チェック";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.txtEng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEng.Font = new System.Drawing.Font("メイリオ", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.txtEng.Location = new System.Drawing.Point(3, 3);
            this.txtEng.Multiline = true;
            this.txtEng.Name = "txtEng";
            this.txtEng.Size = new System.Drawing.Size(637, 75);
            this.txtEng.TabIndex = 0;
            this.txtEng.Enter += new System.EventHandler(this.txtEng_Enter);
            this.txtEng.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEng_KeyUp);
            this.btnSelPnl.Location = new System.Drawing.Point(3, 448);
            this.btnSelPnl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelPnl.Name = "btnSelPnl";
            this.btnSelPnl.Size = new System.Drawing.Size(119, 25);
            this.btnSelPnl.TabIndex = 3;
            this.btnSelPnl.Text = "パネル選択";
            this.btnSelPnl.UseVisualStyleBackColor = true;
            this.btnSelPnl.Click += new System.EventHandler(this.btnSelPnl_Click);
            this.labEng.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labEng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labEng.Font = new System.Drawing.Font("メイリオ", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.labEng.Location = new System.Drawing.Point(3, 3);
            this.labEng.Name = "labEng";
            this.labEng.Size = new System.Drawing.Size(637, 75);
            this.labEng.TabIndex = 7;
            this.btnReset.Location = new System.Drawing.Point(197, 448);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(70, 25);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "初期化";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnBack.Location = new System.Drawing.Point(125, 448);
            this.btnBack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(70, 25);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "戻る";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnPlay.Location = new System.Drawing.Point(432, 448);
            this.btnPlay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(70, 25);
            this.btnPlay.TabIndex = 8;
            this.btnPlay.Text = "再生";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            this.labHint.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labHint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labHint.Font = new System.Drawing.Font("メイリオ", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.labHint.Location = new System.Drawing.Point(3, 80);
            this.labHint.Name = "labHint";
            this.labHint.Size = new System.Drawing.Size(637, 75);
            this.labHint.TabIndex = 1;
            this.btnHint.Location = new System.Drawing.Point(492, 448);
            this.btnHint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHint.Name = "btnHint";
            this.btnHint.Size = new System.Drawing.Size(70, 25);
            this.btnHint.TabIndex = 9;
            this.btnHint.Text = "ヒント";
            this.btnHint.UseVisualStyleBackColor = true;
            this.btnHint.Click += new System.EventHandler(this.btnHint_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 18f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 475);
            this.Controls.Add(this.btnHint);
            this.Controls.Add(this.labHint);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSelPnl);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAnswer);
            this.Controls.Add(this.labJap);
            this.Controls.Add(this.pnlAWords);
            this.Controls.Add(this.txtEng);
            this.Controls.Add(this.labEng);
            this.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WsCombinate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.WsCombinate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WsCombinate_KeyDown);
            this.pnlAWords.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
