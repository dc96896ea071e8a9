using System;
using System.Data;


namespace WhiteSpeech.Comm
{
    /// <summary>
    /// Each book is its own table Doc{NN}, so book 3 is Doc03. Select methods run through DbAc;
    /// update methods only return SQL text for the caller to execute.
    /// </summary>
    public class ComSql
    {
        #region 検索系
        //-------------------------------------
        // 書庫を問わずドキュメント検索…結果
        // データテーブル型に挿入（DataGridViewの為）
        // from句 where句はパラメータの引数化
        //-------------------------------------
        public static DataTable SearchDocEnglish(int pNoBook, int pNoPage, string pSearchText) {

            // Doubling quotes keeps the literal closed, but % and _ in the search text still act
            // as wildcards. A null search matches every non-null value.
            string wkSearch = (pSearchText ?? string.Empty).Replace("'", "''");

            // SQLite LIKE ignores case only for ASCII letters.
            string query = string.Format("select" +
                " Page, Line, English" +
                " from Doc{0:00}" +
                " where Page = {1} and English" +
                " Like '%{2}%'", pNoBook, pNoPage, wkSearch);

            return DbAc.ExecuteRetQuery(query);
        }

        //-------------------------------------
        // 書庫を問わずドキュメント検索…結果
        // データテーブル型に挿入（DataGridViewの為）
        // from句 where句はパラメータの引数化
        //-------------------------------------
        public static DataTable SearchDocJapanese(int pNoBook, int pNoPage, string pSearchText) {

            string wkSearch = (pSearchText ?? string.Empty).Replace("'", "''");

            string query = string.Format("select" +
                " Page, Line, Japanese" +
                " from Doc{0:00}" +
                " where Page = {1} and Japanese" +
                " Like '%{2}%'", pNoBook, pNoPage, wkSearch);

            return DbAc.ExecuteRetQuery(query);
        }

        //-------------------------------------
        // 書庫を問わず検索…マッチ件数
        // count型に挿入
        // from句 where句はパラメータの引数化
        //-------------------------------------
        public static int CountSearchDoc(int pNoBook, int pNoPage, string pLang, string pSearchText) {

            // pLang is pasted in as a column name, so only these two names are let through.
            if (pLang != "English" && pLang != "Japanese")
                throw new ArgumentException("pLang");

            string wkSearch = (pSearchText ?? string.Empty).Replace("'", "''");

            string query = string.Format("select" +
                " count(*) as cnt" +
                " from Doc{0:00}" +
                " where Page = {1} and {2}" +
                " Like '%{3}%'", pNoBook, pNoPage, pLang, wkSearch);

            DataTable dataTable = DbAc.ExecuteRetQuery(query);
            // count(*) always yields one row, so Rows[0] exists.
            return int.Parse(dataTable.Rows[0]["cnt"].ToString());
        }

        //-------------------------------------
        // ドキュメント取得 １行
        //-------------------------------------
        public static DataTable GetLine(int pNoBook, int pNoPage, int pLine) {
            string query = string.Format("select * from Doc{0:00} where Page = {1} and Line = {2}", pNoBook, pNoPage, pLine);
            return DbAc.ExecuteRetQuery(query);
        }
        //-------------------------------------
        // ドキュメント取得 複数行
        //-------------------------------------
        public static DataTable GetMultiLine(int pNoBook, int pNoPage, int pStartLine, int pEndLine) {
            // Both ends are inclusive; a start above the end returns no rows.
            string query = string.Format("select * from Doc{0:00} where Page = {1} and (Line >= {2} and Line <= {3})", pNoBook, pNoPage, pStartLine, pEndLine);
            return DbAc.ExecuteRetQuery(query);
        }

        //-------------------------------------
        // ページドキュメント取得
        //-------------------------------------
        public static DataTable GetDoc(int pNoBook, int pNoPage) {
            string query = string.Format("select * from Doc{0:00} where Page = {1}", pNoBook, pNoPage);
            return DbAc.ExecuteRetQuery(query);
        }

        //--------------------
        // ページタイトル取得
        //--------------------
        public static DataTable GetPage(int pNoBook) {
            string query = string.Format("select * from Page where Book = {0}", pNoBook);
            return DbAc.ExecuteRetQuery(query);
        }

