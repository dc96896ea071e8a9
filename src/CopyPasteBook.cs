using System.Collections.Generic;
using System.Data;

namespace WhiteSpeech
{
    /// <summary>
    /// Holds one copied book (its number, page titles and book title) until it is pasted over
    /// another book.
    /// </summary>
    public class CopyPasteBook
    {
        private WhiteSpeechMain  mView          = null;    // フォーム

        private int              mSrcBookNo     = 0;
        private DataTable        mDtPageTitle   = new DataTable();
        private string           mBookTitle     = string.Empty;

        public CopyPasteBook(WhiteSpeechMain  pForm)
        {
            mView = pForm;
        }

        public void  Copy(int  pBookNo)
        {
            mSrcBookNo = pBookNo;
            mDtPageTitle = Comm.ComSql.GetPage(pBookNo);
            mBookTitle = Comm.ComSql.GetBookTitle(pBookNo);

            EnableMenuPaste(true);
        }
        /// <summary>
        /// All statements run as one transaction queue: the target book's data is deleted, the
        /// source data copied under the new number (unless it is the same book), then page titles
        /// and the book title are rewritten in page order.
        /// </summary>
        public void  Paste(int  pBookNo)
        {
            // 実行するＳＱＬを構築する
            Queue<string>  queSql = new Queue<string>();

            if (mSrcBookNo != pBookNo)
            {
                queSql.Enqueue(Comm.ComSql.DelBookData(pBookNo));
                queSql.Enqueue(Comm.ComSql.CopyBookData(mSrcBookNo, pBookNo));
            }
            // Page numbers are 1-based, so row iNo-1 of the copied title table becomes page iNo;
            // with three rows, pages 1, 2 and 3 get titles.
            for (int iNo = 1; iNo <= mDtPageTitle.Rows.Count; ++iNo)
            {
                string  wTitle = mDtPageTitle.Rows[iNo - 1]["Title"].ToString();

                string sql = Comm.ComSql.UpdatePageTitle(pBookNo, iNo, wTitle);
                queSql.Enqueue(sql);
            }
            queSql.Enqueue(Comm.ComSql.UpdateBookTitle(pBookNo, mBookTitle));

            // データベースを処理する
            Comm.DbAc.TransactionRun(queSql);

            // ＤａｔａＧｒｉｄＶｉｅｗを再描画する
            Comm.DtGdVwBook dg = new Comm.DtGdVwBook();
            // Book numbers are 1-based and grid rows 0-based, so book 4 is reloaded and selected
            // as row 3.
            dg.DataLoad(pBookNo - 1);
            mView.dtGdVw.CurrentCell = mView.dtGdVw[0, pBookNo - 1];
            mView.dtGdVw.Rows[pBookNo - 1].Selected = true;
        }
        public void EnableMenuPaste(bool  pEnabled)
        {
            mView.Menu_Editing_Paste.Enabled = pEnabled;
        }
    }
}
