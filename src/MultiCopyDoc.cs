/*
 * Copies a run of lines from the current page and pastes them as a block starting at another line
 * of the same page. Copy replaces the held list with the English and Japanese text of the
 * requested range and enables the multi-paste menu. Paste writes each held pair to consecutive
 * lines in one transaction, reloads the grid and selects the first pasted line.
 */
using System.Collections.Generic;
using System.Data;

namespace WhiteSpeech
{
    public class MultiCopyDoc 
    {
        public struct DocCPData
        {
            public DocCPData(string pEnglish, string pJapanese)
            {
                English = pEnglish;
                Japanese = pJapanese;
            }

            public string English;
            public string Japanese;
        }

        private WhiteSpeechMain mView = null;    // フォーム
        /// <summary>
        /// Cleared on each Copy, so a paste uses only the most recent range. Before the first Copy
        /// it is empty, and Paste then runs an empty queue.
        /// </summary>
        private List<DocCPData> mListDocCPData = new List<DocCPData>();

        public MultiCopyDoc(WhiteSpeechMain pForm)
        {
            mView = pForm;
        }

        public void Copy(int pStartLine, int pEndLine)
        {
            mListDocCPData.Clear();

            // The query decides which lines fall in the range, including whether the end line
            // counts; the list follows its row order.
            DataTable  dataTable = Comm.ComSql.GetMultiLine(Comm.GlbVal.gIndexBook + 1, Comm.GlbVal.gIndexPage + 1, pStartLine, pEndLine);

            for (int iNo = 0; iNo < dataTable.Rows.Count; iNo++)
            {
                string  wEng = dataTable.Rows[iNo]["English"].ToString();
                string  wJap = dataTable.Rows[iNo]["Japanese"].ToString();
                DocCPData  lineData = new DocCPData(wEng, wJap);
                mListDocCPData.Add(lineData);
            }

            EnableMenuPaste(true);
        }
        public void Paste(int pStartLine)
        {
            int   wBookNo = Comm.GlbVal.gIndexBook + 1;
            int   wPageNo = Comm.GlbVal.gIndexPage + 1;

            Queue<string>  queSql = new Queue<string>();

            int  iNo;
            string  wEng;
            string  wJap;

            for (iNo = 0; iNo < mListDocCPData.Count; iNo++)
            {
                wEng = mListDocCPData[iNo].English;
                wJap = mListDocCPData[iNo].Japanese;
                queSql.Enqueue(Comm.ComSql.UpdateDocEngJap(wBookNo, wPageNo, pStartLine + iNo, wEng, wJap));
            }

            // データベースを処理する
            Comm.DbAc.TransactionRun(queSql);

            // ＤａｔａＧｒｉｄＶｉｅｗを再描画する
            Comm.DtGdVwDoc  dg = new Comm.DtGdVwDoc();
            dg.DataLoad(-1);
            // Lines are numbered from 1 and grid rows from 0. In the EJ and JE views each line
            // occupies two grid rows, so the grid row is double the line index; line 3 becomes row 4.
            pStartLine -= 1;
            if (Comm.GlbVal.gStatusContents == Comm.GlbVal.StatusContents.EJ ||
                Comm.GlbVal.gStatusContents == Comm.GlbVal.StatusContents.JE)
            {
                pStartLine *= 2;
            }
            mView.dtGdVw.CurrentCell = mView.dtGdVw[0, pStartLine];
            mView.dtGdVw.Rows[pStartLine].Selected = true;
        }
        public void EnableMenuPaste(bool  pEnabled)
        {
            mView.Menu_Editing_MultiPaste.Enabled = pEnabled;
        }
    }
}