        //--------------------
        // 本タイトル取得
        //--------------------
        public static DataTable GetBook() {
            string query = string.Format("select * from Book");
            return DbAc.ExecuteRetQuery(query);
        }

        //--------------------
        // ドキュメント１行寄り英語取得
        //--------------------
        public static string GetDocEng(int pBook, int pPage, int pLine) {
            string query = string.Format("select English from Doc{0:00} where Page = {1} and Line = {2}", pBook, pPage, pLine);
            DataTable dt = DbAc.ExecuteRetQuery(query);
            // The line must exist, because an empty result makes Rows[0] throw. A NULL value comes
            // back as an empty string.
            return dt.Rows[0]["English"].ToString();
        }

        //--------------------
        // ドキュメント１行寄り日本語取得
        //--------------------
        public static string GetDocJap(int pBook, int pPage, int pLine) {
            string query = string.Format("select Japanese from Doc{0:00} where Page = {1} and Line = {2}", pBook, pPage, pLine);
            DataTable dt = DbAc.ExecuteRetQuery(query);
            return dt.Rows[0]["Japanese"].ToString();
        }

        //--------------------
        // ドキュメント１行寄り内容取得
        //--------------------
        public static DataTable GetDocConts(int pBook, int pPage, int pLine) {
            string query = string.Format("select English, Japanese from Doc{0:00} where Page = {1} and Line = {2}", pBook, pPage, pLine);
            return DbAc.ExecuteRetQuery(query);
        }

        //--------------------
        // ページタイトル取得
        //--------------------
        public static string GetPageTitle(int pBook, int pPage) {
            // Page rows are keyed by Book and No; Rows[0] throws when the page is missing.
            string query = string.Format("select Title from Page where Book={0} and No={1}", pBook, pPage);
            DataTable dt = DbAc.ExecuteRetQuery(query);
            return dt.Rows[0]["Title"].ToString();
        }

        //--------------------
        // 本タイトル取得
        //--------------------
        public static string GetBookTitle(int pBook) {
            string query = string.Format("select Title from Book where No={0}", pBook);
            DataTable dt = DbAc.ExecuteRetQuery(query);
            return dt.Rows[0]["Title"].ToString();
        }
        #endregion

        #region 更新系
        //-------------------------------------
        // ドキュメントの1行寄り（本、ページ、行）、パラメータで値を更新
        //-------------------------------------
        public static string UpdateDocVal(int pWhrBook, int pWhrPage, int pWhrLine,
                                            string pValEng, string pValJap, int pValLine) {

            //  英語、日本語に'が含まれると、更新文が継ぎ接ぎになってしまう
            //  なので英語日本語の'は、''でエスケープ
            string wkEng = pValEng.Replace("'", "''");
            string wkJap = pValJap.Replace("'", "''");

            // Builds but does not run the statement, and the row is also renumbered to pValLine.
            // No Book condition is needed because the table name picks the book.
            return string.Format("update Doc{0:00} set English='{1}',"
                                                     + " Japanese='{2}',"
                                                     + " Line={3}"
                                                     + " where Page={4}"
                                                     + " and Line={5}",
                                                     pWhrBook, wkEng, wkJap, pValLine, pWhrPage, pWhrLine);
        }

        public static string UpdateDocEngJap(int pWhrBook, int pWhrPage, int pWhrLine, string pValEng, string pValJap) {

            //  英語、日本語に'が含まれると、更新文が継ぎ接ぎになってしまう
            //  なので英語日本語の'は、''でエスケープ
            string wkEng = pValEng.Replace("'", "''");
            string wkJap = pValJap.Replace("'", "''");

            return string.Format("update Doc{0:00} set English='{1}',"
                                                     + " Japanese='{2}'"
                                                     + " where Page={3}"
                                                     + " and Line={4}",
                                                     pWhrBook, wkEng, wkJap, pWhrPage, pWhrLine);
        }

        public static string UpdateDocEng(int pWhrBook, int pWhrPage, int pWhrLine, string pValEng) {

            //  英語、日本語に'が含まれると、更新文が継ぎ接ぎになってしまう
            //  なので英語日本語の'は、''でエスケープ
            string wkEng = pValEng.Replace("'", "''");

            return string.Format("update Doc{0:00} set English='{1}'"
                                                     + " where Page={2}"
                                                     + " and Line={3}",
                                                     pWhrBook, wkEng, pWhrPage, pWhrLine);
        }

