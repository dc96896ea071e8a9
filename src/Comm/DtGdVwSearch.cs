/*
 * Searches page contents for a key and lists each hit in the search grid of a WsSearch form, with
 * its running number, book, page, line, language tag and text. DataLoad clears and reformats the
 * grid, builds a typed DataTable, and has WorkSearch fill it by querying ComSql page by page. The
 * scope comes from GlbVal.gStatusList: every book, every page of the current book, or the current
 * page only. The key is searched as English when ComFnc.IsEnglish accepts it and as Japanese
 * otherwise. SetList then turns the table into grid rows through SetValue, while WorkSearchCount
 * walks the same scopes but only sums match counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteSpeech.Comm
{
    /// <summary>
    /// DataGridView（検索）制御
    /// </summary>
    public class DtGdVwSearch : DataGridView
    {
        /// <summary>
        /// Form whose dtGdVwSearch grid every method here edits.
        /// </summary>
        private WsSearch mView = null;
        /// <summary>
        /// Progress bar handed to DataLoad and read by WorkSearch; when null, the page loop skips
        /// progress updates.
        /// </summary>
        private WsProgBar mProgBar = null;

        /// <summary>
        /// WsSearchView設定
        /// </summary>
        /// <param name="pView">WsSearchインスタンス</param>
        public DtGdVwSearch(WsSearch pView)
        {
            mView = pView;
        }

        /// <summary>
        /// These names serve at once as grid column names, DataTable column names and dictionary
        /// keys, and Line is also the column read from each search result table.
        /// </summary>
        public struct _Columns {
            public const string N01_No      = "No";
            public const string N02_Book    = "Book";
            public const string N03_Page    = "Page";
            public const string N04_Line    = "Line";
            public const string N05_Kind    = "Kind";
            public const string N06_Conts   = "Conts";
        }

        /// <summary>
        /// Header texts; they are not seen while SetFormat hides the headers.
        /// </summary>
        public struct _Header {
            public const string N01_No      = "No";
            public const string N02_Book    = "Book";
            public const string N03_Page    = "Page";
            public const string N04_Line    = "Line";
            public const string N05_Kind    = "Kind";
            public const string N06_Conts   = "Conts";
        }

        /// <summary>
        /// Widths in pixels; the Conts width gives way to the Fill mode set on that column.
        /// </summary>
        public struct _Width {
            public const int N01_No         = 42;
            public const int N02_Book       = 42;
            public const int N03_Page       = 42;
            public const int N04_Line       = 42;
            public const int N05_Kind       = 28;
            public const int N06_Conts      = 280;
        }

        /// <summary>
        /// Typed copy of one grid row; the constants are the dictionary keys SetValue reads.
        /// </summary>
        public class Record
        {
            public const string _No      = _Columns.N01_No;
            public const string _Book    = _Columns.N02_Book;
            public const string _Page    = _Columns.N03_Page;
            public const string _Line    = _Columns.N04_Line;
            public const string _Kind    = _Columns.N05_Kind;
            public const string _Conts   = _Columns.N06_Conts;
            
            public string No             { get; set; }
            public string Book           { get; set; }
            public string Page           { get; set; }
            public string Line           { get; set; }
            public string Kind           { get; set; }             
            public string Conts          { get; set; }        
        }

        /// <summary>
        /// リセット
        /// </summary>
        public void ResetData() 
        {
            // Clearing rows and columns lets SetFormat add all six columns afresh on every search.
            mView.dtGdVwSearch.Rows.Clear();
            mView.dtGdVwSearch.Columns.Clear();
        }
        
        /// <summary>
        /// テキストカラムとフォーマット設定
        /// </summary>
        /// <param name="pColumnsName">コントロール名</param>
        /// <param name="pHeaderName">ヘッダー</param>
        /// <param name="pWidth">幅</param>
        /// <param name="pVisible">表示のon/off</param>
        /// <param name="pAlignment">文字位置</param>
        /// <param name="pReadOnly">入力可否</param>
        public void SetTextFormat(string pColumnsName,string pHeaderName,int pWidth,bool pVisible,
                              DataGridViewContentAlignment pAlignment, bool pReadOnly )
        {
            // Adds a text column named pColumnsName, which the lookups below then use.
            mView.dtGdVwSearch.Columns.Add(pColumnsName,pHeaderName);
            mView.dtGdVwSearch.Columns[pColumnsName].Width = pWidth;
            mView.dtGdVwSearch.Columns[pColumnsName].DefaultCellStyle.Alignment = pAlignment;
            mView.dtGdVwSearch.Columns[pColumnsName].Visible = pVisible;
            mView.dtGdVwSearch.Columns[pColumnsName].ReadOnly = pReadOnly;
            mView.dtGdVwSearch.Columns[pColumnsName].DefaultCellStyle.Font = new Font("メイリオ", 11);
        }
        
        /// <summary>
        /// レコードへ設定する
        /// </summary>
        /// <param name="pRecord">レコード</param>
        public void SetValue(Dictionary<string, object> pRecord)
        {
            Record record = new Record();
            // Every key must be present with a string value, or the casts throw; SetList supplies
            // all six.
            record.No       = (string)pRecord[Record._No];
            record.Book     = (string)pRecord[Record._Book];
            record.Page     = (string)pRecord[Record._Page];
            record.Line     = (string)pRecord[Record._Line];
            record.Kind     = (string)pRecord[Record._Kind];
            record.Conts    = (string)pRecord[Record._Conts];        
            
            // Cells are filled by position, so this order must match the order in which SetFormat
            // adds the columns.
            mView.dtGdVwSearch.Rows.Add( new object[] {             
                record.No      ,
                record.Book    ,
                record.Page    ,
                record.Line    ,
                record.Kind    ,
                record.Conts
            });
        }

        /// <summary>
        /// データ一覧表の定義
        /// </summary>
        public void SetFormat()
        {
            // The grid is placed near the form's top-left corner and made read-only as a whole,
            // with no row headers, no new-row line and fixed column and row sizes.
            mView.dtGdVwSearch.Location = new Point(3, 39);
            mView.dtGdVwSearch.ColumnHeadersVisible = false;
            mView.dtGdVwSearch.RowHeadersVisible = false;
            mView.dtGdVwSearch.Name = "Search";
            mView.dtGdVwSearch.MultiSelect = false;
            mView.dtGdVwSearch.DefaultCellStyle.BackColor = Color.White;
            mView.dtGdVwSearch.AllowUserToAddRows = false;
            mView.dtGdVwSearch.AllowUserToResizeColumns = false;
            mView.dtGdVwSearch.AllowUserToResizeRows = false;
            mView.dtGdVwSearch.ReadOnly = true;
            mView.dtGdVwSearch.ShowCellToolTips = false;
            // Columns are added in the order No, Book, Page, Line, Kind, Conts, which SetValue and
            // the Columns[5] lookup rely on.
            SetTextFormat(_Columns.N01_No      ,_Header.N01_No      ,_Width.N01_No   ,true ,DataGridViewContentAlignment.MiddleCenter,true);
            SetTextFormat(_Columns.N02_Book    ,_Header.N02_Book    ,_Width.N02_Book ,true ,DataGridViewContentAlignment.MiddleCenter,true);
            SetTextFormat(_Columns.N03_Page    ,_Header.N03_Page    ,_Width.N03_Page ,true ,DataGridViewContentAlignment.MiddleCenter,true);
            SetTextFormat(_Columns.N04_Line    ,_Header.N04_Line    ,_Width.N04_Line ,true ,DataGridViewContentAlignment.MiddleCenter,true);
            SetTextFormat(_Columns.N05_Kind    ,_Header.N05_Kind    ,_Width.N05_Kind ,true ,DataGridViewContentAlignment.MiddleCenter,true);
            SetTextFormat(_Columns.N06_Conts   ,_Header.N06_Conts   ,_Width.N06_Conts,true ,DataGridViewContentAlignment.MiddleLeft  ,true);

            // No is sorted as text; the three-digit padding from SetList keeps that in numeric
            // order up to 999.
            mView.dtGdVwSearch.Columns[_Columns.N01_No].SortMode = DataGridViewColumnSortMode.Automatic;
            // Index 5 is Conts, the last column added, which takes the remaining width.
            mView.dtGdVwSearch.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            mView.dtGdVwSearch.MultiSelect = false;
        }

        /// <summary>
        /// データ装填
        /// </summary>
        public void DataLoad(string pSearchKey,WsProgBar pProgBar)
        {
            // Stored before the search so WorkSearch can move the bar while it runs.
            mProgBar = pProgBar;
            //datatable生成
            ResetData();
             
            SetFormat();
            // Holds the hits between WorkSearch and SetList, with whole-number columns for No,
            // Book, Page and Line and text columns for Kind and Conts.
            DataTable retDat = new DataTable();
            retDat.Columns.Add(_Columns.N01_No      ,Type.GetType("System.Int32" ));
            retDat.Columns.Add(_Columns.N02_Book    ,Type.GetType("System.Int32" ));
            retDat.Columns.Add(_Columns.N03_Page    ,Type.GetType("System.Int32" ));
            retDat.Columns.Add(_Columns.N04_Line    ,Type.GetType("System.Int32" ));
            retDat.Columns.Add(_Columns.N05_Kind    ,Type.GetType("System.String"));
            retDat.Columns.Add(_Columns.N06_Conts   ,Type.GetType("System.String"));
            
            //DataTable
            WorkSearch(retDat, pSearchKey, ComFnc.IsEnglish(pSearchKey) ? GlbVal._EJ.E : GlbVal._EJ.J);

            //DataGridView
            SetList(retDat);
        }

        /// <summary>
        /// Copies each result row into the grid, padding the four numbers to at least three digits:
        /// book 2 becomes "002", while a running number of 1234 stays "1234".
        /// </summary>
        private void SetList(DataTable pRetDat)
        {
            Dictionary<string, object> record = new Dictionary<string, object>();
            
            for (int i = 0; i < pRetDat.Rows.Count; i++)
            {
                record.Clear();
                // The int columns are read back through ToString and int.Parse before formatting.
                int no = int.Parse(pRetDat.Rows[i][_Columns.N01_No].ToString());
                int book = int.Parse(pRetDat.Rows[i][_Columns.N02_Book].ToString());
                int page = int.Parse(pRetDat.Rows[i][_Columns.N03_Page].ToString());
                int line = int.Parse(pRetDat.Rows[i][_Columns.N04_Line].ToString());
                string kind = pRetDat.Rows[i][_Columns.N05_Kind].ToString();
                string conts = pRetDat.Rows[i][_Columns.N06_Conts].ToString();
                record.Add(Record._No       ,string.Format("{0:000}", no));
                record.Add(Record._Book     ,string.Format("{0:000}", book));
                record.Add(Record._Page     ,string.Format("{0:000}", page));
                record.Add(Record._Line     ,string.Format("{0:000}", line));
                record.Add(Record._Kind     ,kind);
                record.Add(Record._Conts    ,conts);
                SetValue(record);
            }
        }

        /// <summary>
        /// DataTableに結果の登録
        /// </summary>
        /// <param name="pRetDat">DataTable</param>
        /// <param name="pNo">No</param>
        /// <param name="pDat">ページテーブル</param>
        /// <param name="pIndex">行</param>
        private void SetRow(DataTable pRetDat, int pNo, int pBook ,int pPage,string pKind ,DataTable pDat, int pIndex, string pConts)
        {
            // No, Book, Page and Kind come from the caller, while Line and the text come from row
            // pIndex of the page's search table pDat, the text from the column named by pConts.
            DataRow row = pRetDat.NewRow();
            row[_Columns.N01_No]     = pNo;
            row[_Columns.N02_Book]   = pBook;
            row[_Columns.N03_Page]   = pPage;
            // The search table must hold a whole number in its Line column, or int.Parse throws.
            row[_Columns.N04_Line]   = GetValInt(pDat, pIndex, _Columns.N04_Line);
            row[_Columns.N05_Kind]   = pKind;
            row[_Columns.N06_Conts]  = GetValStr(pDat, pIndex, pConts);
            pRetDat.Rows.Add(row);
        }

        /// <summary>
        /// データ取得（文字）
        /// </summary>
        /// <param name="pDat">DataTable</param>
        /// <param name="pRowIndex">行</param>
        /// <param name="pColName">カラム名</param>
        /// <returns>データ</returns>
        private string GetValStr(DataTable pDat,int pRowIndex,string pColName)
        {
            // A null database value gives an empty string here.
            return pDat.Rows[pRowIndex][pColName].ToString();
        }

        /// <summary>
        /// データ取得（数字）
        /// </summary>
        /// <param name="pDat">DataTable</param>
        /// <param name="pRowIndex">行</param>
        /// <param name="pColName">カラム名</param>
        /// <returns>データ</returns>
        private int GetValInt(DataTable pDat, int pRowIndex, string pColName)
        {
            // Throws FormatException when the value is empty or not a whole number, and
            // OverflowException when it is outside the int range.
            return int.Parse(pDat.Rows[pRowIndex][pColName].ToString());
        }

        /// <summary>
        /// 検索処理
        /// </summary>
        /// <returns>件数</returns>
        public int WorkSearchCount(string pSearchKey, string pEJ)
        {
            // ret stays 0 when the scope in gStatusList matches no case.
            int ret = 0;
            // The global indexes are 0-based; the queries take 1-based book and page numbers.
            int book = GlbVal.gIndexBook + 1;
            int page = GlbVal.gIndexPage + 1;
            string contsKind = string.Empty;
            Func<int, int, string, int> func = null;

            // E selects the English content column and J the Japanese one; any other value leaves
            // contsKind empty.
            switch (pEJ)
            {
                case GlbVal._EJ.E:
                    contsKind = GlbVal._EJ.English;
                    break;
                case GlbVal._EJ.J:
                    contsKind = GlbVal._EJ.Japanese;
                    break;
            }

            // The lambda captures contsKind, so it counts in the column chosen above.
            func = (pBook, pPage, pSKey)
                =>
            {
                return ComSql.CountSearchDoc(pBook, pPage, contsKind, pSKey);
            };
            // BOOK queries every page of every book, for example 30 queries with 3 books of 10
            // pages; PAGE queries every page of the current book; DOC queries the current page
            // alone.
            switch (GlbVal.gStatusList)
            {
                case GlbVal.StatusList.BOOK:
                    for (int b = 1; b <= ComCst.CountMaxBook; b++) 
                    {
                        for (int p = 1; p <= ComCst.CountMaxPage; p++) 
                        {
                            ret += func(b, p, pSearchKey);
                        }
                    }
                    break;
                //P     ページ
                case GlbVal.StatusList.PAGE:
                    for (int p = 1; p <= ComCst.CountMaxPage; p++)
                    {
                        ret += func(book, p, pSearchKey);
                    }
                    break;
                //含む  行、行単位
                case GlbVal.StatusList.DOC:
                    // DOC makes a single query, so its count is assigned rather than added.
                    ret = func(book, page, pSearchKey);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// 検索処理
        /// </summary>
        private void WorkSearch(DataTable pRetDat, string pSearchKey ,string pEJ)
        {
            // Running number shared by every page searched, starting at 1 for the first hit.
            int no = 1;
            int book = GlbVal.gIndexBook + 1;
            int page = GlbVal.gIndexPage + 1;
            string contsKind = string.Empty;
            Func<int,int,string,DataTable> func = null;
            // Picks the English or Japanese query and the content column SetRow reads the text
            // from; DataLoad passes E or J as chosen by ComFnc.IsEnglish.
            switch (pEJ)
            {
                case GlbVal._EJ.E:
                    contsKind = GlbVal._EJ.English;
                    func = (pBook, pPage, pSKey)
                        =>
                    {
                        return ComSql.SearchDocEnglish(pBook, pPage, pSKey);
                    };
                    break;
                case GlbVal._EJ.J:
                    contsKind = GlbVal._EJ.Japanese;
                    func = (pBook, pPage, pSKey)
                        =>
                    {
                        return ComSql.SearchDocJapanese(pBook, pPage, pSKey);
                    };
                    break;
            }

            // Same scopes as WorkSearchCount, but each query's rows become result rows in book and
            // page order.
            switch (GlbVal.gStatusList)
            {
                case GlbVal.StatusList.BOOK:
                    for (int b = 1; b <= ComCst.CountMaxBook; b++)
                    {
                        for (int p = 1; p <= ComCst.CountMaxPage; p++)
                        {
                            DataTable dat = func(b, p, pSearchKey);
                            for (int i = 0; i < dat.Rows.Count; i++)
                            {
                                // no++ gives the current number to this row and then advances it,
                                // so numbers run on across pages and books.
                                SetRow(pRetDat, no++, b, p, pEJ, dat, i,contsKind);
                            }
                        }
                    }
                    break;
                //P     ページ
                case GlbVal.StatusList.PAGE:
                    for (int i = 1; i <= ComCst.CountMaxPage; i++)
                    {
                        // Only the PAGE scope moves the bar, setting it to the page number being
                        // searched, from 1 up to ComCst.CountMaxPage.
                        if (mProgBar != null)
                        {
                            mProgBar.BarValue = i;
                        }
                        DataTable dat = func(book, i, pSearchKey);
                        for (int j = 0; j < dat.Rows.Count; j++)
                        {
                            SetRow(pRetDat, no++, book, i, pEJ, dat, j, contsKind);
                        }
                    }
                    break;
                //含む  行、行単位
                case GlbVal.StatusList.DOC:
                    {
                        // DOC searches only the current page of the current book.
                        DataTable dat = func(book, page, pSearchKey);
                        for (int i = 0; i < dat.Rows.Count; i++)
                        {
                            SetRow(pRetDat, no++, book, page, pEJ, dat, i, contsKind);
                        }
                        break;
                    }
            }
        }
    }
}
