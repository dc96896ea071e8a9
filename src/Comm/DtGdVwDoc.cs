/*
 * Shows the contents of one page in the main form's shared grid, one row per line, in English,
 * Japanese or both. DataLoad ignores its argument and turns the 0-based book and page indexes in
 * GlbVal into the 1-based numbers that DataLoadSel queries. DataLoadSel rebuilds the columns and
 * reads the page through ComSql.GetDoc. By GlbVal.gStatusContents it then adds either one row per
 * line or a pair of rows whose second carries the other language and no number. It ends by writing
 * the book, page and page title to the status label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteSpeech.Comm
{
    public class DtGdVwDoc : DtGdVwBase
    {
        /// <summary>
        /// The base constructor binds view to the main form.
        /// </summary>
        public DtGdVwDoc()
        {
        }

        /// <summary>
        /// SetRecord
        /// </summary>
        /// <param name="pRecord">SetRecord</param>
        public override void SetValue(Dictionary<string, object> pRecord)
        {
            Record record = new Record();
            record.No        =  (string)pRecord[Record._No] != "-01" ? (string)pRecord[Record._No] : string.Empty;
            record.EJ        =  (string)pRecord[Record._EJ];
            record.Contents  =  (string)pRecord[Record._Contents];
            
            // Cells are filled by position, so the number, E/J tag and text must follow the column
            // order SetFormat uses.
            view.dtGdVw.Rows.Add( new object[] {                
                record.No,
                record.EJ,
                record.Contents
            });
        }

        public struct _Columns {
            public const string N01_No          = "No";
            public const string N02_EJ          = "EJ";
            public const string N03_Contents    = "Contents";
        }

        public struct _Header {
            public const string N01_No          = "No";
            public const string N02_EJ          = "EJ";
            public const string N03_Contents    = "Contents";
        }

        /// <summary>
        /// Widths in pixels; the Contents width gives way to the Fill mode set on that column.
        /// </summary>
        public struct _Width {
            public const int N01_No             = 40;
            public const int N02_EJ             = 25;
            public const int N03_Contents       = 1366;
        }

        public class Record
        {
            public const string _No          = _Columns.N01_No;
            public const string _EJ          = _Columns.N02_EJ;
            public const string _Contents    = _Columns.N03_Contents;
            
            public string No                { get; set; }
            public string EJ                { get; set; }
            public string Contents          { get; set; }
        }

        /// <summary>
        /// フォーマット設定（データグリッドビューの表示設定を定義
        /// </summary>
        public override void SetFormat()
        {
            view.dtGdVw.Location = new Point(0, 72);
            view.dtGdVw.Size = new Size(view.Width - 16 , view.Height - 133);
            view.dtGdVw.ColumnHeadersVisible = false;
            view.dtGdVw.Name = "Doc";
            view.dtGdVw.MultiSelect = false;
            view.dtGdVw.DefaultCellStyle.BackColor = Color.White;
            SetTextFormat(_Columns.N01_No      ,_Header.N01_No       ,_Width.N01_No       ,true ,DataGridViewContentAlignment.MiddleCenter  ,true);
            SetTextFormat(_Columns.N02_EJ      ,_Header.N02_EJ       ,_Width.N02_EJ       ,true ,DataGridViewContentAlignment.MiddleCenter  ,true);
            // Only the text column is left editable.
            SetTextFormat(_Columns.N03_Contents,_Header.N03_Contents ,_Width.N03_Contents ,true ,DataGridViewContentAlignment.MiddleLeft    ,false);
            view.dtGdVw.Columns[_Columns.N01_No].SortMode = DataGridViewColumnSortMode.Automatic;
            // Index 2 is Contents, the third column added, which takes the remaining width.
            view.dtGdVw.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            view.dtGdVw.MultiSelect = false;
        }

        /// <summary>
        /// データ取得
        /// </summary>
        public override void DataLoad(int pNone)
        {
            // With gIndexBook 0 and gIndexPage 4, this loads book 1, page 5.
            DataLoadSel(GlbVal.gIndexBook +1, GlbVal.gIndexPage + 1);
        }

        /// <summary>
        /// データ取得
        /// </summary>
        public void DataLoadSel(int pIndexBook,int pIndexPage)
        {
            ResetData();
            
            SetFormat();
            // The table must have the line, English and Japanese columns named in GlbVal._SQLDoc,
            // which the loops below read.
            DataTable dat = ComSql.GetDoc(pIndexBook, pIndexPage);

            // Shared by every act call; act clears it first, so each row starts from an empty
            // dictionary.
            Dictionary<string, object> record = new Dictionary<string, object>();
            
            // Takes the line number, the text and the E/J tag, and hands them to SetValue in
            // column order: number, tag, text.
            Action<int,string,string> act = (pLine,pVal,pTag) =>
            {
                record.Clear();
                record.Add(Record._No      , string.Format("{0:00}", pLine));
                record.Add(Record._EJ      , pTag);
                record.Add(Record._Contents, pVal);
                SetValue(record);
            };

            // A status matching no case adds no rows, though the title below is still set.
            switch (GlbVal.gStatusContents)
            {
                case GlbVal.StatusContents.ENGLISH:
                    // Each loop reads the line number with int.Parse, which throws on an empty or
                    // non-numeric value.
                    for (int i = 0; i < dat.Rows.Count; i++)
                    {
                        //行
                        int line = int.Parse(dat.Rows[i][GlbVal._SQLDoc.C03_Line].ToString());
                        //英語
                        string vals = dat.Rows[i][GlbVal._SQLDoc.C04_English].ToString();
                        // A single-language view gives one row per line, tagged E here and J in
                        // the next case.
                        act(line, vals, GlbVal._EJ.E);
                    }
                    break;
                case GlbVal.StatusContents.JAPAN:
                    for (int i = 0; i < dat.Rows.Count; i++)
                    {
                        //行
                        int line = int.Parse(dat.Rows[i][GlbVal._SQLDoc.C03_Line].ToString());
                        //日本語
                        string vals = dat.Rows[i][GlbVal._SQLDoc.C05_Japanese].ToString();
                        act(line, vals, GlbVal._EJ.J);
                    }
                    break;
                // EJ gives each line two rows, English then Japanese; JE below gives the reverse.
                case GlbVal.StatusContents.EJ:
                    for (int i = 0; i < dat.Rows.Count; i++)
                    {
                        //行
                        int line = int.Parse(dat.Rows[i][GlbVal._SQLDoc.C03_Line].ToString());
                        //英語
                        string val1 = dat.Rows[i][GlbVal._SQLDoc.C04_English].ToString();
                        //日本語
                        string val2 = dat.Rows[i][GlbVal._SQLDoc.C05_Japanese].ToString();
                        act(line, val1, GlbVal._EJ.E);
                        // -1 marks the second row of the pair, whose number SetValue blanks.
                        act(-1, val2, GlbVal._EJ.J);
                    }
                    break;
                case GlbVal.StatusContents.JE:
                    for (int i = 0; i < dat.Rows.Count; i++)
                    {
                        //行
                        int line = int.Parse(dat.Rows[i][GlbVal._SQLDoc.C03_Line].ToString());
                        //日本語
                        string val1 = dat.Rows[i][GlbVal._SQLDoc.C05_Japanese].ToString();
                        //英語
                        string val2 = dat.Rows[i][GlbVal._SQLDoc.C04_English].ToString();
                        act(line, val1, GlbVal._EJ.J);
                        act(-1, val2, GlbVal._EJ.E);
                    }
                    break;
            }
            
            //取得ページタイトル
            string title = ComSql.GetPageTitle(pIndexBook, pIndexPage);
            // Book 2, page 7 reads "[ Book : 02 ][ Page : 007 ]" followed by the title.
            view.StsLabTitle.Text = string.Format("[ Book : {0:00} ][ Page : {1:000} ] {2}", pIndexBook, pIndexPage, title);
        }

        /// <summary>
        /// 常元テーブルの取得
        /// </summary>
        /// <returns>常元テーブル</returns>
        public override List<string> GetSelectedIdList()
        {
            return null;
        }

        /// <summary>
        /// 対象ターゲットのIndex取得
        /// </summary>
        /// <param name="pAppointId">常元ID</param>
        /// <returns>ターゲット(指定)の行数</returns>
        public override int GetAppointIdIndex(string pAppointId)
        {
            return -1;
        }
    }
}
