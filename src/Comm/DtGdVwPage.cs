/*
 * Fills the list of pages for the current book by overriding DtGdVwBase's hooks and working on the
 * form's dtGdVw grid through the inherited view field. DataLoad clears and formats the grid, asks
 * ComSql.GetPage for the rows of book gIndexBook + 1, and adds each as a zero-padded number and a
 * title. It then selects row pIndex and writes the book number and title to the status label.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteSpeech.Comm
{
    public class DtGdVwPage : DtGdVwBase
    {
        public DtGdVwPage() : base() { }
        ///=========================================
        ///-- データグリッドに値をセット
        ///=========================================
        public override void SetValue(Dictionary<string, object> pRecord)
        {
            Record _Record = new Record();

            // Values are cast to string, so the dictionary must hold strings under "No" and
            // "Title"; the array order follows the two columns set up in SetFormat.
            _Record.No = (string)pRecord["No"];
            _Record.Title = (string)pRecord["Title"];

            this.view.dtGdVw.Rows.Add(new object[]
            {
                _Record.No,
                _Record.Title
            });
        }
        ///=========================================
        ///-- データグリッド全般のフォーマット設定
        ///=========================================
        public override void SetFormat()
        {
            ////
            this.view.dtGdVw.Location = new Point(0, 72);
            // The grid is sized from the form's current Width and Height each time SetFormat runs,
            // e.g. an 800x600 form gives a 784x467 grid placed 72 pixels down.
            this.view.dtGdVw.Size = new Size(this.view.Width - 16, this.view.Height - 133);
            this.view.dtGdVw.ColumnHeadersVisible = false;
            this.view.dtGdVw.Name = "Page";
            this.view.dtGdVw.MultiSelect = false;
            ////
            this.view.dtGdVw.DefaultCellStyle.BackColor = Color.White;
            ///
            SetTextFormat(_Columns.N01_No, _Header.N01_No, _Width.N01_No, 
                          true, DataGridViewContentAlignment.MiddleCenter, true);
            // Unlike No, the Title column is passed false for read-only, so titles can be edited
            // in the grid; it is also the Columns[1] that is set to fill the remaining width.
            SetTextFormat(_Columns.N02_Title, _Header.N02_Title, _Width.N02_Title, 
                          true, DataGridViewContentAlignment.MiddleLeft, false);
            ////
            this.view.dtGdVw.Columns[_Columns.N01_No].SortMode = DataGridViewColumnSortMode.Automatic;
            ////
            this.view.dtGdVw.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ////
            this.view.dtGdVw.MultiSelect = false;
        }
        ///=========================================
        ///-- データグリッドにロード開始
        ///=========================================
        public override void DataLoad(int pIndex)
        {
            ////==> データグリッドのローデータ
            ResetData();
            ////==> データグリッド設定
            SetFormat();

            ////==> テーブルデータを１件ずつ登録
            // gIndexBook counts from 0 and the stored book number from 1, so index 0 asks for book
            // 1.
            DataTable _DTbl = ComSql.GetPage(GlbVal.gIndexBook + 1);

            ////==> データを登録
            Dictionary<string, object> _Record = new Dictionary<string, object>();

            for (int _Index = 0; _Index < _DTbl.Rows.Count; _Index++)
            {
                _Record.Clear();
                ////
                int _No = int.Parse(_DTbl.Rows[_Index]["No"].ToString());
                string _Title = _DTbl.Rows[_Index]["Title"].ToString();

                // "000" turns 7 into "007", keeping text sorting of the No column in numeric order
                // up to 999.
                _Record.Add(Record._No, _No.ToString("000"));
                _Record.Add(Record._Title, _Title);

                SetValue(_Record);
            }
            ////==> カーソル位置を設定
            this.view.dtGdVw.CurrentCell = this.view.dtGdVw[0, pIndex];
            // This line and the CurrentCell line above need pIndex to be an existing row, from 0
            // to the page count minus one; any other index throws.
            this.view.dtGdVw.Rows[pIndex].Selected = true;

            ////==> ステータスバーにタイトルをセット
            string _BookTitle = ComSql.GetBookTitle(GlbVal.gIndexBook + 1);
            // The book number is shown one-based with two digits, e.g. gIndexBook 4 gives "[ Book
            // : 05 ] " followed by the title.
            this.view.StsLabTitle.Text = string.Format("[ Book : {0:00} ] {1}", (GlbVal.gIndexBook + 1), _BookTitle);
        }
        ///=========================================
        ///-- 選択行のIdリストを取得
        ///=========================================
        public override List<string> GetSelectedIdList()
        {
            return null;
        }
        ///=========================================
        ///-- 指定Idと一致するもののIndexを取得
        ///=========================================
        public override int GetAppointIdIndex(string pAppointId)
        {
            return -1;
        }
        ///=========================================
        ///-- テーブルに合わせたカラム名定義
        ///=========================================
        public class Record
        {
            /// <summary>
            /// Dictionary keys written by DataLoad and read by SetValue.
            /// </summary>
            public const string _No = "No";
            public const string _Title = "Title";

            public string No;
            public string Title;
        }
        ///====================================
        ///-- データグリットビューカラム定義
        ///====================================
        public struct _Columns
        {
            public const string N01_No = "No";
            public const string N02_Title = "Title";
        }
        ///====================================
        ///-- データグリットビューヘッダ定義
        ///====================================
        public struct _Header
        {
            public const string N01_No = "No";
            public const string N02_Title = "Title";
        }
        ///====================================
        ///-- データグリットビュー幅
        ///====================================
        public struct _Width
        {
            public const int N01_No = 50;
            public const int N02_Title = 400;
        }
    }
}
