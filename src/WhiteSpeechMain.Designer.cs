namespace WhiteSpeech
{
    partial class WhiteSpeechMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_ImportClip = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_ImportText = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Editing = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Editing_Insert = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Editing_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Editing_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Editing_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Editing_MultiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Editing_MultiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_View = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_View_Eng = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_View_Jap = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_View_EJ = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_View_JE = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_View_Question = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_View_Answer = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_View_AlyWord = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_View_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Player = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Player_Play = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Player_Pause = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Player_Stop = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Player_Record = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Player_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_SCut = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_ReadMe = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImgBook = new WhiteSpeech.Comm.ImgButton();
            this.btnImgPage = new WhiteSpeech.Comm.ImgButton();
            this.btnImgDoc = new WhiteSpeech.Comm.ImgButton();
            this.btnImgAdd = new WhiteSpeech.Comm.ImgButton();
            this.btnImgDel = new WhiteSpeech.Comm.ImgButton();
            this.btnImgQue = new WhiteSpeech.Comm.ImgButton();
            this.btnImgSearch = new WhiteSpeech.Comm.ImgButton();
            this.btnImgPlay = new WhiteSpeech.Comm.ImgButton();
            this.btnImgPause = new WhiteSpeech.Comm.ImgButton();
            this.btnImgStop = new WhiteSpeech.Comm.ImgButton();
            this.btnImgRec = new WhiteSpeech.Comm.ImgButton();
            this.dtGdVw = new System.Windows.Forms.DataGridView();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StsLabTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.StsLabVolSpd = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGdVw)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.Menu_File,
                        this.Menu_Editing,
                        this.Menu_View,
                        this.Menu_Player,
                        this.Menu_Help});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // Menu_File
            // 
            this.Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.Menu_File_ImportClip,
                        this.Menu_File_ImportText,
                        this.Menu_File_Export,
                        this.Menu_File_Exit});
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Text = "ファイル(&F)";
            // 
            // Menu_File_ImportClip
            // 
            this.Menu_File_ImportClip.Name = "Menu_File_ImportClip";
            this.Menu_File_ImportClip.Text = "クリップボードから取込";
            this.Menu_File_ImportClip.Click += new System.EventHandler(this.Menu_File_ImportClip_Click);
            // 
            // Menu_File_ImportText
            // 
            this.Menu_File_ImportText.Name = "Menu_File_ImportText";
            this.Menu_File_ImportText.Text = "テキストファイルから取込";
            this.Menu_File_ImportText.Click += new System.EventHandler(this.Menu_File_ImportText_Click);
            // 
            // Menu_File_Export
            // 
            this.Menu_File_Export.Name = "Menu_File_Export";
            this.Menu_File_Export.Text = "テキストファイルへ出力";
            this.Menu_File_Export.Click += new System.EventHandler(this.Menu_File_Export_Click);
            // 
            // Menu_File_Exit
            // 
            this.Menu_File_Exit.Name = "Menu_File_Exit";
            this.Menu_File_Exit.Text = "終了";
            this.Menu_File_Exit.Click += new System.EventHandler(this.Menu_File_Exit_Click);
            // 
            // Menu_Editing
            // 
            this.Menu_Editing.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.Menu_Editing_Insert,
                        this.Menu_Editing_Delete,
                        this.Menu_Editing_Copy,
                        this.Menu_Editing_Paste,
                        this.Menu_Editing_MultiCopy,
                        this.Menu_Editing_MultiPaste});
            this.Menu_Editing.Name = "Menu_Editing";
            this.Menu_Editing.Text = "編集(&E)";
            // 
            // Menu_Editing_Insert
            // 
            this.Menu_Editing_Insert.Name = "Menu_Editing_Insert";
            this.Menu_Editing_Insert.ShortcutKeyDisplayString = "Insert";
            this.Menu_Editing_Insert.Text = "挿入";
            this.Menu_Editing_Insert.Click += new System.EventHandler(this.Menu_Editing_Insert_Click);
            // 
            // Menu_Editing_Delete
            // 
            this.Menu_Editing_Delete.Name = "Menu_Editing_Delete";
            this.Menu_Editing_Delete.ShortcutKeyDisplayString = "Delete";
            this.Menu_Editing_Delete.Text = "削除";
            this.Menu_Editing_Delete.Click += new System.EventHandler(this.Menu_Editing_Delete_Click);
            // 
            // Menu_Editing_Copy
            // 
            this.Menu_Editing_Copy.Name = "Menu_Editing_Copy";
            this.Menu_Editing_Copy.ShortcutKeyDisplayString = "Ctrl+C";
            this.Menu_Editing_Copy.Text = "コピー";
            this.Menu_Editing_Copy.Click += new System.EventHandler(this.Menu_Editing_Copy_Click);
            // 
            // Menu_Editing_Paste
            // 
            this.Menu_Editing_Paste.Name = "Menu_Editing_Paste";
            this.Menu_Editing_Paste.ShortcutKeyDisplayString = "Ctrl+V";
            this.Menu_Editing_Paste.Text = "貼り付け";
            this.Menu_Editing_Paste.Click += new System.EventHandler(this.Menu_Editing_Paste_Click);
            // 
            // Menu_Editing_MultiCopy
            // 
            this.Menu_Editing_MultiCopy.Name = "Menu_Editing_MultiCopy";
            this.Menu_Editing_MultiCopy.ShortcutKeyDisplayString = "F3";
            this.Menu_Editing_MultiCopy.Text = "複数行コピー";
            this.Menu_Editing_MultiCopy.Click += new System.EventHandler(this.Menu_Editing_MultiCopy_Click);
            // 
            // Menu_Editing_MultiPaste
            // 
            this.Menu_Editing_MultiPaste.Name = "Menu_Editing_MultiPaste";
            this.Menu_Editing_MultiPaste.ShortcutKeyDisplayString = "F4";
            this.Menu_Editing_MultiPaste.Text = "複数行貼り付け";
            this.Menu_Editing_MultiPaste.Click += new System.EventHandler(this.Menu_Editing_MultiPaste_Click);
            // 
            // Menu_View
            // 
            this.Menu_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.Menu_View_Eng,
                        this.Menu_View_Jap,
                        this.Menu_View_EJ,
                        this.Menu_View_JE,
                        this.Menu_View_Question,
                        this.Menu_View_Answer,
                        this.Menu_View_AlyWord,
                        this.Menu_View_Search});
            this.Menu_View.Name = "Menu_View";
            this.Menu_View.Text = "表示(&V)";
            // 
            // Menu_View_Eng
            // 
            this.Menu_View_Eng.Name = "Menu_View_Eng";
            this.Menu_View_Eng.ShortcutKeyDisplayString = "Ctrl+E";
            this.Menu_View_Eng.Text = "英文";
            this.Menu_View_Eng.Click += new System.EventHandler(this.Menu_View_Eng_Click);
            // 
            // Menu_View_Jap
            // 
            this.Menu_View_Jap.Name = "Menu_View_Jap";
            this.Menu_View_Jap.ShortcutKeyDisplayString = "Ctrl+J";
            this.Menu_View_Jap.Text = "日本文";
            this.Menu_View_Jap.Click += new System.EventHandler(this.Menu_View_Jap_Click);
            // 
            // Menu_View_EJ
            // 
            this.Menu_View_EJ.Name = "Menu_View_EJ";
            this.Menu_View_EJ.ShortcutKeyDisplayString = "Ctrl+Shift+E";
            this.Menu_View_EJ.Text = "英文・日本文";
            this.Menu_View_EJ.Click += new System.EventHandler(this.Menu_View_EJ_Click);
            // 
            // Menu_View_JE
            // 
            this.Menu_View_JE.Name = "Menu_View_JE";
            this.Menu_View_JE.ShortcutKeyDisplayString = "Ctrl+Shift+J";
            this.Menu_View_JE.Text = "日本文・英文";
            this.Menu_View_JE.Click += new System.EventHandler(this.Menu_View_JE_Click);
            // 
            // Menu_View_Question
            // 
            this.Menu_View_Question.Name = "Menu_View_Question";
            this.Menu_View_Question.ShortcutKeyDisplayString = "Ctrl+Q";
            this.Menu_View_Question.Text = "クエスチョン";
            this.Menu_View_Question.Click += new System.EventHandler(this.Menu_View_Question_Click);
            // 
            // Menu_View_Answer
            // 
            this.Menu_View_Answer.Name = "Menu_View_Answer";
            this.Menu_View_Answer.ShortcutKeyDisplayString = "Ctrl+A";
            this.Menu_View_Answer.Text = "解答";
            this.Menu_View_Answer.Click += new System.EventHandler(this.Menu_View_Answer_Click);
            // 
            // Menu_View_AlyWord
            // 
            this.Menu_View_AlyWord.Name = "Menu_View_AlyWord";
            this.Menu_View_AlyWord.Text = "単語解析";
            this.Menu_View_AlyWord.Click += new System.EventHandler(this.Menu_View_AlyWord_Click);
            // 
            // Menu_View_Search
            // 
            this.Menu_View_Search.Name = "Menu_View_Search";
            this.Menu_View_Search.Text = "検索";
            this.Menu_View_Search.Click += new System.EventHandler(this.Menu_View_Search_Click);
            // 
            // Menu_Player
            // 
            this.Menu_Player.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.Menu_Player_Play,
                        this.Menu_Player_Pause,
                        this.Menu_Player_Stop,
                        this.Menu_Player_Record,
                        this.Menu_Player_Setting});
            this.Menu_Player.Name = "Menu_Player";
            this.Menu_Player.Text = "再生(&P)";
            // 
            // Menu_Player_Play
            // 
            this.Menu_Player_Play.Name = "Menu_Player_Play";
            this.Menu_Player_Play.Text = "再生";
            this.Menu_Player_Play.Click += new System.EventHandler(this.Menu_Player_Play_Click);
            // 
            // Menu_Player_Pause
            // 
            this.Menu_Player_Pause.Name = "Menu_Player_Pause";
            this.Menu_Player_Pause.Text = "一時停止";
            this.Menu_Player_Pause.Click += new System.EventHandler(this.Menu_Player_Pause_Click);
            // 
            // Menu_Player_Stop
            // 
            this.Menu_Player_Stop.Name = "Menu_Player_Stop";
            this.Menu_Player_Stop.Text = "停止";
            this.Menu_Player_Stop.Click += new System.EventHandler(this.Menu_Player_Stop_Click);
            // 
            // Menu_Player_Record
            // 
            this.Menu_Player_Record.Name = "Menu_Player_Record";
            this.Menu_Player_Record.Text = "録音";
            this.Menu_Player_Record.Click += new System.EventHandler(this.Menu_Player_Record_Click);
            // 
            // Menu_Player_Setting
            // 
            this.Menu_Player_Setting.Name = "Menu_Player_Setting";
            this.Menu_Player_Setting.Text = "設定";
            this.Menu_Player_Setting.Click += new System.EventHandler(this.Menu_Player_Setting_Click);
            // 
            // Menu_Help
            // 
            this.Menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.Menu_Help_SCut,
                        this.Menu_Help_ReadMe});
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Text = "ヘルプ(&H)";
            // 
            // Menu_Help_SCut
            // 
            this.Menu_Help_SCut.Name = "Menu_Help_SCut";
            this.Menu_Help_SCut.ShortcutKeyDisplayString = "Ctrl+H";
            this.Menu_Help_SCut.Text = "ショートカットキー";
            this.Menu_Help_SCut.Click += new System.EventHandler(this.Menu_Help_SCut_Click);
            // 
            // Menu_Help_ReadMe
            // 
            this.Menu_Help_ReadMe.Name = "Menu_Help_ReadMe";
            this.Menu_Help_ReadMe.Text = "ReadMe";
            this.Menu_Help_ReadMe.Click += new System.EventHandler(this.Menu_Help_ReadMe_Click);
            // 
            // btnImgBook
            // 
            this.btnImgBook.Location = new System.Drawing.Point(3, 26);
            this.btnImgBook.Name = "btnImgBook";
            this.btnImgBook.Size = new System.Drawing.Size(48, 44);
            this.btnImgBook.TabIndex = 1;
            this.btnImgBook.TabStop = false;
            this.btnImgBook.Text = "Book";
            this.btnImgBook.UseVisualStyleBackColor = true;
            this.btnImgBook.Click += new System.EventHandler(this.btnImgBook_Click);
            // 
            // btnImgPage
            // 
            this.btnImgPage.Location = new System.Drawing.Point(53, 26);
            this.btnImgPage.Name = "btnImgPage";
            this.btnImgPage.Size = new System.Drawing.Size(48, 44);
            this.btnImgPage.TabIndex = 2;
            this.btnImgPage.TabStop = false;
            this.btnImgPage.Text = "Page";
            this.btnImgPage.UseVisualStyleBackColor = true;
            this.btnImgPage.Click += new System.EventHandler(this.btnImgPage_Click);
            // 
            // btnImgDoc
            // 
            this.btnImgDoc.Location = new System.Drawing.Point(103, 26);
            this.btnImgDoc.Name = "btnImgDoc";
            this.btnImgDoc.Size = new System.Drawing.Size(48, 44);
            this.btnImgDoc.TabIndex = 3;
            this.btnImgDoc.TabStop = false;
            this.btnImgDoc.Text = "Doc";
            this.btnImgDoc.UseVisualStyleBackColor = true;
            this.btnImgDoc.Click += new System.EventHandler(this.btnImgDoc_Click);
            // 
            // btnImgAdd
            // 
            this.btnImgAdd.Location = new System.Drawing.Point(153, 26);
            this.btnImgAdd.Name = "btnImgAdd";
            this.btnImgAdd.Size = new System.Drawing.Size(48, 44);
            this.btnImgAdd.TabIndex = 4;
            this.btnImgAdd.TabStop = false;
            this.btnImgAdd.Text = "Add";
            this.btnImgAdd.UseVisualStyleBackColor = true;
            this.btnImgAdd.Click += new System.EventHandler(this.btnImgAdd_Click);
            // 
            // btnImgDel
            // 
            this.btnImgDel.Location = new System.Drawing.Point(203, 26);
            this.btnImgDel.Name = "btnImgDel";
            this.btnImgDel.Size = new System.Drawing.Size(48, 44);
            this.btnImgDel.TabIndex = 5;
            this.btnImgDel.TabStop = false;
            this.btnImgDel.Text = "Del";
            this.btnImgDel.UseVisualStyleBackColor = true;
            this.btnImgDel.Click += new System.EventHandler(this.btnImgDel_Click);
            // 
            // btnImgQue
            // 
            this.btnImgQue.Location = new System.Drawing.Point(253, 26);
            this.btnImgQue.Name = "btnImgQue";
            this.btnImgQue.Size = new System.Drawing.Size(48, 44);
            this.btnImgQue.TabIndex = 6;
            this.btnImgQue.TabStop = false;
            this.btnImgQue.Text = "Que";
            this.btnImgQue.UseVisualStyleBackColor = true;
            this.btnImgQue.Click += new System.EventHandler(this.btnImgQue_Click);
            // 
            // btnImgSearch
            // 
            this.btnImgSearch.Location = new System.Drawing.Point(303, 26);
            this.btnImgSearch.Name = "btnImgSearch";
            this.btnImgSearch.Size = new System.Drawing.Size(48, 44);
            this.btnImgSearch.TabIndex = 7;
            this.btnImgSearch.TabStop = false;
            this.btnImgSearch.Text = "Search";
            this.btnImgSearch.UseVisualStyleBackColor = true;
            this.btnImgSearch.Click += new System.EventHandler(this.btnImgSearch_Click);
            // 
            // btnImgPlay
            // 
            this.btnImgPlay.Location = new System.Drawing.Point(353, 26);
            this.btnImgPlay.Name = "btnImgPlay";
            this.btnImgPlay.Size = new System.Drawing.Size(48, 44);
            this.btnImgPlay.TabIndex = 8;
            this.btnImgPlay.TabStop = false;
            this.btnImgPlay.Text = "Play";
            this.btnImgPlay.UseVisualStyleBackColor = true;
            this.btnImgPlay.Click += new System.EventHandler(this.btnImgPlay_Click);
            // 
            // btnImgPause
            // 
            this.btnImgPause.Location = new System.Drawing.Point(403, 26);
            this.btnImgPause.Name = "btnImgPause";
            this.btnImgPause.Size = new System.Drawing.Size(48, 44);
            this.btnImgPause.TabIndex = 9;
            this.btnImgPause.TabStop = false;
            this.btnImgPause.Text = "Pause";
            this.btnImgPause.UseVisualStyleBackColor = true;
            this.btnImgPause.Click += new System.EventHandler(this.btnImgPause_Click);
            // 
            // btnImgStop
            // 
            this.btnImgStop.Location = new System.Drawing.Point(453, 26);
            this.btnImgStop.Name = "btnImgStop";
            this.btnImgStop.Size = new System.Drawing.Size(48, 44);
            this.btnImgStop.TabIndex = 10;
            this.btnImgStop.TabStop = false;
            this.btnImgStop.Text = "Stop";
            this.btnImgStop.UseVisualStyleBackColor = true;
            this.btnImgStop.Click += new System.EventHandler(this.btnImgStop_Click);
            // 
            // btnImgRec
            // 
            this.btnImgRec.Location = new System.Drawing.Point(503, 26);
            this.btnImgRec.Name = "btnImgRec";
            this.btnImgRec.Size = new System.Drawing.Size(48, 44);
            this.btnImgRec.TabIndex = 11;
            this.btnImgRec.TabStop = false;
            this.btnImgRec.Text = "Rec";
            this.btnImgRec.UseVisualStyleBackColor = true;
            this.btnImgRec.Click += new System.EventHandler(this.btnImgRec_Click);
            // 
            // dtGdVw
            // 
            this.dtGdVw.AllowUserToAddRows = false;
            this.dtGdVw.AllowUserToDeleteRows = false;
            this.dtGdVw.AllowUserToResizeRows = false;
            this.dtGdVw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtGdVw.Location = new System.Drawing.Point(0, 72);
            this.dtGdVw.MultiSelect = false;
            this.dtGdVw.Name = "dtGdVw";
            this.dtGdVw.RowHeadersVisible = false;
            this.dtGdVw.RowTemplate.Height = 24;
            this.dtGdVw.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtGdVw.Size = new System.Drawing.Size(784, 467);
            this.dtGdVw.TabIndex = 12;
            this.dtGdVw.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGdVw_CellEndEdit);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.StsLabTitle,
                        this.StsLabVolSpd});
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 22);
            this.statusStrip.TabIndex = 13;
            // 
            // StsLabTitle
            // 
            this.StsLabTitle.Name = "StsLabTitle";
            this.StsLabTitle.Spring = true;
            this.StsLabTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StsLabVolSpd
            // 
            this.StsLabVolSpd.Name = "StsLabVolSpd";
            // 
            // WhiteSpeechMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dtGdVw);
            this.Controls.Add(this.btnImgBook);
            this.Controls.Add(this.btnImgPage);
            this.Controls.Add(this.btnImgDoc);
            this.Controls.Add(this.btnImgAdd);
            this.Controls.Add(this.btnImgDel);
            this.Controls.Add(this.btnImgQue);
            this.Controls.Add(this.btnImgSearch);
            this.Controls.Add(this.btnImgPlay);
            this.Controls.Add(this.btnImgPause);
            this.Controls.Add(this.btnImgStop);
            this.Controls.Add(this.btnImgRec);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "WhiteSpeechMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "WhiteSpeech";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WhiteSpeechMain_FormClosing);
            this.Load += new System.EventHandler(this.WhiteSpeechMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WhiteSpeechMain_KeyDown);
            this.Resize += new System.EventHandler(this.WhiteSpeechMain_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGdVw)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem Menu_File;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_ImportClip;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_ImportText;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_Export;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_Exit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Editing;
        private System.Windows.Forms.ToolStripMenuItem Menu_Editing_Insert;
        private System.Windows.Forms.ToolStripMenuItem Menu_Editing_Delete;
        private System.Windows.Forms.ToolStripMenuItem Menu_Editing_Copy;
        public System.Windows.Forms.ToolStripMenuItem Menu_Editing_Paste;
        private System.Windows.Forms.ToolStripMenuItem Menu_Editing_MultiCopy;
        public System.Windows.Forms.ToolStripMenuItem Menu_Editing_MultiPaste;
        private System.Windows.Forms.ToolStripMenuItem Menu_View;
        private System.Windows.Forms.ToolStripMenuItem Menu_View_Eng;
        private System.Windows.Forms.ToolStripMenuItem Menu_View_Jap;
        private System.Windows.Forms.ToolStripMenuItem Menu_View_EJ;
        private System.Windows.Forms.ToolStripMenuItem Menu_View_JE;
        private System.Windows.Forms.ToolStripMenuItem Menu_View_Question;
        private System.Windows.Forms.ToolStripMenuItem Menu_View_Answer;
        private System.Windows.Forms.ToolStripMenuItem Menu_View_AlyWord;
        private System.Windows.Forms.ToolStripMenuItem Menu_View_Search;
        private System.Windows.Forms.ToolStripMenuItem Menu_Player;
        public System.Windows.Forms.ToolStripMenuItem Menu_Player_Play;
        public System.Windows.Forms.ToolStripMenuItem Menu_Player_Pause;
        public System.Windows.Forms.ToolStripMenuItem Menu_Player_Stop;
        public System.Windows.Forms.ToolStripMenuItem Menu_Player_Record;
        private System.Windows.Forms.ToolStripMenuItem Menu_Player_Setting;
        private System.Windows.Forms.ToolStripMenuItem Menu_Help;
        private System.Windows.Forms.ToolStripMenuItem Menu_Help_SCut;
        private System.Windows.Forms.ToolStripMenuItem Menu_Help_ReadMe;
        public WhiteSpeech.Comm.ImgButton btnImgBook;
        public WhiteSpeech.Comm.ImgButton btnImgPage;
        public WhiteSpeech.Comm.ImgButton btnImgDoc;
        public WhiteSpeech.Comm.ImgButton btnImgAdd;
        public WhiteSpeech.Comm.ImgButton btnImgDel;
        public WhiteSpeech.Comm.ImgButton btnImgQue;
        public WhiteSpeech.Comm.ImgButton btnImgSearch;
        public WhiteSpeech.Comm.ImgButton btnImgPlay;
        public WhiteSpeech.Comm.ImgButton btnImgPause;
        public WhiteSpeech.Comm.ImgButton btnImgStop;
        public WhiteSpeech.Comm.ImgButton btnImgRec;
        public System.Windows.Forms.DataGridView dtGdVw;
        private System.Windows.Forms.StatusStrip statusStrip;
        public System.Windows.Forms.ToolStripStatusLabel StsLabTitle;
        private System.Windows.Forms.ToolStripStatusLabel StsLabVolSpd;
    }
}
