/*
 * Copies every line of a page in the current book, plus its title, and pastes them onto another
 * page of that book. Copy caches the lines and title and enables the paste menu. Paste builds one
 * update per cached line plus a title update, runs them as one transaction, reloads the page list
 * and selects the target page.
 */
using System.Collections.Generic;
using System.Data;

namespace WhiteSpeech
{
    public class CopyPastePage 
    {
        private WhiteSpeechMain  mView = null;    // フォーム
        private DataTable mDataTable = new DataTable();
        private string mTitle = string.Empty;

        public CopyPastePage(WhiteSpeechMain  pForm)
        {
            mView = pForm;
        }

        public void Copy(int  pPageNo)
        {
            int  iBookNo = Comm.GlbVal.gIndexBook + 1;

            mDataTable = Comm.ComSql.GetDoc(iBookNo, pPageNo);
            mTitle = Comm.ComSql.GetPageTitle(iBookNo, pPageNo);

            EnableMenuPaste(true);
        }
        public void Paste(int  pPageNo)
        {
            // 実行するＳＱＬを構築する
            Queue<string>  queSql = new Queue<string>();

            for (int iNo = 1; iNo <= mDataTable.Rows.Count; ++iNo)
            { 
                string  wEng = mDataTable.Rows[iNo - 1]["English"].ToString();
                string  wJap = mDataTable.Rows[iNo - 1]["Japanese"].ToString();

                string sql = Comm.ComSql.UpdateDocEngJap(Comm.GlbVal.gIndexBook + 1, pPageNo, iNo, wEng, wJap);
                queSql.Enqueue(sql);
            }
            queSql.Enqueue(Comm.ComSql.UpdatePageTitle(Comm.GlbVal.gIndexBook + 1, pPageNo, mTitle));

            // データベースを処理する
            Comm.DbAc.TransactionRun(queSql);

            // ＤａｔａＧｒｉｄＶｉｅｗを再描画する
            Comm.DtGdVwPage dg = new Comm.DtGdVwPage();
            dg.DataLoad(Comm.GlbVal.gIndexPage);
            // Page numbers start at 1 and grid rows at 0, so page 5 selects row 4.
            mView.dtGdVw.CurrentCell = mView.dtGdVw[0, pPageNo - 1];
            mView.dtGdVw.Rows[pPageNo - 1].Selected = true;
        }
        public void EnableMenuPaste(bool  pEnabled)
        {
            mView.Menu_Editing_Paste.Enabled = pEnabled;
        }
    }
}
