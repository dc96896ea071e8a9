using System;
using System.Collections.Generic;
using System.Linq; //Linq拡張メソッド
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;

namespace WhiteSpeech.Comm
{
    /// <summary>
    /// DataGridView共通Base
    /// </summary>
    public abstract class DtGdVwBase : DataGridView
    {
        /// <summary>
        /// Static fields, so a stored index is shared by every subclass instance; storing from one
        /// grid and restoring from another uses the same value.
        /// </summary>
        private static int mSelectedIndex      = -1;
        private static int mScrollingRowIndex  = -1;

        protected WhiteSpeechMain view = null;

        public abstract void SetValue(Dictionary<string, object> pRecord);
        public abstract void SetFormat();
        public abstract List<string> GetSelectedIdList();
        public abstract int GetAppointIdIndex(string pAppointId);
        public abstract void DataLoad(int pIndex);

        public DtGdVwBase()
        {
            view = WhiteSpeechMain.View;
        }

        /// <summary>
        /// マウスホイールイベント、マウスホイール回転量を調整する
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Dividing Delta by the system scroll-line count makes one wheel notch move about one
            // row instead of several. For example, with 3 lines per notch, a delta of 120 becomes
            // 40. A setting of 0, or -1 for a screen at a time, divides by 1.
            int scrollLines = Math.Max(1, SystemInformation.MouseWheelScrollLines) /*Up/Down回転量*/;
            MouseEventArgs newE = new MouseEventArgs(
                                        e.Button,
                                        e.Clicks, 
                                        e.X, 
                                        e.Y,
                                        e.Delta / scrollLines /*回転量調整*/ 
                                     );
            base.OnMouseWheel(newE);
        }

        /// <summary>
        /// マウスカーソルがDataGridViewの上で停止した時に発生する
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnMouseHover(EventArgs e)
        {
            // The grid takes focus only when its rows are taller than the visible area below the
            // column header, meaning it can scroll, so that wheel events reach it on hover.
            if (this.Height - (ColumnHeadersVisible ? ColumnHeadersHeight : 0) < RowTemplate.Height * Rows.Count)
            {
                this.Select();
            }
            base.OnMouseHover(e);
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
            // Columns.Add throws if the name already exists, so callers must run ResetData before
            // calling SetFormat again.
            view.dtGdVw.Columns.Add(pColumnsName,pHeaderName);
            //幅
            view.dtGdVw.Columns[pColumnsName].Width = pWidth;
            //表示位置
            view.dtGdVw.Columns[pColumnsName].DefaultCellStyle.Alignment = pAlignment;
            //非表示
            view.dtGdVw.Columns[pColumnsName].Visible = pVisible;
            //編集可否
            view.dtGdVw.Columns[pColumnsName].ReadOnly = pReadOnly;
            //フォント
            view.dtGdVw.Columns[pColumnsName].DefaultCellStyle.Font = new Font("メイリオ", 11);
        }
        
        /// <summary>
        /// コントロール名取得
        /// </summary>
        /// <returns>コントロール名</returns>
        public string GetName()
        {
            return view.dtGdVw.Name;
        }
        
        /// <summary>
        /// 行クリア
        /// </summary>
        public void ClearData()
        {
            view.dtGdVw.Rows.Clear();
        }

        /// <summary>
        /// リセット
        /// </summary>
        public void ResetData() 
        {
            view.dtGdVw.Rows.Clear();
            view.dtGdVw.Columns.Clear();
        }

        /// <summary>
        /// 表示on/off
        /// </summary>
        /// <param name="pOn">true/false</param>
        public void Visible(bool pOn) 
        {
            view.dtGdVw.Visible = pOn;
        }

        /// <summary>
        /// 表示状態
        /// </summary>
        /// <returns>true: 表示，false: 非表示</returns>
        public bool IsVisible()
        {
            return view.dtGdVw.Visible;
        }

        /// <summary>
        /// フォーカス設定
        /// </summary>
        public void SetFocus() 
        {
            view.dtGdVw.Select();
        }

        /// <summary>
        /// 行データ取得
        /// </summary>
        /// <param name="pIndex">行番号</param>
        /// <param name="pColumnName">列名</param>
        /// <returns>データ</returns>
        public string GetRowData(int pIndex ,string pColumnName)
        {
            // An empty cell gives an empty string, as in GetSelectedRowData.
            return Convert.ToString(view.dtGdVw.Rows[pIndex].Cells[pColumnName].Value);
        }
        
