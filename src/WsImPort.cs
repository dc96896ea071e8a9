/*
 * Loads text from the clipboard or from a Shift_JIS text file into a read-only box. On Run it
 * splits that text into sentences or lines and writes them as document rows of the current book
 * and page. The caller sets InputType, TxtPath and SelLine before the form loads, because Load
 * picks the source from InputType and the writers number rows from SelLine. The radio buttons keep
 * mLang, and the combo box chooses period or line-break splitting for single-language modes. Each
 * Work method builds SQL strings through ComSql, queues them, and hands the whole queue to
 * DbAc.TransactionRun in one call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WhiteSpeech.Comm;

namespace WhiteSpeech
{
    public class WsImPort : FormChild
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnDone;
        private Button btnClose;
        private GroupBox grpBoxSelect;
        private RadioButton radBtnJE;
        private RadioButton radBtnEJ;
        private RadioButton radBtnJap;
        private RadioButton radBtnEng;
        private TextBox txtBoxDisp;
        private ComboBox cmbBoxDivType;

        /// <summary>
        /// CLIP reads the clipboard and follows its changes. CLIP is the only value checked, so
        /// TEXT and the default NONE both read the file at TxtPath.
        /// </summary>
        public TypeIn InputType
        {
            set { mTypeIn = value; }
            get { return mTypeIn; }
        }
        private TypeIn mTypeIn = TypeIn.NONE;

        /// <summary>
        /// Starts as ENG, the enum's zero value. This matches radBtnEng, which is checked in
        /// InitializeComponent before its CheckedChanged handler is attached.
        /// </summary>
        private TypeLang mLang;

        /// <summary>クリップボード監視</summary>
        private ClipBoardMonitor mCbMonitor;

        /// <summary>
        /// Row number given to the first imported piece; later pieces take the rows after it.
        /// Nothing is written when it is above ComCst.CountMaxDoc.
        /// </summary>
        public int SelLine
        {
            get { return mSelLine; }
            set { mSelLine = value; }
        }
        private int mSelLine;

        public string TxtPath
        {
            set { mTxtPath = value; }
            get { return mTxtPath; }
        }
        private string mTxtPath = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WsImPort()
        {
            // 画面作成
            InitializeComponent();
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void WsImPort_Load(object sender, EventArgs e)
        {
            if (mTypeIn == TypeIn.CLIP)
            {
                // クリップボード監視を開始する
                mCbMonitor = new ClipBoardMonitor(this);
                // The monitor reports clipboard changes through this handler, which refills the
                // text box, so the preview follows the clipboard while the form is open.
                mCbMonitor.ClipboardHandler += new cbEventHandler(OnClipBoardChanged);

                // クリップボードの値をテキストボックスに設定する
                SetClipboardToTextBox();
            }
            else
            {
                // テキストファイルの値をテキストボックスに設定する
                SetTextFileToTextBox();
            }

            // ラジオボタンの初期化
            switch (GlbVal.gStatusContents)
            {
                // Checking a different radio button raises its CheckedChanged handler, which sets
                // mLang. radBtnEng is already checked, so for ENGLISH or an unlisted value mLang
                // stays ENG.
                case GlbVal.StatusContents.ENGLISH:
                    radBtnEng.Checked = true;
                    break;

                case GlbVal.StatusContents.JAPAN:
                    radBtnJap.Checked = true;
                    break;

                case GlbVal.StatusContents.EJ:
                    radBtnEJ.Checked = true;
                    break;
                case GlbVal.StatusContents.JE:
                    radBtnJE.Checked = true;
                    break;
            }

            // コンボボックスの初期化
            cmbBoxDivType.SelectedIndex = 0;
        }

        /// <summary>
        /// クリップボードの値をテキストボックスに設定する
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="args">イベント情報</param>
        private void OnClipBoardChanged(object sender, ClipboardEventArgs args)
        {
            // クリップボードの値をテキストボックスに設定する
            SetClipboardToTextBox();
        }

        private void radBtnEng_CheckedChanged(object sender, EventArgs e)
        {
            mLang = TypeLang.ENG;
            cmbBoxDivType.Enabled = true;
        }

        private void radBtnJap_CheckedChanged(object sender, EventArgs e)
        {
            mLang = TypeLang.JAP;
            cmbBoxDivType.Enabled = true;
        }

        /// <summary>
        /// Paired modes always split on line breaks, so the combo is reset to index 0 (NewLine) and
        /// locked. Picking ENG or JAP unlocks it again.
        /// </summary>
        private void radBtnEJ_CheckedChanged(object sender, EventArgs e)
        {
            mLang = TypeLang.EJ;
            cmbBoxDivType.SelectedIndex = 0;
            cmbBoxDivType.Enabled = false;
        }

        private void radBtnJE_CheckedChanged(object sender, EventArgs e)
        {
            mLang = TypeLang.JE;
            cmbBoxDivType.SelectedIndex = 0;
            cmbBoxDivType.Enabled = false;
        }

        /// <summary>
        /// [実行]ボタンクリック処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void btnDone_Click(object sender, EventArgs e)
        {
            // mLang and the combo text choose the writer. Only the exact text "Period" selects
            // sentence splitting; anything else splits on line breaks.
            switch (mLang)
            {
                case TypeLang.ENG:
                    // ピリオドで分けるか
                    if (cmbBoxDivType.Text.Equals("Period"))
                    {
                        WorkImportEngPeriod(txtBoxDisp.Text);
                    }
                    else
                    {
                        WorkImportEngNewLine(txtBoxDisp.Text);
                    }
                    break;

                case TypeLang.JAP:
                    // ピリオドで分けるか
                    if (cmbBoxDivType.Text.Equals("Period"))
                    {
                        WorkImportJapPeriod(txtBoxDisp.Text);
                    }
                    else
                    {
                        WorkImportJapNewLine(txtBoxDisp.Text);
                    }
                    break;
                case TypeLang.EJ:
                    WorkImportEJNewLine(txtBoxDisp.Text);
                    break;
                case TypeLang.JE:
                    WorkImportJENewLine(txtBoxDisp.Text);
                    break;
            }

            // btnDone carries DialogResult.OK, so a caller using ShowDialog gets OK after an
            // import. btnClose sets no result.
            Close();
        }

        /// <summary>
        /// [閉じる]ボタンクリック処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // 画面を閉じる
            Close();
        }

        /// <summary>
        /// クリップボードの値をテキストボックスに設定する
        /// </summary>
        private void SetClipboardToTextBox()
        {
            // クリップボードの転送可能データにテキスト・フォーマットのデータが存在するかをチェック
            if (Clipboard.ContainsText() == true)
            {
                // テキストデータ取得
                string strClip = Clipboard.GetText();
                // Run is enabled only when the clipboard holds text. Otherwise the box keeps what
                // it showed before and Run is disabled.
                txtBoxDisp.Text = strClip;
                btnDone.Enabled = true;
                return;
            }
            btnDone.Enabled = false;
        }

        /// <summary>
        /// テキストファイルの値をテキストボックスに設定する
        /// </summary>
        private void SetTextFileToTextBox()
        {
            // A missing file, including the empty default path, leaves the box empty.
            if (File.Exists(mTxtPath) == false)
            {
                return;
            }

            string strText = string.Empty;

            // ShiftJISを指定
            System.IO.StreamReader srText = new System.IO.StreamReader(mTxtPath, Encoding.GetEncoding("shift_jis"));

            //ファイル末尾か200行以上なら終了する
            for (int i = 0; i < 200; i++)
            {
                //1行ずつ読み出す
                if (srText.Peek() <= -1)
                {
                    break;
                }

                // Peek returns -1 at end of file, and at most 200 lines are read, so a 250-line
                // file shows only its first 200. Each line gets "\r\n", so the text ends with a
                // line break, which the line-break writers turn into a last empty piece that ends
                // their loop.
                strText = strText + srText.ReadLine() + "\r\n";
            }
            srText.Close();

            //テキストボックスに読んだテキストを設定する
            txtBoxDisp.Text = strText;
        }

        /// <summary>
        /// 英語テキストをインポートする ※ピリオドで行を分ける
        /// </summary>
        private void WorkImportEngPeriod(string pWorkText)
        {
            // 空白文字を一つにする
            string strText = TransSpace(pWorkText, "\n", "\r", "\t");

            // ピリオドで分割する
            List<string> wkLstSplit1 = new List<string>();
            // Line breaks and tabs become spaces first, so a sentence may run across lines. Each
            // non-blank piece gets its period back, including a trailing piece that had none. "Hi.
            // Go?Yes" gives "Hi." and " Go?Yes.", and the ? split then yields " Go?" and "Yes.".
            string[] aStrTxtWork = strText.Split('.');

            // 分割した先頭から一件ずつ処理する
            for (int i = 0; i < aStrTxtWork.Length; i++)
            {
                if (aStrTxtWork[i].Trim().Equals(string.Empty) == false)
                {
                    wkLstSplit1.Add(aStrTxtWork[i] + ".");
                }
            }

            // リストで「？」で分割する
            List<string> wkLstSplit2 = SplitInternal(wkLstSplit1, "?");
            // リストで「！」で分割する
            List<string> wkLstSplit3 = SplitInternal(wkLstSplit2, "!");

            // Uses the same numbering and stop rule as RunSql: piece i goes to row SelLine + i.
            Queue<string> queStrSql = new Queue<string>();

            int intStartLine = mSelLine;
            for (int i = 0; i < wkLstSplit3.Count; i++)
            {
                // 開始行が100を超えるか空文字列なら終了する
                if (mSelLine > ComCst.CountMaxDoc || wkLstSplit3[i] == string.Empty)
                {
                    break;
                }

                queStrSql.Enqueue(ComSql.UpdateDocEng(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, intStartLine + i, wkLstSplit3[i].Trim()));
            }

            // トランザクションを実行
            DbAc.TransactionRun(queStrSql);
        }

        /// <summary>
        /// 内部で別文字を区切り文字に変更してリストを更新する。
        /// </summary>
        /// <param name="pInputList">対象のリソース</param>
        /// <param name="pSplitChar">区切り文字</param>
        /// <returns>再分割したリスト</returns>
        private List<string> SplitInternal(List<string> pInputList, string pSplitChar)
        {
            List<string> wkLstSplitInternal = new List<string>();

            for (int i = 0; i < pInputList.Count; i++)
            {
                // Splits on the first character of pSplitChar and puts the separator back on every
                // piece but the last. "A?B?C." gives "A?", "B?" and "C."; an item without the
                // separator passes through as one piece.
                string[] strList = pInputList[i].Split(pSplitChar[0]);
                for (int j = 0; j < strList.Length; j++)
                {
                    if (j < strList.Length - 1)
                    {
                        wkLstSplitInternal.Add(strList[j] + pSplitChar);
                    }
                    else
                    {
                        wkLstSplitInternal.Add(strList[j]);
                    }
                }
            }

            return wkLstSplitInternal;
        }

        /// <summary>
        /// 英語テキストをインポートする ※改行で行を分ける
        /// </summary>
        private void WorkImportEngNewLine(string pWorkText)
        {
            // 空白文字を一つにする
            string wkTxt = TransSpace(pWorkText, "\r", "\t");

            // Only line breaks split rows, because \r is replaced before splitting. With
            // "a\r\nb\r\n" the pieces are "a ", "b " and "", so the rows get "a" and "b" and the
            // empty last piece stops the loop. A blank line in the middle becomes " ", which is
            // not empty, so it writes an empty row instead of stopping.
            string[] wkTxtList = wkTxt.Split('\n');
            RunSql(wkTxtList, (pQueStrSql, pI, pStartLine) =>
            {
                pQueStrSql.Enqueue(ComSql.UpdateDocEng(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, pStartLine + pI, wkTxtList[pI].Trim()));
            });
        }

        /// <summary>
        /// 日本語テキストをインポートする ※ピリオドで行を分ける
        /// </summary>
        private void WorkImportJapPeriod(string pWorkText)
        {
            // 空白文字を一つにする
            string wkTxt = TransSpace(pWorkText, "\n", "\r", "\t");

            // The 。 mark is appended to every piece. Example: "あ。い。" splits into "あ", "い" and "",
            // which writes "あ。" and "い。" and then stops at "". The space a final line break
            // leaves is trimmed first, so it does not make a piece of its own.
            string[] wkTxtList = wkTxt.TrimEnd().Split('。');
            RunSql(wkTxtList, (pQueStrSql, pI, pStartLine) =>
            {
                pQueStrSql.Enqueue(ComSql.UpdateDocJap(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, pStartLine + pI, wkTxtList[pI].Trim() + "。"));
            });
        }

        /// <summary>
        /// 日本語テキストをインポートする ※改行で行を分ける
        /// </summary>
        private void WorkImportJapNewLine(string pWorkText)
        {
            // 空白文字を一つにする
            string wkTxt = TransSpace(pWorkText, "\r", "\t");

            string[] wkTxtList = wkTxt.Split('\n');
            RunSql(wkTxtList, (pQueStrSql, pI, pStartLine) =>
            {
                pQueStrSql.Enqueue(ComSql.UpdateDocJap(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, pStartLine + pI, wkTxtList[pI].Trim()));
            });
        }

        /// <summary>
        /// 英語(偶数行)と日本語(奇数行)テキストをインポートする ※改行で行を分ける
        /// </summary>
        private void WorkImportEJNewLine(string pWorkText)
        {
            // 空白文字を一つにする
            string wkTxt = TransSpace(pWorkText, "\r", "\t");

            string[] wkTxtList = wkTxt.Split('\n');
            RunSql(wkTxtList, (pQueStrSql, pI, pStartLine) =>
            {
                if (pI % 2 == 0)
                {
                    pQueStrSql.Enqueue(ComSql.UpdateDocEng(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, pStartLine + pI / 2, wkTxtList[pI].Trim()));
                }
                else
                {
                    pQueStrSql.Enqueue(ComSql.UpdateDocJap(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, pStartLine + pI / 2, wkTxtList[pI].Trim()));
                }
            });
        }

        /// <summary>
        /// 日本語(偶数行)と英語(奇数行)テキストをインポートする ※改行で行を分ける
        /// </summary>
        private void WorkImportJENewLine(string pWorkText)
        {
            // 空白文字を一つにする
            string wkTxt = TransSpace(pWorkText, "\r", "\t");

            // Uses the same pairing as WorkImportEJNewLine with the order reversed: even lines are
            // Japanese and odd lines English.
            string[] wkTxtList = wkTxt.Split('\n');
            RunSql(wkTxtList, (pQueStrSql, pI, pStartLine) =>
            {
                if (pI % 2 == 0)
                {
                    pQueStrSql.Enqueue(ComSql.UpdateDocJap(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, pStartLine + pI / 2, wkTxtList[pI].Trim()));
                }
                else
                {
                    pQueStrSql.Enqueue(ComSql.UpdateDocEng(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, pStartLine + pI / 2, wkTxtList[pI].Trim()));
                }
            });
        }

        /// <summary>
        /// クエリを実行する（共通化）
        /// </summary>
        /// <param name="pWorkTxtList">テキストの文章を文単位に区切った文字列配列</param>
        /// <param name="pAction">1件処理するアクション</param>
        private void RunSql(string[] pWorkTxtList, Action<Queue<string>, int, int> pAction)
        {
            Queue<string> queStrSql = new Queue<string>();

            int intStartLine = mSelLine;
            // The stop check reads mSelLine, which the loop never changes. A SelLine above
            // ComCst.CountMaxDoc therefore writes nothing; otherwise only an empty piece ends the
            // loop early. The queue, even if empty, is still handed to DbAc.TransactionRun.
            for (int i = 0; i < pWorkTxtList.Length; i++)
            {
                // 開始行が100を超えるか空文字列なら終了する
                if (mSelLine > ComCst.CountMaxDoc || pWorkTxtList[i] == string.Empty)
                {
                    break;
                }

                // The action receives the shared queue, the piece index and the start row, so each
                // caller decides which SQL and which row a piece gets.
                pAction(queStrSql, i, intStartLine);
            }

            // トランザクションを実行
            DbAc.TransactionRun(queStrSql);
        }

        /// <summary>
        /// 空白文字列を半角に書き換える
        /// </summary>
        /// <param name="pText">修正対象のテキスト</param>
        /// <param name="pSpecialStr">置換対象の特殊文字</param>
        /// <returns>修正後のテキスト</returns>
        private string TransSpace(string pText, params string[] pSpecialStr)
        {
            string strReturnVal = pText;
            foreach (string strSpecial in pSpecialStr)
            {
                strReturnVal = strReturnVal.Replace(strSpecial, " ");
            }

            // Loops because one Replace pass shortens runs of spaces without removing them.
            // "a\t\t\tb" becomes "a   b", then "a  b", then "a b". Runs of spaces already in the
            // text collapse too.
            while (strReturnVal.Contains("  "))
            {
                strReturnVal = strReturnVal.Replace("  ", " ");
            }
            return strReturnVal;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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
        /// radBtnEng.Checked is set before its handler is attached, so no handler runs here. The
        /// combo lists NewLine at index 0 and Period at index 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDone = new Button();
            this.btnClose = new Button();
            this.grpBoxSelect = new GroupBox();
            this.radBtnJE = new RadioButton();
            this.radBtnEJ = new RadioButton();
            this.radBtnJap = new RadioButton();
            this.radBtnEng = new RadioButton();
            this.txtBoxDisp = new TextBox();
            this.cmbBoxDivType = new ComboBox();
            this.grpBoxSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.DialogResult = DialogResult.OK;
            this.btnDone.Location = new Point(202, 200);
            this.btnDone.Margin = new Padding(3, 4, 3, 4);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new Size(70, 26);
            this.btnDone.TabIndex = 15;
            this.btnDone.Text = "実 行";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new EventHandler(this.btnDone_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(400, 200);
            this.btnClose.Margin = new Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(70, 26);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // grpBoxSelect
            // 
            this.grpBoxSelect.Controls.Add(this.radBtnJE);
            this.grpBoxSelect.Controls.Add(this.radBtnEJ);
            this.grpBoxSelect.Controls.Add(this.radBtnJap);
            this.grpBoxSelect.Controls.Add(this.radBtnEng);
            this.grpBoxSelect.Location = new Point(5, -4);
            this.grpBoxSelect.Margin = new Padding(3, 4, 3, 4);
            this.grpBoxSelect.Name = "grpBoxSelect";
            this.grpBoxSelect.Padding = new Padding(3, 4, 3, 4);
            this.grpBoxSelect.Size = new Size(465, 47);
            this.grpBoxSelect.TabIndex = 17;
            this.grpBoxSelect.TabStop = false;
            // 
            // radBtnJE
            // 
            this.radBtnJE.AutoSize = true;
            this.radBtnJE.Location = new Point(347, 17);
            this.radBtnJE.Margin = new Padding(3, 4, 3, 4);
            this.radBtnJE.Name = "radBtnJE";
            this.radBtnJE.Size = new Size(55, 22);
            this.radBtnJE.TabIndex = 3;
            this.radBtnJE.Text = "日/英";
            this.radBtnJE.UseVisualStyleBackColor = true;
            this.radBtnJE.CheckedChanged += new EventHandler(this.radBtnJE_CheckedChanged);
            // 
            // radBtnEJ
            // 
            this.radBtnEJ.AutoSize = true;
            this.radBtnEJ.Location = new Point(269, 17);
            this.radBtnEJ.Margin = new Padding(3, 4, 3, 4);
            this.radBtnEJ.Name = "radBtnEJ";
            this.radBtnEJ.Size = new Size(55, 22);
            this.radBtnEJ.TabIndex = 2;
            this.radBtnEJ.Text = "英/日";
            this.radBtnEJ.UseVisualStyleBackColor = true;
            this.radBtnEJ.CheckedChanged += new EventHandler(this.radBtnEJ_CheckedChanged);
            // 
            // radBtnJap
            // 
            this.radBtnJap.AutoSize = true;
            this.radBtnJap.Location = new Point(175, 17);
            this.radBtnJap.Margin = new Padding(3, 4, 3, 4);
            this.radBtnJap.Name = "radBtnJap";
            this.radBtnJap.Size = new Size(62, 22);
            this.radBtnJap.TabIndex = 1;
            this.radBtnJap.Text = "日本語";
            this.radBtnJap.UseVisualStyleBackColor = true;
            this.radBtnJap.CheckedChanged += new EventHandler(this.radBtnJap_CheckedChanged);
            // 
            // radBtnEng
            // 
            this.radBtnEng.AutoSize = true;
            this.radBtnEng.Checked = true;
            this.radBtnEng.Location = new Point(74, 17);
            this.radBtnEng.Margin = new Padding(3, 4, 3, 4);
            this.radBtnEng.Name = "radBtnEng";
            this.radBtnEng.Size = new Size(50, 22);
            this.radBtnEng.TabIndex = 0;
            this.radBtnEng.TabStop = true;
            this.radBtnEng.Text = "英語";
            this.radBtnEng.UseVisualStyleBackColor = true;
            this.radBtnEng.CheckedChanged += new EventHandler(this.radBtnEng_CheckedChanged);
            // 
            // txtBoxDisp
            // 
            this.txtBoxDisp.BackColor = SystemColors.Info;
            this.txtBoxDisp.Location = new Point(5, 47);
            this.txtBoxDisp.Multiline = true;
            this.txtBoxDisp.Name = "txtBoxDisp";
            this.txtBoxDisp.ReadOnly = true;
            this.txtBoxDisp.ScrollBars = ScrollBars.Both;
            this.txtBoxDisp.Size = new Size(465, 149);
            this.txtBoxDisp.TabIndex = 18;
            this.txtBoxDisp.WordWrap = false;
            // 
            // cmbBoxDivType
            // 
            this.cmbBoxDivType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBoxDivType.FormattingEnabled = true;
            this.cmbBoxDivType.Items.AddRange(new object[] {
            "NewLine",
            "Period"});
            this.cmbBoxDivType.Location = new Point(5, 200);
            this.cmbBoxDivType.Name = "cmbBoxDivType";
            this.cmbBoxDivType.Size = new Size(121, 26);
            this.cmbBoxDivType.TabIndex = 19;
            // 
            // WsImPort
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(475, 230);
            this.Controls.Add(this.cmbBoxDivType);
            this.Controls.Add(this.txtBoxDisp);
            this.Controls.Add(this.grpBoxSelect);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDone);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "WsImPort";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Import";
            this.Load += new EventHandler(this.WsImPort_Load);
            this.grpBoxSelect.ResumeLayout(false);
            this.grpBoxSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public enum TypeIn
        {
            CLIP, TEXT, NONE
        }

        /// <summary>
        /// Set only by the radio button handlers. EJ and JE mean paired lines, English first or
        /// Japanese first.
        /// </summary>
        public enum TypeLang
        {
            ENG, JAP, EJ, JE
        }
    }
}
