using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;

using System.Collections.Generic;
using System.Threading;


namespace WhiteSpeech.Comm {
    // *******************************************************************************************
    //					共通処理（関数）
    // *******************************************************************************************
    public class ComFnc {
        /// <summary>
        /// Win32 message: wParam 0 stops a window repainting and 1 resumes it.
        /// </summary>
        public const int WM_SETREDRAW = 0xB;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        //-----------------------------------------------------------------------
        // 例外情報
        //-----------------------------------------------------------------------
        public static void ExcepMsg(Exception pEx) {
            string msg = " ───────────────────────────────────";

            string st = null;
            // pEx must have been thrown, because StackTrace is null otherwise and Split throws.
            string[] aryStackTrace = pEx.StackTrace.Split('\n');
            int iCnt = 0;
            for (int i = 0; i < aryStackTrace.Length; i++) {
                // Only frames carrying a file and line in the Japanese-localised format are kept;
                // without debug symbols the trace section stays empty.
                if (aryStackTrace[i].Trim().Length != 0 && aryStackTrace[i].Trim().Contains(".cs:行")) {
                    // Keeps the text after the last backslash, so a frame ending in
                    // C:\src\ComFnc.cs:行 431 becomes ComFnc.cs:行 431.
                    string[] aryClass = aryStackTrace[i].Split('\\');
                    // Tests i, not iCnt, so the class header appears only when the very first
                    // stack line matches.
                    if (i == 0) st += "class " + aryClass[aryClass.Length - 1] + "\n";
                    st += string.Format("[{0:00}]{1}\n", ++iCnt, aryClass[aryClass.Length - 1]);
                }
            }

            msg += "\n【 メッセージ 】" + "\n" + pEx.Message;
            msg += "\n ───────────────────────────────────";
            msg += "\n【 スタックトレース 】" + "\n" + st;
            msg += " ───────────────────────────────────" + "\n";

            // Clipboard needs an STA thread such as the UI thread.
            MessageBox.Show(msg);

            // クリップボードにコピー
            Clipboard.SetText(msg);
        }

        //-----------------------------------------------------------------------
        // スレッド生成（スレッドは引数オブジェクトで処理）
        //-----------------------------------------------------------------------
        public static void ThreadStart(Control pTarget, Action pFunc) {
            // The new thread only marshals pFunc to pTarget's thread, so the work runs there while
            // the caller returns at once.
            System.Threading.Thread th = new System.Threading.Thread(
                () => CrossThread(pTarget, pFunc)
            );
            th.Start();
        }
        /// <summary>
        /// Must not be called on pTarget's UI thread: Join blocks that thread while Invoke waits
        /// for it, and neither returns.
        /// </summary>
        public static void ThreadStartJoin(Control pTarget, Action pFunc) {
            System.Threading.Thread th = new System.Threading.Thread(
                () => CrossThread(pTarget, pFunc)
            );
            th.Start();
            th.Join();
        }
        //-----------------------------------------------------------------------
        // 引数オブジェクトのスレッドで処理を実行
        //-----------------------------------------------------------------------
        public static void CrossThread(Control pTarget, Action pFunc) {
            // On the marshalled path exceptions from pFunc are swallowed and a null pFunc is
            // skipped; on the same thread a null pFunc throws.
            if (pTarget.InvokeRequired == true) {
                try {
                    // The control can still be disposed after this check; the inner catch absorbs
                    // that.
                    if (pTarget.IsDisposed == false) {
                        if (pFunc != null) {
                            try {
                                pTarget.Invoke(pFunc);
                            } catch {
                            }
                        }
                    }
                } catch (Exception) {
                }
            } else pFunc();                 // 同一スレッド
        }

        //-----------------------------------------------------------------------
        // スレッド生成（スレッドは引数オブジェクトで処理）
        //-----------------------------------------------------------------------
        public static void ThreadStart(Control pTarget, Action pFunc, Action pCallBack) {
            // Both actions run in one Invoke, so pCallBack is skipped when pFunc throws.
            System.Threading.Thread th = new System.Threading.Thread(
                delegate () {
                    CrossThread(pTarget, () => {
                        pFunc();
                        pCallBack();
                    });
                }
            );
            th.Start();
        }

        //-----------------------------------------------------------------------
        // グリッドビュー取得値(Object型の値格納に使用)
        //-----------------------------------------------------------------------
        public static string GetDtGdVwVal(DataGridView pDtGdVw, int pColIndex, int pRowIndex) {
            if (pDtGdVw[pColIndex, pRowIndex].Value == null)
                return string.Empty;
            return pDtGdVw[pColIndex, pRowIndex].Value.ToString();
        }