        /// <summary>
        /// 選択行データ取得
        /// </summary>
        /// <param name="pColumnName">列名</param>
        /// <returns>データ</returns>
        public string GetSelectedRowData(string pColumnName)
        {
            if (view.dtGdVw.SelectedRows.Count > 0)
            {
                if (view.dtGdVw.SelectedRows[0].Cells[pColumnName].Value == null)
                {
                    return string.Empty;
                }
                else
                {
                    return view.dtGdVw.SelectedRows[0].Cells[pColumnName].Value.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 値でフィルターをかける
        /// </summary>
        /// <param name="pWhereColumnName">取りたい列名</param>
        /// <param name="pWhereValue">取りたい列値</param>
        /// <param name="pGetColumnName">フィルターをかける値名</param>
        /// <returns>フィルター</returns>
        public string GetDataValueFilter(string pWhereColumnName ,string pWhereValue,string pGetColumnName)
        {
            // Cells are compared as text, so an empty cell or one holding an int can match; with no
            // matching row the value is an empty string.
            return view.dtGdVw.Rows.Cast<DataGridViewRow>().Where(x => Convert.ToString(x.Cells[pWhereColumnName].Value) == pWhereValue)
                       .Select(x => Convert.ToString(x.Cells[pGetColumnName].Value)).FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// 選択行Index取得
        /// </summary>
        /// <returns>選択行Index</returns>
        public int GetSelectedIndex()
        {
            int ret = -1;
            if (view.dtGdVw.SelectedRows.Count != 0)
            {
                ret = view.dtGdVw.SelectedRows[0].Index;
            }
            return ret;
        }

        /// <summary>
        /// 選択行Index取得
        /// </summary>
        /// <returns>選択行Index</returns>
        public List<int> GetSelectedIndexList()
        {
            List<int> ret = new List<int>();
            for (int i = 0; i < view.dtGdVw.SelectedRows.Count; i++)
            {
                ret.Add(view.dtGdVw.SelectedRows[i].Index);
            }
            return ret;
        }

        /// <summary>
        /// ソート
        /// </summary>
        /// <param name="pColumnName">列名</param>
        public void DataSort(string pColumnName)
        {
            view.dtGdVw.Sort(view.dtGdVw.Columns[pColumnName], ListSortDirection.Ascending);
        }

        /// <summary>
        /// アイテム数取得
        /// </summary>
        /// <returns>アイテム数</returns>
        public int GetCount()
        {
            return view.dtGdVw.Rows.Count;
        }

        /// <summary>
        /// Rowsクリア
        /// </summary>
        public void ClearRows() 
        {
            view.dtGdVw.Rows.Clear();
        }
        
        /// <summary>
        /// 選択アイテム数取得
        /// </summary>
        /// <returns>選択アイテム数</returns>
        public int GetSelectedCount()
        {
            return view.dtGdVw.SelectedRows.Count;
        }
        
        /// <summary>
        /// セルとセル全体を選択状態にする
        /// </summary>
        /// <param name="pRowIndex">行Index
        ///                         -1, 0: 先頭行
        /// </param>
        public void SetSelectedRow(int pRowIndex)
        {
            //※ClearSelectionをしても、CurrentCellは、クリアされない

            switch (pRowIndex)
            {
                case GlbVal._SetIndex.ClearIndex:
                    if (view.dtGdVw.CurrentCell != null) 
                    {
                        view.dtGdVw.CurrentCell = view.dtGdVw.Rows[0].Cells[1];
                        view.dtGdVw.Rows[0].Selected = true;
                    }
                    break;
                case 0:
                    if (view.dtGdVw.CurrentCell != null)
                    {
                        view.dtGdVw.CurrentCell = view.dtGdVw.Rows[0].Cells[1];
                        view.dtGdVw.Rows[0].Selected = true;
                    }
                    break;
                default:
                    // A row index past the rows of a reloaded, shorter list leaves the selection.
                    if (view.dtGdVw.CurrentCell != null && pRowIndex < view.dtGdVw.Rows.Count)
                    {
                        view.dtGdVw.CurrentCell = view.dtGdVw.Rows[pRowIndex].Cells[1];
                        view.dtGdVw.Rows[pRowIndex].Selected = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// データグリッドビューの行を選択する方法を決定する
        /// </summary>
        /// <param name="pDataGridViewSelectionMode">データグリッドビューの行を選択する方法の選択肢</param>
        public void SetSelectionMode(DataGridViewSelectionMode pDataGridViewSelectionMode) 
        {
            view.dtGdVw.SelectionMode = pDataGridViewSelectionMode;
        }

        /// <summary>
        /// データグリッドビューで複数の行を選択できるかどうかを決定する
        /// </summary>
        /// <param name="pIsEnabled">有効化Flag</param>
        public void SetMultiSelect(bool pIsEnabled)
        {
            view.dtGdVw.MultiSelect = pIsEnabled;
        }

        /// <summary>
        /// データグリッドビューで複数の行を選択できるかどうかを取得する
        /// </summary>
        /// <returns>有効化Flag</returns>
        public bool IsMultiSelect()
        {
            return view.dtGdVw.MultiSelect;
        }

        /// <summary>
        /// ItemValue設定
        /// </summary>
        /// <param name="pIndex">キー（行Index）</param>
        /// <param name="pColumnName">キー（列名）</param>
        /// <param name="pValue">値</param>
        public void SetItemValue(int pIndex, string pColumnName, string pValue)
        {
            view.dtGdVw.Rows[pIndex].Cells[pColumnName].Value = pValue;
        }

        /// <summary>
        /// SelectedItemValue設定
        /// </summary>
        /// <param name="pColumnName">キー（列名）</param>
        /// <param name="pValue">値</param>
        public void SetSelectedItemValue(string pColumnName, string pValue)
        {
            // With no selection, GetSelectedIndex returns -1, and this indexer then throws.
            view.dtGdVw.Rows[GetSelectedIndex()].Cells[pColumnName].Value = pValue;
        }

        /// <summary>
        /// EnsureVisible設定
        /// </summary>
        /// <remarks>※0から始めること</remarks>
        /// <param name="pIndex">スクロールの位置</param>
        public void SetEnsureVisible(int pIndex) 
        {
            view.dtGdVw.FirstDisplayedScrollingRowIndex = pIndex;
        }

        /// <summary>
        /// 表示状態の先頭の行のインデックスを取得する
        /// </summary>
        /// <returns>表示状態の先頭の行のインデックス</returns>
        public int GetEnsureVisibleRowIndex()
        {
            return view.dtGdVw.FirstDisplayedScrollingRowIndex;
        }

        /// <summary>
        /// CurrentCell設定
        /// </summary>
        /// <param name="pDataGridViewCell">指定のセル</param>
        public void SetCurrentCell(DataGridViewCell pDataGridViewCell)
        {
            view.dtGdVw.CurrentCell = pDataGridViewCell;
        }

        /// <summary>
        /// セル取得
        /// </summary>
        /// <param name="pColumnName">列名</param>
        /// <param name="pRowIndex">行の番号</param>
        public DataGridViewCell GetCurrentCell(string pColumnName,int pRowIndex)
        {
            return view.dtGdVw[pColumnName, pRowIndex];
        }

        /// <summary>
        /// ScrollBar可視状態取得
        /// </summary>
        /// <returns></returns>
        public bool VScrollBarVisible()
        {
            // A fresh bar is the fallback when the grid contains no VScrollBar child; that bar is
            // never shown, so the method returns false.
            VScrollBar vScrollBar = new VScrollBar(); 

            foreach (Control t in this.view.dtGdVw.Controls)
            {
                if (t is VScrollBar)
                {
                    vScrollBar = (VScrollBar)t;
                    break;
                }
            }
            return vScrollBar.Visible;
        }

        /// <summary>
        /// 選択行の色を設定する。
        /// </summary>
        /// <param name="pColor">選択行の色</param>
        public void SetSelectionBackColor(Color pColor)
        {
            view.dtGdVw.DefaultCellStyle.SelectionBackColor = pColor;
        }

        /// <summary>
        /// 選択行の色を取得する。
        /// </summary>
        /// <returns>選択行の色</returns>
        public Color GetSelectionBackColor()
        {
            return view.dtGdVw.DefaultCellStyle.SelectionBackColor;
        }

        /// <summary>
        /// 選択行Indexの保存
        /// </summary>
        public void StoreSelectedIndex()
        {
            mSelectedIndex = this.GetSelectedIndex();
        }

        /// <summary>
        /// 選択行Indexの復活
        /// </summary>
        public void EmitSelectedIndex()
        {
            // A stored value of -1, the index with no selection, is treated like ClearIndex here.
            SetSelectedRow(mSelectedIndex);
        }

        /// <summary>
        /// ScrollingRowIndexの保存
        /// </summary>
        public void StoreScrollingRowIndex() 
        {
            mScrollingRowIndex = this.GetEnsureVisibleRowIndex();
        }

        /// <summary>
        /// ScrollingRowIndexの復活
        /// </summary>
        public void EmitScrollingRowIndex()
        {
            // Skips the restore when nothing was stored, since FirstDisplayedScrollingRowIndex
            // rejects -1, and when the reloaded list is shorter than the stored row.
            if (mScrollingRowIndex != GlbVal._SetIndex.ClearIndex && mScrollingRowIndex < view.dtGdVw.Rows.Count) 
            {
                this.SetEnsureVisible(mScrollingRowIndex);
            }
        }

        /// <summary>
        /// リサイズ
        /// </summary>
        /// <param name="pForm">Form</param>
        public void ReHeight(Form pForm)
        {
            // pForm is not used; the height follows the main view, with the same 133 margin that
            // SetFormat uses.
            view.dtGdVw.Height = view.Height - 133;
        }
    }
}
