/*
 * Shows a fixed-size dialog whose grid is filled by DtGdVwHelpSCut.DataLoad with the ID given to
 * the constructor, and an OK button that closes it. The ID is stored at construction and read only
 * when the Load event runs, so it must be supplied before the form is shown. KeyPreview is on, so
 * the form's KeyDown handler sees keys first. Enter and Tab move focus to OK, Page Up and Page
 * Down move it to the grid, and Up and Down scroll the grid by one row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WhiteSpeech.Comm;

namespace WhiteSpeech
{
    public class WsHelpSCut : FormChild
    {
        private System.ComponentModel.IContainer components = null;
        public DataGridView dtGdVwHelpSCut;
        private Button btnOK;

        /// <summary>ショートカットキー練習ID</summary>
        private string mExplainID = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pExplainID">ショートカットキー練習ID</param>
        public WsHelpSCut(string pExplainID)
        {
            InitializeComponent();

            // パラメータ取得
            mExplainID = pExplainID;
        }

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        private void WsHelpSCut_Load(object sender, EventArgs e)
        {
            // データグリッドビューとデータベースをデータバインドする
            DtGdVwHelpSCut dtGdVwHelpSCut = new DtGdVwHelpSCut(this);
            // The form itself is passed so the loader can reach its controls. DataLoad receives
            // the ID kept from the constructor, so showing a different ID needs a new form.
            dtGdVwHelpSCut.DataLoad(mExplainID);

            // [OK]ボタンにフォーカスを設定する
            btnOK.Select();
        }
        
        /// <summary>
        /// [OK]ボタンクリックイベント
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // ダイアログを閉じる
            Close();
        }

        /// <summary>
        /// データグリッドビュー行描画前イベント
        /// </summary>
        /// <remarks>
        /// 行にフォーカス枠を描画させないためのイベント
        /// </remarks>
        private void dtGdVwHelpSCut_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // フォーカス枠を描画しないようにする
            e.PaintParts &= ~DataGridViewPaintParts.Focus;
        }

        /// <summary>
        /// ダイアログのキーダウンイベント
        /// </summary>
        private void WsHelpSCut_KeyDown(object sender, KeyEventArgs e)
        {
            // どのキーが押されたかチェック
            switch (e.KeyData)
            {
                case Keys.Enter:
                    btnOK.Select();
                    break;

                case Keys.Tab:
                    btnOK.Select();
                    break;

                case Keys.Prior:
                    dtGdVwHelpSCut.Select();
                    break;

                case Keys.Next:
                    dtGdVwHelpSCut.Select();
                    break;

                // FirstDisplayedScrollingRowIndex is the top visible row. It moves up only while
                // it is above 0, so Up does nothing at the top row.
                case Keys.Up:
                    // 表示上の最初の行か
                    if (dtGdVwHelpSCut.FirstDisplayedScrollingRowIndex > 0)
                    {
                        // スクロールして行を表示する
                        dtGdVwHelpSCut.FirstDisplayedScrollingRowIndex--;
                    }
                    break;

                // Scrolls down one row until the last row is the top visible one. With 10 rows the
                // index stops at 9.
                case Keys.Down:
                    for (int intRow = dtGdVwHelpSCut.FirstDisplayedScrollingRowIndex; intRow < dtGdVwHelpSCut.Rows.Count; intRow++)
                    {
                        if (dtGdVwHelpSCut[1, intRow].Displayed == false)
                        {
                            break;
                        }
                    }

                    // 表示上の最後の行か
                    if (dtGdVwHelpSCut.FirstDisplayedScrollingRowIndex < dtGdVwHelpSCut.Rows.Count - 1)
                    {
                        // スクロールして行を表示する
                        dtGdVwHelpSCut.FirstDisplayedScrollingRowIndex++;
                    }
                    break;
            }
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
        /// KeyPreview routes key presses to WsHelpSCut_KeyDown ahead of the focused control. The
        /// grid has TabStop off, and focus goes to the OK button on load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.dtGdVwHelpSCut = new DataGridView();
            this.btnOK = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtGdVwHelpSCut)).BeginInit();
            this.SuspendLayout();
            // 
            // dtGdVwHelpSCut
            // 
            this.dtGdVwHelpSCut.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Info;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dtGdVwHelpSCut.DefaultCellStyle = cellStyle;
            this.dtGdVwHelpSCut.Location = new Point(0, 0);
            this.dtGdVwHelpSCut.Name = "dtGdVwHelpSCut";
            this.dtGdVwHelpSCut.RowTemplate.Height = 24;
            this.dtGdVwHelpSCut.ScrollBars = ScrollBars.Vertical;
            this.dtGdVwHelpSCut.Size = new Size(734, 361);
            this.dtGdVwHelpSCut.TabIndex = 0;
            this.dtGdVwHelpSCut.TabStop = false;
            this.dtGdVwHelpSCut.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dtGdVwHelpSCut_RowPrePaint);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(331, 362);
            this.btnOK.Margin = new Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(70, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "O K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // WsHelpSCut
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(734, 388);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dtGdVwHelpSCut);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "WsHelpSCut";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.WsHelpSCut_Load);
            this.KeyDown += new KeyEventHandler(this.WsHelpSCut_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dtGdVwHelpSCut)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