        //-------------------------------------
        // テキストを文字列配列に分解する
        //-------------------------------------
        public static void AnalyzeSentence(string pText, List<string> pListStr) {
            // One Replace pass leaves runs behind because matches do not overlap: four spaces
            // become two, then one.
            string fncBarWordReduce(string pTx) {
                string txt = pTx;
                while (txt.Contains("  ")) txt = txt.Replace("  ", " ");
                return txt;
            }

            pListStr.Clear();

            // Example: "Hi,you." gives Hi , you . as four entries. Line breaks are removed without
            // a space, so words across them join, and tabs do not split.
            string Txt = pText;
            Txt = Txt.Replace("\r", "");
            Txt = Txt.Replace("\n", "");
            Txt = Txt.Replace(".", " . ");
            Txt = Txt.Replace("?", " ? ");
            Txt = Txt.Replace(",", " , ");
            Txt = Txt.Replace("!", " ! ");
            Txt = fncBarWordReduce(Txt);

            string[] TxAry = Txt.Split(' ');
            for (int i = 0; i < TxAry.Length; i++) {
                // Drops the empty pieces left by leading or trailing spaces.
                if (TxAry[i].Trim() != string.Empty) {
                    pListStr.Add(TxAry[i]);
                }
            }
        }

        //--------------------------------------------
        // 英語かどうか(日本語なら判定)
        //--------------------------------------------
        public static bool IsEnglish(string pText) {
            // Empty or whitespace-only text gives false, and null throws. Inner line breaks are
            // not listed, so multi-line text gives false.
            string txt = pText.Trim();
            bool ret = true;

            if (txt.Equals(string.Empty)) {
                return false;
            }

            for (int i = 0; i < txt.Length; i++) {
                if ((0x41 <= txt[i] && txt[i] <= 0x5A) ||       // 大文字
                    (0x61 <= txt[i] && txt[i] <= 0x7A) ||       // 小文字
                    (0x30 <= txt[i] && txt[i] <= 0x39) ||       // 数字      
                    txt[i] == 0x002E ||                         // .
                    txt[i] == 0x003F ||                         // ?
                    txt[i] == 0x0021 ||                         // !
                    txt[i] == 0x002D ||                         // -
                    txt[i] == 0x0022 ||                         // "
                    txt[i] == 0x002C ||                         // ,
                    txt[i] == 0x003B ||                         // ;
                    txt[i] == 0x003A ||                         // :
                    txt[i] == 0x0020 ||                         // ' '
                    txt[i] == 0x0026 ||                         // &
                    txt[i] == 0x0027 ||                         // '
                    txt[i] == 0x0024 ||                         // $
                    txt[i] == 0x0009 ||
                    (0xFF21 <= txt[i] && txt[i] <= 0xFF3A) ||   // 全角英字大文字
                    (0xFF41 <= txt[i] && txt[i] <= 0xFF5A) ||   // 全角英字小文字
                    (0xFF10 <= txt[i] && txt[i] <= 0xFF19) ||   // 全角数字
                    txt[i] == 0xFF0E ||                         // 全角ピリオド
                    txt[i] == 0xFF1F ||                         // 全角?
                    txt[i] == 0xFF01 ||                         // 全角!
                    txt[i] == 0xFF0D ||                         // 全角-
                    txt[i] == 0xFF0E ||                         // 全角.
                    txt[i] == 0xFF0C ||                         // 全角,
                    txt[i] == 0xFF1B ||                         // 全角;
                    txt[i] == 0xFF1A ||                         // 全角:
                    txt[i] == 0x3000 ||                         // 全角スペース
                    txt[i] == 0xFF06 ||                         // 全角&
                    txt[i] == 0x2019 ||                         // 全角'
                    txt[i] == 0xFF04 ||                         // 全角$
                    txt[i] == 0x2014)                           // 全角ダッシュ
                    ;
                else {
                    ret = false;
                    break;
                }
            }
            return ret;
        }

        //--------------------------------------------
        // 規定値以上の割合が英語か
        //--------------------------------------------
        public static bool IsEnglishParcent(string pText, Double pParcent) {
            // pParcent is a ratio, not a percentage: "abc日本" has 3 hits in 5 characters, which is
            // 0.6, so 0.5 gives true.
            string txt = pText.Trim();
            int hitCnt = 0;

            if (txt.Equals(string.Empty))
                return false;

            for (int i = 0; i < txt.Length; i++) {
                if ((0x41 <= txt[i] && txt[i] <= 0x5A) ||       // Upper case
                    (0x61 <= txt[i] && txt[i] <= 0x7A) ||       // Lower case
                    (0x30 <= txt[i] && txt[i] <= 0x39) ||       // number                                                            
                    (txt[i] == 0x002E) ||                       // .
                    txt[i] == 0x003F ||                         // ?
                    txt[i] == 0x0021 ||                         // !
                    txt[i] == 0x002D ||                         // -
                    txt[i] == 0x0022 ||                         // "                                            
                    txt[i] == 0x002C ||                         // ,
                    txt[i] == 0x003B ||                         // ;
                    txt[i] == 0x003A ||                         // :
                    txt[i] == 0x0020 ||                         // ' '
                    txt[i] == 0x0026 ||                         // &
                    txt[i] == 0x0027 ||                         // '
                    txt[i] == 0x0024 ||                         // $
                    txt[i] == 0x0009 ||
                    (0xFF21 <= txt[i] && txt[i] <= 0xFF3A) ||   // A zenkaku form 
                    (0xFF41 <= txt[i] && txt[i] <= 0xFF5A) ||   // A zenkaku form 
                    (0xFF10 <= txt[i] && txt[i] <= 0xFF19) ||   // A zenkaku form 
                    txt[i] == 0xFF0E ||                         // full-pitch period
                    txt[i] == 0xFF1F ||                         // full-pitch ??
                    txt[i] == 0xFF01 ||                         // full pitch!
                    txt[i] == 0xFF0D ||                         // full-pitch-
                    txt[i] == 0xFF0E ||                         // full-pitch .
                    txt[i] == 0xFF0C ||                         // full-pitch ,
                    txt[i] == 0xFF1B ||                         // full-pitch;
                    txt[i] == 0xFF1A ||                         // full-pitch:
                    txt[i] == 0x3000 ||                         // full width space
                    txt[i] == 0xFF06 ||                         // full-pitch &
                    txt[i] == 0x2019 ||                         // full-pitch '
                    txt[i] == 0xFF04 ||                         // full-pitch $
                    txt[i] == 0x2014)                           // full pitch dash
                {
                    hitCnt++;
                }
            }
            // The cast avoids integer division, which would turn 3/5 into 0.
            return ((double)hitCnt / txt.Length) >= pParcent;
        }

