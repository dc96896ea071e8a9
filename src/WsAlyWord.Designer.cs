namespace WhiteSpeech
{
	partial class WsAlyWord
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public System.Windows.Forms.DataGridView dtGdVwAlyWord;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Button btnPlay;
		private System.Windows.Forms.Button btnCopy;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.NumericUpDown numUpDwPlay;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.dtGdVwAlyWord = new System.Windows.Forms.DataGridView();
			this.btnSearch = new System.Windows.Forms.Button();
			this.btnPlay = new System.Windows.Forms.Button();
			this.btnCopy = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.numUpDwPlay = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.dtGdVwAlyWord)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDwPlay)).BeginInit();
			this.SuspendLayout();
			// 
			// dtGdVwAlyWord
			// 
			this.dtGdVwAlyWord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtGdVwAlyWord.Location = new System.Drawing.Point(0, 0);
			this.dtGdVwAlyWord.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dtGdVwAlyWord.Name = "dtGdVwAlyWord";
			this.dtGdVwAlyWord.RowTemplate.Height = 24;
			this.dtGdVwAlyWord.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dtGdVwAlyWord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dtGdVwAlyWord.Size = new System.Drawing.Size(233, 339);
			this.dtGdVwAlyWord.TabIndex = 0;
			this.dtGdVwAlyWord.TabStop = false;
			this.dtGdVwAlyWord.SelectionChanged += new System.EventHandler(this.dtGdVwAlyWord_SelectionChanged);
			this.dtGdVwAlyWord.Enter += new System.EventHandler(this.dtGdVwAlyWord_Enter);
			this.dtGdVwAlyWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtGdVwAlyWord_KeyDown);
			this.dtGdVwAlyWord.Leave += new System.EventHandler(this.dtGdVwAlyWord_Leave);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(3, 370);
			this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 27);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.Text = "検索";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// btnPlay
			// 
			this.btnPlay.Location = new System.Drawing.Point(79, 341);
			this.btnPlay.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size(151, 27);
			this.btnPlay.TabIndex = 1;
			this.btnPlay.Text = "再生";
			this.btnPlay.UseVisualStyleBackColor = true;
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// btnCopy
			// 
			this.btnCopy.Location = new System.Drawing.Point(79, 370);
			this.btnCopy.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(75, 27);
			this.btnCopy.TabIndex = 3;
			this.btnCopy.Text = "コピー";
			this.btnCopy.UseVisualStyleBackColor = true;
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(155, 370);
			this.btnClose.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 27);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// numUpDwPlay
			// 
			this.numUpDwPlay.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numUpDwPlay.Location = new System.Drawing.Point(4, 342);
			this.numUpDwPlay.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.numUpDwPlay.Maximum = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.numUpDwPlay.Name = "numUpDwPlay";
			this.numUpDwPlay.Size = new System.Drawing.Size(73, 25);
			this.numUpDwPlay.TabIndex = 5;
			// 
			// WsAlyWord
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(233, 399);
			this.Controls.Add(this.numUpDwPlay);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnCopy);
			this.Controls.Add(this.btnPlay);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.dtGdVwAlyWord);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "WsAlyWord";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Activated += new System.EventHandler(this.WsAlyWord_Activated);
			this.Deactivate += new System.EventHandler(this.WsAlyWord_Deactivate);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WsAlyWord_FormClosing);
			this.Load += new System.EventHandler(this.WsAlyWord_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WsAlyWord_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dtGdVwAlyWord)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDwPlay)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
