namespace WhiteSpeech {
  partial class WsSearch {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    private void InitializeComponent() {
      this.pnlSearch = new System.Windows.Forms.Panel();
      this.txtBoxSearch = new System.Windows.Forms.TextBox();
      this.btnSearch = new System.Windows.Forms.Button();
      this.dtGdVwSearch = new System.Windows.Forms.DataGridView();
      this.btnGoTo = new System.Windows.Forms.Button();
      this.btnClose = new System.Windows.Forms.Button();
      this.pnlSearch.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtGdVwSearch)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlSearch
      // 
      this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlSearch.Controls.Add(this.txtBoxSearch);
      this.pnlSearch.Controls.Add(this.btnSearch);
      this.pnlSearch.Location = new System.Drawing.Point(3, 3);
      this.pnlSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlSearch.Name = "pnlSearch";
      this.pnlSearch.Size = new System.Drawing.Size(530, 33);
      this.pnlSearch.TabIndex = 0;
      // 
      // txtBoxSearch
      // 
      this.txtBoxSearch.Location = new System.Drawing.Point(3, 3);
      this.txtBoxSearch.Name = "txtBoxSearch";
      this.txtBoxSearch.Size = new System.Drawing.Size(451, 25);
      this.txtBoxSearch.TabIndex = 0;
      this.txtBoxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxSearch_KeyDown);
      this.txtBoxSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxSearch_KeyPress);
      this.txtBoxSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBoxSearch_KeyUp);
      // 
      // btnSearch
      // 
      this.btnSearch.Location = new System.Drawing.Point(456, 2);
      this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new System.Drawing.Size(70, 27);
      this.btnSearch.TabIndex = 1;
      this.btnSearch.Text = "検 索";
      this.btnSearch.UseVisualStyleBackColor = true;
      this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
      // 
      // dtGdVwSearch
      // 
      this.dtGdVwSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dtGdVwSearch.Location = new System.Drawing.Point(3, 39);
      this.dtGdVwSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.dtGdVwSearch.Name = "dtGdVwSearch";
      this.dtGdVwSearch.RowTemplate.Height = 24;
      this.dtGdVwSearch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.dtGdVwSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dtGdVwSearch.Size = new System.Drawing.Size(530, 339);
      this.dtGdVwSearch.TabIndex = 3;
      this.dtGdVwSearch.TabStop = false;
      this.dtGdVwSearch.DoubleClick += new System.EventHandler(this.dtGdVwSearch_DoubleClick);
      this.dtGdVwSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtGdVwSearch_KeyDown);
      // 
      // btnGoTo
      // 
      this.btnGoTo.Location = new System.Drawing.Point(233, 380);
      this.btnGoTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnGoTo.Name = "btnGoTo";
      this.btnGoTo.Size = new System.Drawing.Size(70, 26);
      this.btnGoTo.TabIndex = 1;
      this.btnGoTo.Text = "表 示";
      this.btnGoTo.UseVisualStyleBackColor = true;
      this.btnGoTo.Click += new System.EventHandler(this.btnGoTo_Click);
      // 
      // btnClose
      // 
      this.btnClose.Location = new System.Drawing.Point(464, 380);
      this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(70, 26);
      this.btnClose.TabIndex = 2;
      this.btnClose.Text = "閉じる";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // WsSearch
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(536, 408);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.btnGoTo);
      this.Controls.Add(this.dtGdVwSearch);
      this.Controls.Add(this.pnlSearch);
      this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "WsSearch";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.TopMost = true;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WsSearch_FormClosing);
      this.Load += new System.EventHandler(this.WsSearch_Load);
      this.pnlSearch.ResumeLayout(false);
      this.pnlSearch.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtGdVwSearch)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel pnlSearch;
    public System.Windows.Forms.DataGridView dtGdVwSearch;
    private System.Windows.Forms.Button btnSearch;
    private System.Windows.Forms.Button btnGoTo;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.TextBox txtBoxSearch;
  }
}
