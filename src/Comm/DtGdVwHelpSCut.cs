/*
 * Shows a read-only table of keyboard shortcuts and their explanations for one named screen.
 * Although the class derives from DataGridView, every member works on the dtGdVwHelpSCut grid held
 * by the WsHelpSCut form passed to the constructor, not on this instance. DataLoad drives the
 * whole path: it clears rows and columns, re-creates the three columns through SetFormat and
 * SetTextFormat, builds an in-memory DataTable for the screen in MakeExplain, and turns each row
 * into a string dictionary that SetValue adds as a grid row. Columns must exist before SetValue
 * runs, which is why the reset and format steps come first.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace WhiteSpeech.Comm
{
    public class DtGdVwHelpSCut : DataGridView
    {
        ///-- フォーム参照
        private WsHelpSCut view;
        ///=========================================
        ///-- コンストラクタ
        ///=========================================
        public DtGdVwHelpSCut(WsHelpSCut pView)
        {
            ////
            this.view = pView;
        }
        ///=========================================
        ///-- データグリッドリセット
        ///=========================================
        public void ResetData()
        {
            ////
            this.view.dtGdVwHelpSCut.Rows.Clear();
            ////
            this.view.dtGdVwHelpSCut.Columns.Clear();
        }
        ///=========================================
        ///-- 各カラム毎に表示フォーマット設定
        ///=========================================
        public void SetTextFormat(string pColumnsName, string pHeaderName,
                                  int pWidth, bool pVisible,
                                  DataGridViewContentAlignment pAlignment, bool pReadOnly)
        {
            ////
            this.view.dtGdVwHelpSCut.Columns.Add(pColumnsName, pHeaderName);
            // Each setting after the Add finds the new column again by pColumnsName.
            this.view.dtGdVwHelpSCut.Columns[pColumnsName].Width = pWidth;
            this.view.dtGdVwHelpSCut.Columns[pColumnsName].DefaultCellStyle.Alignment = pAlignment;
            this.view.dtGdVwHelpSCut.Columns[pColumnsName].Visible = pVisible;
            this.view.dtGdVwHelpSCut.Columns[pColumnsName].ReadOnly = pReadOnly;
            // Every column gets its own new Font, so cell text uses this face at 11 points
            // regardless of the grid's default style.
            this.view.dtGdVwHelpSCut.Columns[pColumnsName].DefaultCellStyle.Font = new Font("メイリオ", 11F);
        }
        ///=========================================
        ///-- データグリッドに値をセット
        ///=========================================
        public void SetValue(Dictionary<string, object> pRecord)
        {
            // Each value is cast straight to string, so the dictionary must hold strings under the
            // keys "No", "Key" and "Explain"; a missing key throws KeyNotFoundException and a
            // non-string value throws InvalidCastException.
            Record _Record = new Record();

            _Record.No = (string)pRecord["No"];
            _Record.Key = (string)pRecord["Key"];
            _Record.Explain = (string)pRecord["Explain"];

            // The array order must match the column order set up in SetFormat: No, Key, Explain.
            this.view.dtGdVwHelpSCut.Rows.Add(new object[]
            {
                _Record.No,
                _Record.Key,
                _Record.Explain
            });
        }
        ///=========================================
        ///-- データグリッド全般のフォーマット設定
        ///=========================================
        public void SetFormat()
        {
            ////
            this.view.dtGdVwHelpSCut.Location = new Point(0, 0);
            // Both header bars are hidden, so the grid shows bare rows with no column titles or
            // row selectors.
            this.view.dtGdVwHelpSCut.ColumnHeadersVisible = false;
            this.view.dtGdVwHelpSCut.RowHeadersVisible = false;
            this.view.dtGdVwHelpSCut.Name = "ShortCutKeys";
            this.view.dtGdVwHelpSCut.MultiSelect = false;
            ////
            this.view.dtGdVwHelpSCut.DefaultCellStyle.BackColor = SystemColors.Info;
            ////
            this.view.dtGdVwHelpSCut.AllowUserToAddRows = false;
            // Together with ReadOnly on the grid and on each column, these stop the user from
            // adding rows, resizing, or editing the help text.
            this.view.dtGdVwHelpSCut.AllowUserToResizeColumns = false;
            this.view.dtGdVwHelpSCut.AllowUserToResizeRows = false;
            this.view.dtGdVwHelpSCut.ReadOnly = true;
            this.view.dtGdVwHelpSCut.ShowCellToolTips = false;
            ///
            SetTextFormat(_Columns.N01_No, _Header.N01_No, _Width.N01_No,
                          true, DataGridViewContentAlignment.MiddleCenter, true);
            // Key is the second column added, so it is the one the Columns[1] line further down
            // stretches to fill leftover width; No and Explain keep their _Width values.
            SetTextFormat(_Columns.N02_Key, _Header.N02_Key, _Width.N02_Key,
                          true, DataGridViewContentAlignment.MiddleLeft, true);
            SetTextFormat(_Columns.N03_Explain, _Header.N03_Explain, _Width.N03_Explain,
                          true, DataGridViewContentAlignment.MiddleLeft, true);
            ////
            this.view.dtGdVwHelpSCut.Columns[_Columns.N01_No].SortMode = DataGridViewColumnSortMode.Automatic;
            ////
            this.view.dtGdVwHelpSCut.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ////
            this.view.dtGdVwHelpSCut.MultiSelect = false;
        }
        ///=========================================
        ///-- データグリッドにロード開始
        ///=========================================
        public void DataLoad(string pScreen)
        {
            ////==> データグリッドのローデータ
            ResetData();
            ////==> データグリッド設定
            SetFormat();

            ////==> テーブルデータを１件ずつ登録
            // An unknown screen name gives an empty table, so the grid shows only its columns and
            // no rows.
            DataTable _DTbl = MakeExplain(pScreen);

            ////==> データを登録
            Dictionary<string, object> _Record = new Dictionary<string, object>();
            
            for( int _Index = 0; _Index < _DTbl.Rows.Count; _Index++)
            {
                // _Record is one dictionary reused for every row; this works because SetValue
                // copies its values into a new grid row before the next Clear.
                _Record.Clear();

                // The int parse and re-format turn the stored number into a two-digit string, e.g.
                // 3 becomes "03" and 31 stays "31", so sorting the No column as text still follows
                // numeric order up to 99.
                int _No = int.Parse(_DTbl.Rows[_Index]["No"].ToString());
                string _Key = _DTbl.Rows[_Index]["Key"].ToString();
                string _Explain = _DTbl.Rows[_Index]["Explain"].ToString();

                _Record.Add(Record._No, _No.ToString("00"));
                _Record.Add(Record._Key, _Key);
                _Record.Add(Record._Explain, _Explain);

                SetValue(_Record);
            }
        }
        ///=========================================
        ///-- 説明データを作成
        ///=========================================
        private DataTable MakeExplain(string pScreen)
        {
            //=====> リストデータ作成
            DataTable _DTbl = new DataTable();

            // Typed columns let ExplainLine store No as an int, which DataLoad later reads back
            // through ToString and int.Parse.
            _DTbl.Columns.Add("No", System.Type.GetType("System.Int32"));
            _DTbl.Columns.Add("Key", System.Type.GetType("System.String"));
            _DTbl.Columns.Add("Explain", System.Type.GetType("System.String"));

            // Each case creates its own ExplainLine over the same table, so numbering starts at 1
            // for the chosen screen and runs in the order the lines are added; for "MainDoc" the
            // 31 entries are numbered 1 to 31.
            switch(pScreen)
            {
                //====> メイン各ブック画面
                case "MainBook":
                    ExplainLine _MainBook = new ExplainLine(_DTbl);
                    _MainBook.AddExpLine("Enter", "選択行のページ画面を表示します。");
                    _MainBook.AddExpLine("Delete", "選択ブックの内容を全て消去します。");
                    _MainBook.AddExpLine("Ctrl + C", "選択ブックの内容をコピーします。");
                    _MainBook.AddExpLine("Ctrl + V", "コピーしたブックの内容を貼り付けます。");
                    break;
                //====> メイン各ページ画面
                case "MainPage":
                    ExplainLine _MainPage = new ExplainLine(_DTbl);
                    _MainPage.AddExpLine("Enter", "選択行のドキュメント画面を表示します。");
                    _MainPage.AddExpLine("BackSpace", "ブック画面に戻ります。");
                    _MainPage.AddExpLine("Insert", "選択行に空ページを挿入します。");
                    _MainPage.AddExpLine("Delete", "選択ページの内容を全て消去します。");
                    _MainPage.AddExpLine("Shift + Delete", "選択ページの内容を全て消去し、行を詰めます。");
                    _MainPage.AddExpLine("Ctrl + C", "選択ページの内容をコピーします。");
                    _MainPage.AddExpLine("Ctrl + V", "コピーしたページの内容を貼り付けます。");
                    break;
                //====> メインドキュメント画面
                case "MainDoc":
                    ExplainLine _MainDoc = new ExplainLine(_DTbl);
                    _MainDoc.AddExpLine("BackSpace", "ページ画面に戻ります。");
                    _MainDoc.AddExpLine("Insert", "選択行に空行を挿入します。");
                    _MainDoc.AddExpLine("Delete", "選択行(英文/日本文のいずれか一方)を消去します。");
                    _MainDoc.AddExpLine("Shift + Delete", "選択行(英文/日本文の両方)を消去します。");
                    _MainDoc.AddExpLine("Ctrl + Shift + Delete", "選択行(英文/日本文の両方)を消去し、行を詰めます。");
                    _MainDoc.AddExpLine("Ctrl + C", "選択行のドキュメントをコピーします。");
                    _MainDoc.AddExpLine("Ctrl + V", "コピーしたドキュメントを貼り付けます。");
                    _MainDoc.AddExpLine("Ctrl + P", "選択行のドキュメントを１回のみ再生します。");
                    _MainDoc.AddExpLine("Ctrl + A", "英文/日本文の日本文/英文を表示します。");
                    _MainDoc.AddExpLine("Ctrl + I", "英文/日本文の入力画面を表示します。");
                    _MainDoc.AddExpLine("Ctrl + E", "英文表示モードに切り替えます。");
                    _MainDoc.AddExpLine("Ctrl + J", "日本文表示モードに切り替えます。");
                    _MainDoc.AddExpLine("Ctrl + Shift + E", "英文・日本文表示モードに切り替えます。");
                    _MainDoc.AddExpLine("Ctrl + Shift + J", "日本文・英文表示モードに切り替えます。");
                    _MainDoc.AddExpLine("Ctrl + Q", "クエスション画面を表示します。");
                    _MainDoc.AddExpLine("F1", "複数行一括クリア画面を表示します。");
                    _MainDoc.AddExpLine("F3", "複数行コピー画面を表示します。");
                    _MainDoc.AddExpLine("F4", "複数行ペースト処理を実行します。");
                    _MainDoc.AddExpLine("F5", "行ジャンプ画面を表示します。");
                    _MainDoc.AddExpLine("F6", "上方向に10行分スクロールします。");
                    _MainDoc.AddExpLine("F7", "下方向に10行分スクロールします。");
                    _MainDoc.AddExpLine("F8", "ドキュメントがない行にジャンプします。");
                    _MainDoc.AddExpLine("F9", "再生音量を下げます。");
                    _MainDoc.AddExpLine("F10", "再生音量を上げます。");
                    _MainDoc.AddExpLine("F11", "再生速度を下げます。");
                    _MainDoc.AddExpLine("F12", "再生速度を上げます。");
                    _MainDoc.AddExpLine("Shift + ↑", "上方向に１行分スクロールします。");
                    _MainDoc.AddExpLine("Shift + ↓", "下方向に１行分スクロールします。");
                    _MainDoc.AddExpLine("Ctrl + Shift + ↑", "上方向に５行分スクロールします。");
                    _MainDoc.AddExpLine("Ctrl + Shift + ↓", "下方向に５行分スクロールします。");
                    _MainDoc.AddExpLine("Ctrl + G", "行ジャンプ画面を表示します。");
                    break;
                //====> 入力画面
                case "Input":
                    ExplainLine _Input = new ExplainLine(_DTbl);
                    _Input.AddExpLine("Ctrl + ↑", "１０ピクセル分上に移動します。");
                    _Input.AddExpLine("Ctrl + ↓", "１０ピクセル分下に移動します。");
                    _Input.AddExpLine("Ctrl + →", "１０ピクセル分右に移動します。");
                    _Input.AddExpLine("Ctrl + ←", "１０ピクセル分左に移動します。");
                    break;
                //====> 英語クエスチョン
                case "QueEng":
                    ExplainLine _QueEng = new ExplainLine(_DTbl);
                    _QueEng.AddExpLine("BackSpace", "選択した英単語入力を１単語分戻します。");
                    _QueEng.AddExpLine("Delete", "選択した英単語入力を全て消去します。");
                    break;
                default:
                    break;
            }

            return _DTbl;
        }

        ///=========================================
        ///-- テーブルに合わせたカラム名定義
        ///=========================================
        public class Record
        {
            /// <summary>
            /// These constants are the dictionary keys DataLoad writes and SetValue reads, and they
            /// match the DataTable column names built in MakeExplain.
            /// </summary>
            public const string _No = "No";
            public const string _Key = "Key";
            public const string _Explain = "Explain";

            /// <summary>
            /// Holds one row's display strings between the dictionary and the grid.
            /// </summary>
            public string No;
            public string Key;
            public string Explain;
        }

        ///=========================================
        ///-- 説明行データ定義
        ///=========================================
        public class ExplainLine
        {
            ///
            private int mNo;
            /// <summary>
            /// mDTbl refers to the caller's table, so rows added here land directly in
            /// MakeExplain's table.
            /// </summary>
            private DataTable mDTbl;

            ///=========================================
            ///-- 新規登録
            ///=========================================
            public ExplainLine(DataTable pDTbl)
            {
                ////--> 初期化
                mNo = 1;
                mDTbl = pDTbl;
            }
            ///=========================================
            ///-- 説明行登録
            ///=========================================
            public void AddExpLine(string pKey, string pExplain)
            {
                ////--> 説明行作成
                DataRow _Rows = mDTbl.NewRow();

                // mNo is used and then incremented, so the first line gets 1, the second 2, and so
                // on.
                _Rows["No"] = mNo++;
                _Rows["Key"] = pKey;
                _Rows["Explain"] = pExplain;

                ////--> 登録
                mDTbl.Rows.Add(_Rows);
            }
        }

        ///====================================
        ///-- データグリットビューカラム定義
        ///====================================
        public struct _Columns
        {
            /// <summary>
            /// Names the grid columns are created under and looked up by in SetFormat.
            /// </summary>
            public const string N01_No = "No";
            public const string N02_Key = "Key";
            public const string N03_Explain = "Explain";
        }
        ///====================================
        ///-- データグリットビューヘッダ定義
        ///====================================
        public struct _Header
        {
            /// <summary>
            /// Header texts equal the column names, but the grid never shows them because
            /// ColumnHeadersVisible is false.
            /// </summary>
            public const string N01_No = "No";
            public const string N02_Key = "Key";
            public const string N03_Explain = "Explain";
        }
        ///====================================
        ///-- データグリットビュー幅
        ///====================================
        public struct _Width
        {
            /// <summary>
            /// Pixel widths of the three columns; Key's value is overridden by the Fill mode set in
            /// SetFormat.
            /// </summary>
            public const int N01_No = 40;
            public const int N02_Key = 200;
            public const int N03_Explain = 494;
        }
    }
}
