/*
 * Fills the word-analysis grid on a WsAlyWord form with the words of one sentence, one numbered
 * row per word. DataLoad clears the grid and rebuilds its two columns through SetFormat and
 * SetTextFormat. It then has ComFnc.AnalyzeSentence fill a list of words and passes each word,
 * with its 1-based number, to SetValue as a dictionary keyed by the column names. Every method
 * edits the form's dtGdVwAlyWord grid held in view, not this control itself, so the form given to
 * the constructor is what every call reshapes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteSpeech.Comm
{
    /// <summary>
    /// DataGridView（単語解析）制御
    /// </summary>
    public class DtGdVwAlyWord : DataGridView
    {
        /// <summary>
        /// Form whose dtGdVwAlyWord grid every method here edits.
        /// </summary>
        private WsAlyWord view = null;

        /// <summary>
        /// WsAlyWordView設定
        /// </summary>
        /// <param name="pView">WsAlyWordインスタンス</param>
        public DtGdVwAlyWord(WsAlyWord pView)
        {
            view = pView;
        }

        /// <summary>
        /// Column names, which through the Record constants also serve as the keys of the
        /// dictionary SetValue reads.
        /// </summary>
        public struct _Columns {
            public const string N01_No      = "No";
            public const string N02_Word    = "Word";
        }

        /// <summary>
        /// Header texts; they are not seen while SetFormat hides the column headers.
        /// </summary>
        public struct _Header {
            public const string N01_No      = "No";
            public const string N02_Word    = "Key";
        }

        /// <summary>
        /// Column widths in pixels; the Word width gives way to the Fill mode SetFormat sets on
        /// that column.
        /// </summary>
        public struct _Width {
            public const int N01_No         = 30;
            public const int N02_Word       = 203;
        }

        public class Record
        {
            public const string _No      = _Columns.N01_No;
            public const string _Word    = _Columns.N02_Word;
            
            public string No             { get; set; }
            public string Word           { get; set; }
        }

        /// <summary>
        /// リセット
        /// </summary>
        public void ResetData() 
        {
            // Clearing the columns as well as the rows lets SetFormat add its two columns afresh
            // on each load instead of after the old ones.
            view.dtGdVwAlyWord.Rows.Clear();
            view.dtGdVwAlyWord.Columns.Clear();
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
            // Adds a text column whose Name is pColumnsName, so the lookups below find it by that
            // name.
            view.dtGdVwAlyWord.Columns.Add(pColumnsName,pHeaderName);
            view.dtGdVwAlyWord.Columns[pColumnsName].Width = pWidth;
            view.dtGdVwAlyWord.Columns[pColumnsName].DefaultCellStyle.Alignment = pAlignment;
            view.dtGdVwAlyWord.Columns[pColumnsName].Visible = pVisible;
            view.dtGdVwAlyWord.Columns[pColumnsName].ReadOnly = pReadOnly;
            view.dtGdVwAlyWord.Columns[pColumnsName].DefaultCellStyle.Font = new Font("メイリオ", 11);
        }
        
        /// <summary>
        /// レコードへ設定する
        /// </summary>
        /// <param name="pRecord">レコード</param>
        public void SetValue(Dictionary<string, object> pRecord)
        {
            // The casts throw when a key is missing or its value is not a string, so callers pass
            // both keys with string values.
            Record record = new Record();
            record.No       = (string)pRecord[Record._No];
            record.Word     = (string)pRecord[Record._Word];
            
            // Values go into cells by position, so this order must match the order in which
            // SetFormat adds the columns.
            view.dtGdVwAlyWord.Rows.Add( new object[] {             
                record.No     ,
                record.Word
            });
        }

        /// <summary>
        /// データ一覧表の定義
        /// </summary>
        public void SetFormat()
        {
            view.dtGdVwAlyWord.Location = new Point(0, 0);
            view.dtGdVwAlyWord.ColumnHeadersVisible = false;
            view.dtGdVwAlyWord.RowHeadersVisible = false;
            view.dtGdVwAlyWord.Name = GlbVal._DGData.AlyWord;
            view.dtGdVwAlyWord.MultiSelect = false;
            view.dtGdVwAlyWord.DefaultCellStyle.BackColor = Color.White;
            view.dtGdVwAlyWord.AllowUserToAddRows = false;
            view.dtGdVwAlyWord.AllowUserToResizeColumns = false;
            view.dtGdVwAlyWord.AllowUserToResizeRows = false;
            view.dtGdVwAlyWord.ReadOnly = true;
            view.dtGdVwAlyWord.ShowCellToolTips = false;
            // No is added first and Word second; SetValue and the Columns[1] lookup below depend
            // on this order.
            SetTextFormat(_Columns.N01_No     , _Header.N01_No     ,_Width.N01_No   ,true ,DataGridViewContentAlignment.MiddleCenter,true);
            SetTextFormat(_Columns.N02_Word   , _Header.N02_Word   ,_Width.N02_Word ,true ,DataGridViewContentAlignment.MiddleLeft  ,true);
            

            // No is sorted as text, which matches numeric order while every number has the same
            // two digits.
            view.dtGdVwAlyWord.Columns[_Columns.N01_No].SortMode = DataGridViewColumnSortMode.Automatic;
            view.dtGdVwAlyWord.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            view.dtGdVwAlyWord.MultiSelect = false;
        }

        /// <summary>
        /// データ装填
        /// </summary>
        public void DataLoad(string pSentence)
        {
            //datatable生成
            ResetData();
            // SetFormat runs after ResetData so each load starts from exactly the two columns.
            SetFormat();
            List<string> retDat = new List<string>();

            //単語解析
            ComFnc.AnalyzeSentence(pSentence,retDat);
            
            // One dictionary is reused for every row; clearing it first keeps Add from throwing on
            // a key already present.
            Dictionary<string, object> record = new Dictionary<string, object>();
            for (int i = 0; i < retDat.Count; i++)
            {
                record.Clear();
                // Numbers start at 1 and are shown with at least two digits: the third word
                // becomes "03", the hundredth "100".
                int no   = i + 1;
                string wd = retDat[i];
                record.Add(Record._No    , string.Format("{0:00}", no));
                record.Add(Record._Word  , wd);
                SetValue(record);
            }
        }
    }
}