        //--------------------------------------------
        // 01:データグリッドビュー選択行インデックス取得
        //--------------------------------------------
        public static int GetSelectedIndex(DataGridView pDtGdVw) {
            int ret = -1;
            if (pDtGdVw.SelectedRows.Count != 0) {
                ret = pDtGdVw.SelectedRows[0].Index;
            }
            return ret;
        }

        //--------------------------------------------
        // 02:データグリッドビュー選択行の項目(データ = string型)を取得
        //--------------------------------------------
        public static string GetSelectedRowDataStr(DataGridView pDtGdVw, string pColumnName) {
            if (pDtGdVw.SelectedRows.Count > 0) {
                if (pDtGdVw.SelectedRows[0].Cells[pColumnName].Value != null) {
                    return pDtGdVw.SelectedRows[0].Cells[pColumnName].Value.ToString();
                } else return string.Empty;
            }
            return string.Empty;
        }
        /// <summary>
        /// -1 means no selection, a null cell or non-integer text, so a stored -1 looks the same.
        /// </summary>
        public static int GetSelectedRowDataInt(DataGridView pDtGdVw, string pColumnName) {
            int ret = -1;
            if (pDtGdVw.SelectedRows.Count > 0) {
                if (pDtGdVw.SelectedRows[0].Cells[pColumnName].Value == null) return ret;
                string wk = pDtGdVw.SelectedRows[0].Cells[pColumnName].Value.ToString();
                if (int.TryParse(wk, out int iValue)) ret = iValue;
            }
            return ret;
        }
        public static DataGridViewRow GetSelectedRow(DataGridView pDtGdVw) {
            if (pDtGdVw.SelectedRows.Count > 0) {
                if (pDtGdVw.SelectedRows[0] != null)
                    return pDtGdVw.SelectedRows[0];
            }
            return null;
        }


        //--------------------------------------------
        // 09:文字列バイト数取得(Shift_JIS)
        //--------------------------------------------
        public static int GetStrBytesShiftJis(string pText) {
            // Counts after trimming. Shift_JIS takes one byte for ASCII and two for full-width
            // characters, so "ab日本" counts 6.
            string wkText = pText.Trim();
            return Encoding.GetEncoding("Shift_JIS").GetByteCount(wkText);
        }

        //--------------------------------------------
        // ビュアーの選択をビュワーのＭｉｄに持ってくる
        //--------------------------------------------
        public static void ScrollSelMid(DataGridView pDtGdVw, int pSelIndex) {
            int iFtRw = pDtGdVw.Rows.GetFirstRow(DataGridViewElementStates.Displayed);
            int iLsRw = pDtGdVw.Rows.GetLastRow(DataGridViewElementStates.Displayed);
            // iShRw is half the rows shown. Example: with rows 10 to 20 shown, iShRw is 5, so
            // pSelIndex 40 sets the current cell to row 35, then to row 45 if it exists.
            int iShRw = (iLsRw - iFtRw) / 2;
            if (pSelIndex - iShRw >= 0) pDtGdVw.CurrentCell = pDtGdVw[1, pSelIndex - iShRw];
            if (pSelIndex + iShRw < pDtGdVw.Rows.Count) pDtGdVw.CurrentCell = pDtGdVw[1, pSelIndex + iShRw];
        }

        /// <summary>
        /// Each call must be paired with EndUpdate, or the control stays unpainted.
        /// </summary>
        public static void BegUpdate(Control control) {
            SendMessage(control.Handle, WM_SETREDRAW, 0, 0);
        }

        public static void EndUpdate(Control control) {
            SendMessage(control.Handle, WM_SETREDRAW, 1, 0);
            // Refresh is needed because paints suppressed while redraw was off are not replayed.
            control.Refresh();
        }
    }
}
