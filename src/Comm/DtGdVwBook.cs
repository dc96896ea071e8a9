/*
 * Loads the book list into the main form's shared grid, one row per book with its number and
 * title. DataLoad clears the grid, rebuilds its columns through SetFormat, reads the table from
 * ComSql.GetBook, and copies each row through SetValue. It then selects the row at the given
 * index. The grid and form come from the base class, which takes them from WhiteSpeechMain.View,
 * so DtGdVwDoc reshapes this same control when it loads.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WhiteSpeech.Comm 
{
    public class DtGdVwBook : DtGdVwBase
    {
        /// <summary>
        /// The base constructor has already bound view to the main form.
        /// </summary>
        public DtGdVwBook()
        {
        }

        /// <summary>
        /// SetRecord
        /// </summary>
        /// <param name="pRecord">SetRecord</param>
        public override void SetValue(Dictionary<string, object> pRecord)
        {
            Record record = new Record();
            // Both values must be strings under the No and Title keys, or the casts throw.
            record.No   = (string)pRecord[Record._No];
            record.Title = (string)pRecord[Record._Title];
            
            // Cells are filled by position: number first, title second, as SetFormat adds them.
            view.dtGdVw.Rows.Add( new object[] {                
                record.No,
                record.Title
            });
        }

        public struct _Columns {
            public const string N01_No      = "No";
            public const string N02_Title   = "Title";
        }

        public struct _Header {
            public const string N01_No      = "No";
            public const string N02_Title   = "Title";
        }

        public struct _Width {
            public const int N01_No         = 50;
            public const int N02_Title      = 400;
        }

        public class Record
        {
            public const string _No      = _Columns.N01_No;
            public const string _Title   = _Columns.N02_Title;
            
            public string No             { get; set; }
            public string Title          { get; set; }
        }

        /// <summary>
        /// フォーマット設定（データグリッドビューの表示設定を定義
        /// </summary>
        public override void SetFormat()
        {
            // The grid sits below the top area of the form; the height offset of 133 matches the
            // one ReHeight uses in the base class.
            view.dtGdVw.Location = new Point(0, 72);
            view.dtGdVw.Size = new Size(view.Width - 16 , view.Height - 133);
            view.dtGdVw.ColumnHeadersVisible = false;
            view.dtGdVw.Name = "Book";
            view.dtGdVw.MultiSelect = false;
            view.dtGdVw.DefaultCellStyle.BackColor = Color.White;
            SetTextFormat(_Columns.N01_No, _Header.N01_No, _Width.N01_No, 
                true, 
                DataGridViewContentAlignment.MiddleCenter, 
                true);
            // Title is left editable, unlike the number column.
            SetTextFormat(_Columns.N02_Title, _Header.N02_Title, _Width.N02_Title, 
                true, 
                DataGridViewContentAlignment.MiddleLeft, 
                false);
            view.dtGdVw.Columns[_Columns.N01_No].SortMode = DataGridViewColumnSortMode.Automatic;
            // Index 1 is the Title column, the second one added, which takes the remaining width.
            view.dtGdVw.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            view.dtGdVw.MultiSelect = false;
        }

        /// <summary>
        /// データ取得
        /// </summary>
        public override void DataLoad(int pIndex)
        {
            ResetData();
            
            SetFormat();
            // The table's columns must be named No and Title, since the same constants read them
            // below.
            DataTable dat = ComSql.GetBook();

            Dictionary<string, object> record = new Dictionary<string, object>();

            for (int i = 0; i < dat.Rows.Count; i++) 
            {
                record.Clear();
                // ToString turns a null database value into an empty string instead of failing.
                string typNo = dat.Rows[i][_Columns.N01_No].ToString();
                string typTitle = dat.Rows[i][_Columns.N02_Title].ToString();

                record.Add(Record._No   ,typNo);
                record.Add(Record._Title,typTitle);
                SetValue(record);
            }
            // pIndex must be a row of the new list; an empty table or an index past the last row
            // makes this indexer throw.
            view.dtGdVw.CurrentCell = view.dtGdVw[0,pIndex];
            view.dtGdVw.Rows[pIndex].Selected = true;
            // Clears the page title that DtGdVwDoc writes to the same status label.
            view.StsLabTitle.Text = string.Empty;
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
