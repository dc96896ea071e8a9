/*
 * Copies one line's English and Japanese text on the current page and pastes it over another line
 * of the same book and page. Copy reads the line from the database into a held pair and turns on
 * the paste menu. Paste writes that pair in one transaction, reloads the grid and selects the
 * pasted line.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace WhiteSpeech
{
    public class CopyPasteDoc 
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
        /// Holds the last copied pair. It stays as two empty strings until Copy runs, so a Paste
        /// before any Copy writes empty text.
        /// </summary>
        private DocCPData mDocCPData = new DocCPData(string.Empty, string.Empty);

        public CopyPasteDoc(WhiteSpeechMain pForm)
        {
            mView = pForm;
        }

        public void Copy(int pLine)
        {
            // The global indexes count from zero while stored book and page numbers start at 1,
            // hence the +1.
            DataTable  dataTable = Comm.ComSql.GetLine(Comm.GlbVal.gIndexBook + 1, Comm.GlbVal.gIndexPage + 1, pLine);

            // Only the first row of the result is read, and an empty result throws here.
            string  wEng = dataTable.Rows[0]["English"].ToString();
            string  wJap = dataTable.Rows[0]["Japanese"].ToString();

            mDocCPData.English = wEng;
            mDocCPData.Japanese = wJap;

            EnableMenuPaste(true);
        }
        public void Paste(int  pLine)
        {
            int   wBookNo = Comm.GlbVal.gIndexBook + 1;
            int   wPageNo = Comm.GlbVal.gIndexPage + 1;

            Queue<string>  queSql = new Queue<string>();

            queSql.Enqueue(Comm.ComSql.UpdateDocEngJap(wBookNo, wPageNo, pLine, mDocCPData.English, mDocCPData.Japanese));

            // データベースを処理する
            Comm.DbAc.TransactionRun(queSql);

            // ＤａｔａＧｒｉｄＶｉｅｗを再描画する
            Comm.DtGdVwDoc  dg = new Comm.DtGdVwDoc();
            dg.DataLoad(-1);
            // Lines are numbered from 1 and grid rows from 0; in the EJ and JE views each line
            // occupies two grid rows, so line 3 is row 2, or row 4.
            int  iRow = pLine - 1;
            if (Comm.GlbVal.gStatusContents == Comm.GlbVal.StatusContents.EJ ||
                Comm.GlbVal.gStatusContents == Comm.GlbVal.StatusContents.JE)
            {
                iRow *= 2;
            }
            mView.dtGdVw.CurrentCell = mView.dtGdVw[0, iRow];
            mView.dtGdVw.Rows[iRow].Selected = true;
        }
        public void EnableMenuPaste(bool  pEnabled)
        {
            mView.Menu_Editing_Paste.Enabled = pEnabled;
        }
    }
}