        public static string UpdateDocJap(int pWhrBook, int pWhrPage, int pWhrLine, string pValJap) {

            //  英語、日本語に'が含まれると、更新文が継ぎ接ぎになってしまう
            //  なので英語日本語の'は、''でエスケープ
            string wkJap = pValJap.Replace("'", "''");

            return string.Format("update Doc{0:00} set Japanese='{1}'"
                                                     + " where Page={2}"
                                                     + " and Line={3}",
                                                     pWhrBook, wkJap, pWhrPage, pWhrLine);
        }

        //-------------------------------------
        // 行
        //-------------------------------------
        public static string UpdateDocLine(int pBook, int pPage, int pLine, int pValLine) {
            // A target number still in use leaves two rows sharing it, and later Page and Line
            // statements then hit both.
            return string.Format("update Doc{0:00} set Line={1} where Page={2} and Line={3}", pBook, pValLine, pPage, pLine);
        }

        //-------------------------------------
        // ページ
        //-------------------------------------
        public static string UpdateDocPage(int pBook, int pPage, int pValPage) {
            // Moves every row of pPage, with the same collision rule as UpdateDocLine.
            return string.Format("update Doc{0:00} set Page={1} where Page={2}", pBook, pValPage, pPage);
        }

        //-------------------------------------
        // ページ全削除
        //-------------------------------------
        public static string ClearPageData(int pBook, int pPage) {
            // Keeps the rows with their Page and Line, emptying only the text.
            return string.Format("update Doc{0:00} set English='', Japanese='' where Page={1}", pBook, pPage);
        }

        //-------------------------------------
        // ページタイトル削除
        //-------------------------------------
        public static string ClearPageTitle(int pBook) {
            // Empties every page title of the book at once.
            return string.Format("update Page set Title='' where Book = {0}", pBook);
        }

        //-------------------------------------
        // 本全削除
        //-------------------------------------
        public static string ClearBookData(int pBook) {
            // Works like ClearPageData across the whole book; Page and Line stay.
            return string.Format("update Doc{0:00} set English='', Japanese=''", pBook);
        }

        public static string ResetBookData(int pBook) {
            // Rows stay but with NULL Page and Line, which no "Page = n" condition matches, so
            // they drop out of every page query.
            return string.Format("update Doc{0:00} set Page=NULL, Line=NULL, English=NULL, Japanese=NULL", pBook);
        }

        //-------------------------------------
        // 本タイトル更新
        //-------------------------------------
        public static string UpdateBookTitle(int pBook, string pTitle) {
            pTitle = pTitle.Replace("'", "''");
            return string.Format("update Book set Title='{0}' where No = {1}", pTitle, pBook);

        }

        //-------------------------------------
        // ページタイトル更新
        //-------------------------------------
        public static string UpdatePageTitle(int pBook, int pPage, string pTitle) {
            // Doubled quotes keep a title like Tom's intact inside the literal.
            pTitle = pTitle.Replace("'", "''");
            return string.Format("update Page set Title='{0}' where Book = {1} and No = {2}", pTitle, pBook, pPage);
        }

        //-------------------------------------
        // ページ番号更新
        //-------------------------------------
        public static string UpdatePageNo(int pBook, int pPage, int pNo) {
            return string.Format("update Page set No={0} where Book={1} and No={2}", pNo, pBook, pPage);
        }

        //--------------------------------------------------
        // 本データ全削除
        //--------------------------------------------------
        public static string DelBookData(int pBookNo) {
            // Removes the rows themselves, unlike ClearBookData and ResetBookData.
            return string.Format("delete from Doc{0:00}", pBookNo);
        }

        //--------------------------------------------------
        // 本データ全コピー
        //--------------------------------------------------
        public static string CopyBookData(int pSrcBookNo, int pDstBookNo) {
            // select * requires both tables to have the same columns in the same order. Rows are
            // appended, so the destination keeps its old rows unless emptied first.
            return string.Format("insert into Doc{0:00} select * from Doc{1:00}", pDstBookNo, pSrcBookNo);
        }
        #endregion

    }
}
