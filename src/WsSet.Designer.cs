namespace WhiteSpeech {
  partial class WsSet {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WsSet));
      this.tabControl_Main = new System.Windows.Forms.TabControl();
      this.tabPage_Freq = new System.Windows.Forms.TabPage();
      this.groupBox_Repeat = new System.Windows.Forms.GroupBox();
      this.grpBoxRepeatWord = new System.Windows.Forms.GroupBox();
      this.cmbBoxRepeatWord = new System.Windows.Forms.ComboBox();
      this.labelRepeatJapanese = new System.Windows.Forms.Label();
      this.labelRepeatEnglish = new System.Windows.Forms.Label();
      this.cmbBoxRepeatJap = new System.Windows.Forms.ComboBox();
      this.cmbBoxRepeatEng = new System.Windows.Forms.ComboBox();
      this.groupBox_Speed = new System.Windows.Forms.GroupBox();
      this.trkBarSpeed = new System.Windows.Forms.TrackBar();
      this.groupBox_Volume = new System.Windows.Forms.GroupBox();
      this.trkBarVolume = new System.Windows.Forms.TrackBar();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.tabControl_Main.SuspendLayout();
      this.tabPage_Freq.SuspendLayout();
      this.groupBox_Repeat.SuspendLayout();
      this.grpBoxRepeatWord.SuspendLayout();
      this.groupBox_Speed.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trkBarSpeed)).BeginInit();
      this.groupBox_Volume.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trkBarVolume)).BeginInit();
      this.SuspendLayout();
      // 
      // tabControl_Main
      // 
      this.tabControl_Main.Controls.Add(this.tabPage_Freq);
      this.tabControl_Main.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.tabControl_Main.Location = new System.Drawing.Point(7, 7);
      this.tabControl_Main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tabControl_Main.Name = "tabControl_Main";
      this.tabControl_Main.SelectedIndex = 0;
      this.tabControl_Main.Size = new System.Drawing.Size(327, 271);
      this.tabControl_Main.TabIndex = 1;
      // 
      // tabPage_Freq
      // 
      this.tabPage_Freq.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage_Freq.Controls.Add(this.groupBox_Repeat);
      this.tabPage_Freq.Controls.Add(this.groupBox_Speed);
      this.tabPage_Freq.Controls.Add(this.groupBox_Volume);
      this.tabPage_Freq.Location = new System.Drawing.Point(4, 27);
      this.tabPage_Freq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tabPage_Freq.Name = "tabPage_Freq";
      this.tabPage_Freq.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.tabPage_Freq.Size = new System.Drawing.Size(319, 240);
      this.tabPage_Freq.TabIndex = 1;
      this.tabPage_Freq.Text = "主要";
      // 
      // groupBox_Repeat
      // 
      this.groupBox_Repeat.Controls.Add(this.grpBoxRepeatWord);
      this.groupBox_Repeat.Controls.Add(this.labelRepeatJapanese);
      this.groupBox_Repeat.Controls.Add(this.labelRepeatEnglish);
      this.groupBox_Repeat.Controls.Add(this.cmbBoxRepeatJap);
      this.groupBox_Repeat.Controls.Add(this.cmbBoxRepeatEng);
      this.groupBox_Repeat.Location = new System.Drawing.Point(12, 152);
      this.groupBox_Repeat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBox_Repeat.Name = "groupBox_Repeat";
      this.groupBox_Repeat.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBox_Repeat.Size = new System.Drawing.Size(294, 78);
      this.groupBox_Repeat.TabIndex = 4;
      this.groupBox_Repeat.TabStop = false;
      this.groupBox_Repeat.Text = "繰り返し";
      // 
      // grpBoxRepeatWord
      // 
      this.grpBoxRepeatWord.Controls.Add(this.cmbBoxRepeatWord);
      this.grpBoxRepeatWord.Location = new System.Drawing.Point(173, 13);
      this.grpBoxRepeatWord.Name = "grpBoxRepeatWord";
      this.grpBoxRepeatWord.Size = new System.Drawing.Size(113, 57);
      this.grpBoxRepeatWord.TabIndex = 4;
      this.grpBoxRepeatWord.TabStop = false;
      this.grpBoxRepeatWord.Text = "単語(英語)";
      // 
      // cmbBoxRepeatWord
      // 
      this.cmbBoxRepeatWord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBoxRepeatWord.FormattingEnabled = true;
      this.cmbBoxRepeatWord.Items.AddRange(new object[] {
            " 無し",
            "   １",
            "   ２",
            "   ３",
            "   ４",
            "   ５"});
      this.cmbBoxRepeatWord.Location = new System.Drawing.Point(26, 23);
      this.cmbBoxRepeatWord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.cmbBoxRepeatWord.Name = "cmbBoxRepeatWord";
      this.cmbBoxRepeatWord.Size = new System.Drawing.Size(65, 26);
      this.cmbBoxRepeatWord.TabIndex = 1;
      // 
      // labelRepeatJapanese
      // 
      this.labelRepeatJapanese.AutoSize = true;
      this.labelRepeatJapanese.Location = new System.Drawing.Point(94, 19);
      this.labelRepeatJapanese.Name = "labelRepeatJapanese";
      this.labelRepeatJapanese.Size = new System.Drawing.Size(44, 18);
      this.labelRepeatJapanese.TabIndex = 3;
      this.labelRepeatJapanese.Text = "日本語";
      // 
      // labelRepeatEnglish
      // 
      this.labelRepeatEnglish.AutoSize = true;
      this.labelRepeatEnglish.Location = new System.Drawing.Point(23, 19);
      this.labelRepeatEnglish.Name = "labelRepeatEnglish";
      this.labelRepeatEnglish.Size = new System.Drawing.Size(32, 18);
      this.labelRepeatEnglish.TabIndex = 2;
      this.labelRepeatEnglish.Text = "英語";
      // 
      // cmbBoxRepeatJap
      // 
      this.cmbBoxRepeatJap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBoxRepeatJap.FormattingEnabled = true;
      this.cmbBoxRepeatJap.Items.AddRange(new object[] {
            " 無し",
            "   １",
            "   ２",
            "   ３",
            "   ４",
            "   ５"});
      this.cmbBoxRepeatJap.Location = new System.Drawing.Point(91, 41);
      this.cmbBoxRepeatJap.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.cmbBoxRepeatJap.Name = "cmbBoxRepeatJap";
      this.cmbBoxRepeatJap.Size = new System.Drawing.Size(65, 26);
      this.cmbBoxRepeatJap.TabIndex = 1;
      // 
      // cmbBoxRepeatEng
      // 
      this.cmbBoxRepeatEng.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBoxRepeatEng.FormattingEnabled = true;
      this.cmbBoxRepeatEng.Items.AddRange(new object[] {
            " 無し",
            "   １",
            "   ２",
            "   ３",
            "   ４",
            "   ５"});
      this.cmbBoxRepeatEng.Location = new System.Drawing.Point(19, 41);
      this.cmbBoxRepeatEng.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.cmbBoxRepeatEng.Name = "cmbBoxRepeatEng";
      this.cmbBoxRepeatEng.Size = new System.Drawing.Size(65, 26);
      this.cmbBoxRepeatEng.TabIndex = 0;
      // 
      // groupBox_Speed
      // 
      this.groupBox_Speed.Controls.Add(this.trkBarSpeed);
      this.groupBox_Speed.Location = new System.Drawing.Point(12, 83);
      this.groupBox_Speed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBox_Speed.Name = "groupBox_Speed";
      this.groupBox_Speed.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBox_Speed.Size = new System.Drawing.Size(294, 66);
      this.groupBox_Speed.TabIndex = 3;
      this.groupBox_Speed.TabStop = false;
      this.groupBox_Speed.Text = "速 度";
      // 
      // trkBarSpeed
      // 
      this.trkBarSpeed.Location = new System.Drawing.Point(9, 16);
      this.trkBarSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.trkBarSpeed.Maximum = 5;
      this.trkBarSpeed.Minimum = -5;
      this.trkBarSpeed.Name = "trkBarSpeed";
      this.trkBarSpeed.Size = new System.Drawing.Size(274, 45);
      this.trkBarSpeed.TabIndex = 1;
      // 
      // groupBox_Volume
      // 
      this.groupBox_Volume.Controls.Add(this.trkBarVolume);
      this.groupBox_Volume.Location = new System.Drawing.Point(12, 14);
      this.groupBox_Volume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBox_Volume.Name = "groupBox_Volume";
      this.groupBox_Volume.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.groupBox_Volume.Size = new System.Drawing.Size(294, 66);
      this.groupBox_Volume.TabIndex = 0;
      this.groupBox_Volume.TabStop = false;
      this.groupBox_Volume.Text = "音 量";
      // 
      // trkBarVolume
      // 
      this.trkBarVolume.Location = new System.Drawing.Point(9, 16);
      this.trkBarVolume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.trkBarVolume.Name = "trkBarVolume";
      this.trkBarVolume.Size = new System.Drawing.Size(274, 45);
      this.trkBarVolume.TabIndex = 0;
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(187, 281);
      this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(70, 28);
      this.btnOK.TabIndex = 2;
      this.btnOK.Text = "O K";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(260, 281);
      this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(70, 28);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "取 消";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // WsSet
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(340, 314);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.tabControl_Main);
      this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.MaximizeBox = false;
      this.Name = "WsSet";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "設定";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WsSet_FormClosing);
      this.Load += new System.EventHandler(this.WsSet_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WsSet_KeyDown);
      this.tabControl_Main.ResumeLayout(false);
      this.tabPage_Freq.ResumeLayout(false);
      this.groupBox_Repeat.ResumeLayout(false);
      this.groupBox_Repeat.PerformLayout();
      this.grpBoxRepeatWord.ResumeLayout(false);
      this.groupBox_Speed.ResumeLayout(false);
      this.groupBox_Speed.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trkBarSpeed)).EndInit();
      this.groupBox_Volume.ResumeLayout(false);
      this.groupBox_Volume.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trkBarVolume)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    public System.Windows.Forms.TabControl tabControl_Main;
    private System.Windows.Forms.TabPage tabPage_Freq;
    private System.Windows.Forms.GroupBox groupBox_Speed;
    private System.Windows.Forms.GroupBox groupBox_Volume;
    private System.Windows.Forms.GroupBox groupBox_Repeat;
    private System.Windows.Forms.Label labelRepeatJapanese;
    private System.Windows.Forms.Label labelRepeatEnglish;
    public System.Windows.Forms.TrackBar trkBarSpeed;
    public System.Windows.Forms.TrackBar trkBarVolume;
    public System.Windows.Forms.ComboBox cmbBoxRepeatJap;
    public System.Windows.Forms.ComboBox cmbBoxRepeatEng;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.GroupBox grpBoxRepeatWord;
    public System.Windows.Forms.ComboBox cmbBoxRepeatWord;
  }
}
