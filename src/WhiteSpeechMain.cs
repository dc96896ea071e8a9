using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WhiteSpeech.Comm;
using WhiteSpeech.Properties;

namespace WhiteSpeech
{
    /// <summary>
    /// Main window: dtGdVw shows the books, a book's pages or a page's lines, one list at a time.
    /// </summary>
    public partial class WhiteSpeechMain : Form
    {
        /// <summary>
        /// The main window, read by the DtGdVw lists when they are made.
        /// </summary>
        public static WhiteSpeechMain View = null;
        /// 検索画面表示中
        public bool mIsWsSearch = false;
        /// コピーした一覧（貼り付けは同じ種類の一覧だけ）
        private GlbVal.StatusList mCopyList = GlbVal.StatusList.NONE;
        /// 複数行コピー済み（複数行貼り付けはドキュメントの一覧だけ）
        private bool mMultiCopied = false;

        /// <summary>
        /// WsMain_DocKind codes in the order of GlbVal.StatusContents.
        /// </summary>
        private readonly string[] mDocKinds = { TblInit.DocKind.ENG, TblInit.DocKind.JAP, TblInit.DocKind.EJ, TblInit.DocKind.JE };

        /// <summary>
        /// mPlayer is made in Load, not in the constructor, so it is null until the form has
        /// loaded.
        /// </summary>
        private Player mPlayer = null;
        private DtGdVwBook mDtGdVwBook = null;
        private DtGdVwPage mDtGdVwPage = null;
        private DtGdVwDoc mDtGdVwDoc = null;
        private BookSelRow mBookSelRow = null;
        private PageFirstRow mPageFirstRow = null;
        private CopyPasteBook mCopyPasteBook = null;
        private CopyPastePage mCopyPastePage = null;
        private CopyPasteDoc mCopyPasteDoc = null;
        private MultiCopyDoc mMultiCopyDoc = null;

        public WhiteSpeechMain()
        {
            // View is set before the DtGdVw lists are built, because they read it when they are
            // made.
            View = this;
            mDtGdVwBook = new DtGdVwBook();
            mDtGdVwPage = new DtGdVwPage();
            mDtGdVwDoc = new DtGdVwDoc();
            InitializeComponent();

            // These helpers take dtGdVw, so they must come after InitializeComponent, which
            // creates it.
            mBookSelRow = new BookSelRow(dtGdVw);
            mPageFirstRow = new PageFirstRow(dtGdVw);
            mCopyPasteBook = new CopyPasteBook(this);
            mCopyPastePage = new CopyPastePage(this);
            mCopyPasteDoc = new CopyPasteDoc(this);
            mMultiCopyDoc = new MultiCopyDoc(this);
        }

        #region "画面イベント"

        ///=========================================
        ///-- 画面ロード
        ///=========================================
        private void WhiteSpeechMain_Load(object sender, EventArgs e)
        {
            ////==> Init値取得
            TblInit tblInit = new TblInit();
            // Every setting is copied into InitVal here before anything below reads it. On close
            // only position, size, doc kind and the three paths are written back; volume and speed
            // are saved by ChangeVolSpd as they change.
            InitVal.MainFrmPosX = tblInit.GetItemInt(TblInit.WsMain.FrmPosX);
            InitVal.MainFrmPosY = tblInit.GetItemInt(TblInit.WsMain.FrmPosY);
            InitVal.MainFrmHeight = tblInit.GetItemInt(TblInit.WsMain.FrmHeight);
            InitVal.MainFrmWidth = tblInit.GetItemInt(TblInit.WsMain.FrmWidth);
            InitVal.MainDocKind = tblInit.GetItemStr(TblInit.WsMain.DocKind);
            InitVal.RepeatEng = tblInit.GetItemInt(TblInit.WsSet.RepeatEng);
            InitVal.RepeatJap = tblInit.GetItemInt(TblInit.WsSet.RepeatJap);
            InitVal.RepeatWord = tblInit.GetItemInt(TblInit.WsSet.RepeatWord);
            InitVal.PlayVolume = tblInit.GetItemInt(TblInit.WsSet.PlayVolume);
            InitVal.PlaySpeed = tblInit.GetItemInt(TblInit.WsSet.PlaySpeed);
            InitVal.AudioPath = tblInit.GetItemStr(TblInit.WsSet.AudioPath);
            InitVal.TxtImPortPath = tblInit.GetItemStr(TblInit.WsSet.TxtImPortPath);
            InitVal.TxtExPortPath = tblInit.GetItemStr(TblInit.WsSet.TxtExPortPath);

            ////==> 画面位置、サイズ
            this.Location = new Point(InitVal.MainFrmPosX, InitVal.MainFrmPosY);
            this.Size = new Size(InitVal.MainFrmWidth, InitVal.MainFrmHeight);
            // Array.IndexOf gives the position in mDocKinds, so mDocKinds must keep the order of
            // StatusContents. A code that is not in the array gives -1.
            GlbVal.gStatusContents = (GlbVal.StatusContents)Array.IndexOf(mDocKinds, InitVal.MainDocKind);

            ////==> ブック一覧
            GlbVal.gStatusList = GlbVal.StatusList.BOOK;
            // gStatusList is set first; SetListButtons at the end of Load reads it.
            mDtGdVwBook.DataLoad(0);

            ////==> プレイヤー
            mPlayer = new Player(this);
            mPlayer.PreSet();
            // Shows the volume and speed just loaded into InitVal.
            SetStsVolSpd();

            ////==> イメージボタン
            btnImgBook.SetImage(Resources.Book_N, Resources.Book_F, Resources.Book_F, Resources.Book_D, Resources.Book_A, false);
            btnImgPage.SetImage(Resources.Page_N, Resources.Page_F, Resources.Page_F, Resources.Page_D, Resources.Page_A, false);
            btnImgDoc.SetImage(Resources.Doc_N, Resources.Doc_F, Resources.Doc_F, Resources.Doc_D, Resources.Doc_A, false);
            btnImgAdd.SetImage(Resources.Add_N, Resources.Add_F, Resources.Add_F, Resources.Add_D, Resources.Add_A, false);
            btnImgDel.SetImage(Resources.Del_N, Resources.Del_F, Resources.Del_F, Resources.Del_D, Resources.Del_A, false);
            btnImgQue.SetImage(Resources.Que_N, Resources.Que_F, Resources.Que_F, Resources.Que_D, Resources.Que_A, false);
            btnImgSearch.SetImage(Resources.Search_N, Resources.Search_F, Resources.Search_F, Resources.Search_D, Resources.Search_A, true);
            btnImgPlay.SetImage(Resources.Play_N, Resources.Play_F, Resources.Play_F, Resources.Play_D, Resources.Play_A, true);
            btnImgPause.SetImage(Resources.Pause_N, Resources.Pause_F, Resources.Pause_F, Resources.Pause_D, Resources.Pause_A, true);
            btnImgStop.SetImage(Resources.Stop_N, Resources.Stop_F, Resources.Stop_F, Resources.Stop_D, Resources.Stop_A, true);
            btnImgRec.SetImage(Resources.Rec_N, Resources.Rec_F, Resources.Rec_F, Resources.Rec_D, Resources.Rec_A, true);

            // Pause and Stop start disabled. SetListButtons only touches Play and Rec while both
            // of these are disabled, so this must come before it.
            btnImgPause.Enabled = false;
            Menu_Player_Pause.Enabled = false;
            btnImgStop.Enabled = false;
            Menu_Player_Stop.Enabled = false;
            SetListButtons();
        }

        ///=========================================
        ///-- 画面クローズ（Init値保存）
        ///=========================================
        private void WhiteSpeechMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Playback is stopped before the settings are saved.
            if (mPlayer.IsPlaying())
            {
                mPlayer.Stop();
            }
            TblInit tblInit = new TblInit();
            tblInit.SetItem(TblInit.WsMain.FrmPosX, this.Location.X.ToString());
            tblInit.SetItem(TblInit.WsMain.FrmPosY, this.Location.Y.ToString());
            tblInit.SetItem(TblInit.WsMain.FrmHeight, this.Height.ToString());
            tblInit.SetItem(TblInit.WsMain.FrmWidth, this.Width.ToString());
            // mDocKinds is indexed by gStatusContents, the reverse of the lookup in Load.
            tblInit.SetItem(TblInit.WsMain.DocKind, mDocKinds[(int)GlbVal.gStatusContents]);
            tblInit.SetItem(TblInit.WsSet.AudioPath, InitVal.AudioPath);
            tblInit.SetItem(TblInit.WsSet.TxtImPortPath, InitVal.TxtImPortPath);
            tblInit.SetItem(TblInit.WsSet.TxtExPortPath, InitVal.TxtExPortPath);
        }

        ///=========================================
        ///-- リサイズ
        ///=========================================
        private void WhiteSpeechMain_Resize(object sender, EventArgs e)
        {
            // Runs on every resize, whichever list is shown.
            mDtGdVwDoc.ReHeight(this);
        }

        ///=========================================
        ///-- キー操作
        ///=========================================
        private void WhiteSpeechMain_KeyDown(object sender, KeyEventArgs e)
        {
            // セル編集中のキーはセルのもの
            if (dtGdVw.IsCurrentCellInEditMode)
            {
                return;
            }
            // Keys count as handled unless a branch says otherwise. With KeyPreview on, this runs
            // before dtGdVw sees the key, and SuppressKeyPress keeps a handled key from also
            // acting in the grid.
            bool handled = true;
            switch (e.KeyData)
            {
                case Keys.Enter:
                    // Enter in the document list is left to the grid.
                    if (GlbVal.gStatusList == GlbVal.StatusList.BOOK) GoToPage();
                    else if (GlbVal.gStatusList == GlbVal.StatusList.PAGE) GoToDoc();
                    else handled = false;
                    break;
                case Keys.Back:
                    // Back in the book list does nothing but is still swallowed.
                    if (GlbVal.gStatusList == GlbVal.StatusList.PAGE) GoToBook();
                    else if (GlbVal.gStatusList == GlbVal.StatusList.DOC) GoToPage();
                    break;
                case Keys.Insert:
                    InsertRow();
                    break;
                case Keys.Delete:
                // All three Delete variants go to DeleteRow, which decides by the exact key.
                case Keys.Shift | Keys.Delete:
                case Keys.Control | Keys.Shift | Keys.Delete:
                    DeleteRow(e.KeyData);
                    break;
                case Keys.Control | Keys.C:
                    CopyRow();
                    break;
                case Keys.Control | Keys.V:
                    PasteRow();
                    break;
                case Keys.Control | Keys.E:
                    ChangeContents(GlbVal.StatusContents.ENGLISH);
                    break;
                case Keys.Control | Keys.J:
                    ChangeContents(GlbVal.StatusContents.JAPAN);
                    break;
                case Keys.Control | Keys.Shift | Keys.E:
                    ChangeContents(GlbVal.StatusContents.EJ);
                    break;
                case Keys.Control | Keys.Shift | Keys.J:
                    ChangeContents(GlbVal.StatusContents.JE);
                    break;
                case Keys.Control | Keys.H:
                    ShowHelpSCut();
                    break;
                default:
                    // Other keys are only claimed in the document list; elsewhere they pass to the
                    // grid.
                    handled = GlbVal.gStatusList == GlbVal.StatusList.DOC && DocKeyDown(e.KeyData);
                    break;
            }
            e.Handled = handled;
            e.SuppressKeyPress = handled;
        }

        ///=========================================
        ///-- ドキュメント画面だけのキー操作
        ///=========================================
        private bool DocKeyDown(Keys pKeyData)
        {
            // Returns false for keys not listed, so the caller leaves them to the grid.
            switch (pKeyData)
            {
                case Keys.Control | Keys.I:
                    ShowInput();
                    break;
                case Keys.Control | Keys.P:
                    PlaySelRow();
                    break;
                case Keys.Control | Keys.Q:
                    ShowQuestion();
                    break;
                case Keys.Control | Keys.A:
                    ShowAnswer();
                    break;
                case Keys.F1:
                    MultiClear();
                    break;
                case Keys.F3:
                    MultiCopy();
                    break;
                case Keys.F4:
                    MultiPaste();
                    break;
                case Keys.F5:
                case Keys.Control | Keys.G:
                    ShowJump();
                    break;
                case Keys.F6:
                    // MoveRow clamps, so F6 on row 3 goes to row 0.
                    MoveRow(-10);
                    break;
                case Keys.F7:
                    MoveRow(10);
                    break;
                case Keys.Shift | Keys.Up:
                    MoveRow(-1);
                    break;
                case Keys.Shift | Keys.Down:
                    MoveRow(1);
                    break;
                case Keys.Control | Keys.Shift | Keys.Up:
                    MoveRow(-5);
                    break;
                case Keys.Control | Keys.Shift | Keys.Down:
                    MoveRow(5);
                    break;
                case Keys.F8:
                    SelectEmptyRow();
                    break;
                case Keys.F9:
                    // Steps of one. ChangeVolSpd ignores a step outside its range, so F10 at
                    // volume 10 does nothing.
                    ChangeVolSpd(InitVal.PlayVolume - 1, InitVal.PlaySpeed);
                    break;
                case Keys.F10:
                    ChangeVolSpd(InitVal.PlayVolume + 1, InitVal.PlaySpeed);
                    break;
                case Keys.F11:
                    ChangeVolSpd(InitVal.PlayVolume, InitVal.PlaySpeed - 1);
                    break;
                case Keys.F12:
                    ChangeVolSpd(InitVal.PlayVolume, InitVal.PlaySpeed + 1);
                    break;
                default:
                    return false;
            }
            return true;
        }

        ///=========================================
        ///-- リストのセル編集終了（タイトル、内容を登録）
        ///=========================================
        private void dtGdVw_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Row indexes are zero-based and numbers start at 1, so row 0 is book or page 1.
            // Document rows go through StoreDocRow because a row may hold English or Japanese.
            string value = ComFnc.GetDtGdVwVal(dtGdVw, e.ColumnIndex, e.RowIndex);
            switch (GlbVal.gStatusList)
            {
                case GlbVal.StatusList.BOOK:
                    DbAc.ExecuteNonQuery(ComSql.UpdateBookTitle(e.RowIndex + 1, value));
                    break;
                case GlbVal.StatusList.PAGE:
                    DbAc.ExecuteNonQuery(ComSql.UpdatePageTitle(GlbVal.gIndexBook + 1, e.RowIndex + 1, value));
                    break;
                case GlbVal.StatusList.DOC:
                    StoreDocRow(e.RowIndex, value);
                    break;
            }
        }

        #endregion

        #region "ボタン、メニュー"

        private void btnImgBook_Click(object sender, EventArgs e) { GoToBook(); }
        private void btnImgPage_Click(object sender, EventArgs e) { GoToPage(); }
        private void btnImgDoc_Click(object sender, EventArgs e) { GoToDoc(); }
        private void btnImgAdd_Click(object sender, EventArgs e) { InsertRow(); }
        /// <summary>
        /// Button and menu always use plain Delete, the only variant that can clear a book.
        /// </summary>
        private void btnImgDel_Click(object sender, EventArgs e) { DeleteRow(Keys.Delete); }
        private void btnImgQue_Click(object sender, EventArgs e) { ShowQuestion(); }
        private void btnImgSearch_Click(object sender, EventArgs e) { ShowSearch(); }
        private void btnImgPlay_Click(object sender, EventArgs e) { mPlayer.Play(); }
        private void btnImgPause_Click(object sender, EventArgs e) { mPlayer.Pause(); }
        private void btnImgStop_Click(object sender, EventArgs e) { mPlayer.Stop(); }
        private void btnImgRec_Click(object sender, EventArgs e) { mPlayer.Record(); }

        /// <summary>
        /// Clipboard import passes an empty path.
        /// </summary>
        private void Menu_File_ImportClip_Click(object sender, EventArgs e) { ImportText(WsImPort.TypeIn.CLIP, string.Empty); }
        private void Menu_File_ImportText_Click(object sender, EventArgs e) { ImportTextFile(); }
        private void Menu_File_Export_Click(object sender, EventArgs e) { ExportText(); }
        private void Menu_File_Exit_Click(object sender, EventArgs e) { Close(); }
        private void Menu_Editing_Insert_Click(object sender, EventArgs e) { InsertRow(); }
        private void Menu_Editing_Delete_Click(object sender, EventArgs e) { DeleteRow(Keys.Delete); }
        private void Menu_Editing_Copy_Click(object sender, EventArgs e) { CopyRow(); }
        private void Menu_Editing_Paste_Click(object sender, EventArgs e) { PasteRow(); }
        private void Menu_Editing_MultiCopy_Click(object sender, EventArgs e) { MultiCopy(); }
        private void Menu_Editing_MultiPaste_Click(object sender, EventArgs e) { MultiPaste(); }
        private void Menu_View_Eng_Click(object sender, EventArgs e) { ChangeContents(GlbVal.StatusContents.ENGLISH); }
        private void Menu_View_Jap_Click(object sender, EventArgs e) { ChangeContents(GlbVal.StatusContents.JAPAN); }
        private void Menu_View_EJ_Click(object sender, EventArgs e) { ChangeContents(GlbVal.StatusContents.EJ); }
        private void Menu_View_JE_Click(object sender, EventArgs e) { ChangeContents(GlbVal.StatusContents.JE); }
        private void Menu_View_Question_Click(object sender, EventArgs e) { ShowQuestion(); }
        private void Menu_View_Answer_Click(object sender, EventArgs e) { ShowAnswer(); }
        private void Menu_View_AlyWord_Click(object sender, EventArgs e) { ShowAlyWord(); }
        private void Menu_View_Search_Click(object sender, EventArgs e) { ShowSearch(); }
        private void Menu_Player_Play_Click(object sender, EventArgs e) { mPlayer.Play(); }
        private void Menu_Player_Pause_Click(object sender, EventArgs e) { mPlayer.Pause(); }
        private void Menu_Player_Stop_Click(object sender, EventArgs e) { mPlayer.Stop(); }
        private void Menu_Player_Record_Click(object sender, EventArgs e) { mPlayer.Record(); }
        private void Menu_Player_Setting_Click(object sender, EventArgs e) { ShowSetting(); }
        private void Menu_Help_SCut_Click(object sender, EventArgs e) { ShowHelpSCut(); }
        /// <summary>
        /// Opens the ReadMe path with whatever program the system associates with it.
        /// </summary>
        private void Menu_Help_ReadMe_Click(object sender, EventArgs e) { Process.Start(ComCst.Path.ReadMe); }

        #endregion

        #region "リスト移動"

        ///=========================================
        ///-- ブック一覧へ
        ///=========================================
        private void GoToBook()
        {
            // Already in the book list: nothing is reloaded.
            if (GlbVal.gStatusList == GlbVal.StatusList.BOOK)
            {
                return;
            }
            GlbVal.gStatusList = GlbVal.StatusList.BOOK;
            mDtGdVwBook.DataLoad(0);
            mBookSelRow.GoToBook();
            SetListButtons();
        }

        ///=========================================
        ///-- ページ一覧へ
        ///=========================================
        private void GoToPage()
        {
            if (GlbVal.gStatusList == GlbVal.StatusList.PAGE)
            {
                return;
            }
            // Only when coming from the book list is the selected row taken as the book; from the
            // document list gIndexBook is already set. It must be read before DataLoad replaces
            // the rows.
            if (GlbVal.gStatusList == GlbVal.StatusList.BOOK)
            {
                mBookSelRow.GoToPage();
                GlbVal.gIndexBook = dtGdVw.CurrentRow.Index;
                mPageFirstRow.GoToBook();
            }
            GlbVal.gStatusList = GlbVal.StatusList.PAGE;
            mDtGdVwPage.DataLoad(0);
            mPageFirstRow.GoToPage();
            SetListButtons();
        }

        ///=========================================
        ///-- ドキュメント一覧へ
        ///=========================================
        private void GoToDoc()
        {
            // From the book list this opens page 1 of the selected book; from the page list the
            // selected page. In the document list it does nothing.
            if (GlbVal.gStatusList == GlbVal.StatusList.BOOK)
            {
                GoToDocSel(dtGdVw.CurrentRow.Index + 1, 1);
            }
            else if (GlbVal.gStatusList == GlbVal.StatusList.PAGE)
            {
                GoToDocSel(GlbVal.gIndexBook + 1, dtGdVw.CurrentRow.Index + 1);
            }
        }

        ///=========================================
        ///-- 指定ページのドキュメント一覧へ
        ///=========================================
        public void GoToDocSel(int pBook, int pPage)
        {
            // Public so another window can open a given page. The PageFirstRow calls depend on the
            // old gStatusList, so they must come before it is set to DOC. From the document list
            // neither runs.
            mBookSelRow.GoToDoc();
            if (GlbVal.gStatusList == GlbVal.StatusList.PAGE)
            {
                mPageFirstRow.GoToDoc();
            }
            else if (GlbVal.gStatusList == GlbVal.StatusList.BOOK)
            {
                mPageFirstRow.GoToBook();
            }
            // Stored zero-based before the list is loaded.
            GlbVal.gIndexBook = pBook - 1;
            GlbVal.gIndexPage = pPage - 1;
            GlbVal.gStatusList = GlbVal.StatusList.DOC;
            mDtGdVwDoc.DataLoad(-1);
            SelectRow(0);
            SetListButtons();
            // 描画して表示行を確定（検索画面の移動が表示行を読む）
            dtGdVw.Refresh();
        }

        ///=========================================
        ///-- 表示言語の切替
        ///=========================================
        private void ChangeContents(GlbVal.StatusContents pContents)
        {
            int line = RowToLine(dtGdVw.CurrentRow.Index);
            GlbVal.gStatusContents = pContents;
            // Book and page lists do not depend on the language and are not reloaded.
            if (GlbVal.gStatusList == GlbVal.StatusList.DOC)
            {
                mDtGdVwDoc.DataLoad(-1);
                SelectRow(LineToRow(line));
            }
        }

        ///=========================================
        ///-- リストに応じたボタン、メニューの使用可否
        ///=========================================
        private void SetListButtons()
        {
            bool isBook = GlbVal.gStatusList == GlbVal.StatusList.BOOK;
            bool isDoc = GlbVal.gStatusList == GlbVal.StatusList.DOC;
            btnImgBook.Enabled = !isBook;
            btnImgPage.Enabled = GlbVal.gStatusList != GlbVal.StatusList.PAGE;
            btnImgDoc.Enabled = !isDoc;
            btnImgAdd.Enabled = !isBook;
            // Paste needs a copy made in the same kind of list.
            Menu_Editing_Paste.Enabled = mCopyList == GlbVal.gStatusList;
            Menu_Editing_MultiCopy.Enabled = isDoc;
            // Multi-line paste needs an earlier multi-line copy.
            Menu_Editing_MultiPaste.Enabled = isDoc && mMultiCopied;
            btnImgQue.Enabled = isDoc;
            Menu_View_Question.Enabled = isDoc;
            Menu_View_Answer.Enabled = isDoc;
            Menu_View_AlyWord.Enabled = isDoc;
            Menu_File_ImportClip.Enabled = isDoc;
            Menu_File_ImportText.Enabled = isDoc;
            Menu_File_Export.Enabled = !isBook;
            ////==> 再生、録音はページとドキュメントの一覧で（再生中はプレイヤーが制御）
            if (!btnImgStop.Enabled && !btnImgPause.Enabled)
            {
                // While playing, Stop or Pause is enabled and the player's state is left alone.
                btnImgPlay.Enabled = !isBook;
                Menu_Player_Play.Enabled = !isBook;
                btnImgRec.Enabled = !isBook;
                Menu_Player_Record.Enabled = !isBook;
            }
        }

        #endregion

        #region "編集"

        ///=========================================
        ///-- 挿入（空ページ、空行）
        ///=========================================
        private void InsertRow()
        {
            // Nothing is inserted in the book list.
            Queue<string> queSql = new Queue<string>();
            switch (GlbVal.gStatusList)
            {
                case GlbVal.StatusList.PAGE:
                    // Shifts from the last page back to the selected one, so the last page's
                    // content is dropped and an empty page appears at the selection. If the
                    // selected page is the last, it is only cleared.
                    ShiftNo(ComCst.CountMaxPage, dtGdVw.CurrentRow.Index + 1, QueClearPage(queSql), QueMovePage(queSql));
                    RunSqlReload(queSql, true);
                    break;
                case GlbVal.StatusList.DOC:
                    ShiftNo(ComCst.CountMaxDoc, RowToLine(dtGdVw.CurrentRow.Index), QueClearLine(queSql), QueMoveLine(queSql));
                    RunSqlReload(queSql, false);
                    break;
            }
        }

        ///=========================================
        ///-- 削除（Delete: 消去、Shift: 英日両方・詰める、Ctrl+Shift: 行を詰める）
        ///=========================================
        private void DeleteRow(Keys pKeyData)
        {
            // In the document list, Delete clears only the language shown on the row, Shift+Delete
            // clears both languages without moving lines, and Ctrl+Shift+Delete closes the lines
            // up.
            int row = dtGdVw.CurrentRow.Index;
            Queue<string> queSql = new Queue<string>();
            switch (GlbVal.gStatusList)
            {
                case GlbVal.StatusList.BOOK:
                    // A book can only be cleared with plain Delete and a Yes answer.
                    if (pKeyData != Keys.Delete || !AskYesNo(string.Format(ComMsg.AllDataDelete, string.Format("ブック{0:00}", row + 1))))
                    {
                        return;
                    }
                    queSql.Enqueue(ComSql.ClearBookData(row + 1));
                    queSql.Enqueue(ComSql.ClearPageTitle(row + 1));
                    DbAc.TransactionRun(queSql);
                    break;
                case GlbVal.StatusList.PAGE:
                    // Ctrl+Shift+Delete does nothing in the page list.
                    if (pKeyData == (Keys.Control | Keys.Shift | Keys.Delete) ||
                        !AskYesNo(string.Format(ComMsg.AllDataDelete, string.Format("ページ{0:000}", row + 1))))
                    {
                        return;
                    }
                    if (pKeyData == Keys.Delete)
                    {
                        QueClearPage(queSql)(row + 1);
                        RunSqlReload(queSql, false);
                    }
                    else
                    {
                        // Removes the page and moves the later ones down by one, leaving the last
                        // page empty.
                        ShiftNo(row + 1, ComCst.CountMaxPage, QueClearPage(queSql), QueMovePage(queSql));
                        RunSqlReload(queSql, true);
                    }
                    break;
                case GlbVal.StatusList.DOC:
                    int line = RowToLine(row);
                    if (pKeyData == Keys.Delete)
                    {
                        // The queue stays empty here; the list is still reloaded.
                        StoreDocRow(row, string.Empty);
                    }
                    else if (pKeyData == (Keys.Shift | Keys.Delete))
                    {
                        QueClearLine(queSql)(line);
                    }
                    else
                    {
                        ShiftNo(line, ComCst.CountMaxDoc, QueClearLine(queSql), QueMoveLine(queSql));
                    }
                    RunSqlReload(queSql, false);
                    break;
            }
        }

        ///=========================================
        ///-- 番号をずらす: pClearの内容を消し、pClearの次からpLastまでを１つずつpClear側へ動かし、
        ///-- 空いたpLastに消した番号を入れる（一時番号0を使う）
        ///=========================================
        private void ShiftNo(int pClear, int pLast, Action<int> pClearNo, Action<int, int> pMoveNo)
        {
            // ShiftNo(2, 5) clears 2, then moves 2→0, 3→2, 4→3, 5→4 and 0→5. With ShiftNo(5, 2)
            // the walk goes down: 5→0, 4→5, 3→4, 2→3, 0→2. With equal arguments the loop runs zero
            // times.
            int step = pLast > pClear ? 1 : -1;
            pClearNo(pClear);
            // Number 0 is the parking place, so real page and line numbers must start at 1.
            pMoveNo(pClear, 0);
            for (int no = pClear + step; no != pLast + step; no += step)
            {
                pMoveNo(no, no - step);
            }
            pMoveNo(0, pLast);
        }

        /// <summary>
        /// The book is fixed when the action is made. The action only queues SQL; nothing runs
        /// until the queue is executed.
        /// </summary>
        private Action<int> QueClearPage(Queue<string> pQueSql)
        {
            int book = GlbVal.gIndexBook + 1;
            return (pPage) =>
            {
                pQueSql.Enqueue(ComSql.ClearPageData(book, pPage));
                pQueSql.Enqueue(ComSql.UpdatePageTitle(book, pPage, string.Empty));
            };
        }

        private Action<int, int> QueMovePage(Queue<string> pQueSql)
        {
            int book = GlbVal.gIndexBook + 1;
            return (pPage, pValPage) =>
            {
                // Documents and the page record are renumbered together, so a page's lines follow
                // it.
                pQueSql.Enqueue(ComSql.UpdateDocPage(book, pPage, pValPage));
                pQueSql.Enqueue(ComSql.UpdatePageNo(book, pPage, pValPage));
            };
        }

        private Action<int> QueClearLine(Queue<string> pQueSql)
        {
            // Reads the book and page when called, unlike the page actions.
            return (pLine) => pQueSql.Enqueue(ComSql.UpdateDocEngJap(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, pLine, string.Empty, string.Empty));
        }

        private Action<int, int> QueMoveLine(Queue<string> pQueSql)
        {
            return (pLine, pValLine) => pQueSql.Enqueue(ComSql.UpdateDocLine(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, pLine, pValLine));
        }

        ///=========================================
        ///-- SQL実行後、リストを再表示（スクロール位置、選択行はそのまま）
        ///=========================================
        private void RunSqlReload(Queue<string> pQueSql, bool pProgBar)
        {
            // Made before the SQL runs, so it holds the view as it was; doWork after the reload
            // puts it back.
            CtrlDtGdVw ctrlDtGdVw = new CtrlDtGdVw(dtGdVw);
            if (pProgBar)
            {
                // The reload is handed over as a callback instead of being called after.
                DbAc.TransactionRunProgBar(pQueSql, this, () => ReloadList(ctrlDtGdVw));
            }
            else
            {
                DbAc.TransactionRun(pQueSql);
                ReloadList(ctrlDtGdVw);
            }
        }

        private void ReloadList(CtrlDtGdVw pCtrlDtGdVw)
        {
            // Any list other than pages reloads the document list; only the page and document
            // paths call this.
            if (GlbVal.gStatusList == GlbVal.StatusList.PAGE)
            {
                mDtGdVwPage.DataLoad(0);
            }
            else
            {
                mDtGdVwDoc.DataLoad(-1);
            }
            pCtrlDtGdVw.doWork();
        }

        ///=========================================
        ///-- コピー、貼り付け
        ///=========================================
        private void CopyRow()
        {
            switch (GlbVal.gStatusList)
            {
                case GlbVal.StatusList.BOOK:
                    mCopyPasteBook.Copy(dtGdVw.CurrentRow.Index + 1);
                    break;
                case GlbVal.StatusList.PAGE:
                    mCopyPastePage.Copy(dtGdVw.CurrentRow.Index + 1);
                    break;
                case GlbVal.StatusList.DOC:
                    mCopyPasteDoc.Copy(RowToLine(dtGdVw.CurrentRow.Index));
                    break;
            }
            // Remembered for SetListButtons, which sets the Paste menu from it.
            mCopyList = GlbVal.gStatusList;
        }

        private void PasteRow()
        {
            // Paste is refused while the menu is disabled, even through Ctrl+V.
            if (!Menu_Editing_Paste.Enabled || !AskYesNo(ComMsg.DistDataClear))
            {
                return;
            }
            switch (GlbVal.gStatusList)
            {
                case GlbVal.StatusList.BOOK:
                    mCopyPasteBook.Paste(dtGdVw.CurrentRow.Index + 1);
                    break;
                case GlbVal.StatusList.PAGE:
                    mCopyPastePage.Paste(dtGdVw.CurrentRow.Index + 1);
                    break;
                case GlbVal.StatusList.DOC:
                    mCopyPasteDoc.Paste(RowToLine(dtGdVw.CurrentRow.Index));
                    break;
            }
        }

        ///=========================================
        ///-- 複数行（クリア、コピー、貼り付け）
        ///=========================================
        private WsExport AskLineRange()
        {
            int line = RowToLine(dtGdVw.CurrentRow.Index);
            WsExport wsExport = new WsExport();
            wsExport.StartLine = line;
            wsExport.EndLine = line;
            // The export dialog is reused as a line range prompt, preset to the current line;
            // cancel gives null.
            return wsExport.ShowDialog(this) == DialogResult.OK ? wsExport : null;
        }

        private void MultiClear()
        {
            WsExport wsExport = AskLineRange();
            if (wsExport == null)
            {
                return;
            }
            Queue<string> queSql = new Queue<string>();
            for (int line = wsExport.StartLine; line <= wsExport.EndLine; line++)
            {
                // Clears both languages of every line in the range, both ends included.
                QueClearLine(queSql)(line);
            }
            RunSqlReload(queSql, false);
        }

        private void MultiCopy()
        {
            WsExport wsExport = AskLineRange();
            if (wsExport != null)
            {
                mMultiCopyDoc.Copy(wsExport.StartLine, wsExport.EndLine);
                mMultiCopied = true;
            }
        }

        private void MultiPaste()
        {
            // Like Paste, this follows the menu state set by SetListButtons.
            if (Menu_Editing_MultiPaste.Enabled && AskYesNo(ComMsg.DistDataClear))
            {
                mMultiCopyDoc.Paste(RowToLine(dtGdVw.CurrentRow.Index));
            }
        }

        ///=========================================
        ///-- 入力画面
        ///=========================================
        private void ShowInput()
        {
            int row = dtGdVw.CurrentRow.Index;
            WsInput wsInput = new WsInput();
            // Column 1 holds the E or J mark, column 2 the text.
            wsInput.Contents = ComFnc.GetDtGdVwVal(dtGdVw, 2, row);
            if (wsInput.ShowDialog(this) == DialogResult.OK)
            {
                StoreDocRow(row, wsInput.Contents);
                // The cell is set directly, so the list is not reloaded.
                dtGdVw[2, row].Value = wsInput.Contents;
            }
        }

        ///=========================================
        ///-- ドキュメント１行を登録（行の英日区分で英文か日本文）
        ///=========================================
        private void StoreDocRow(int pRow, string pValue)
        {
            int book = GlbVal.gIndexBook + 1;
            int page = GlbVal.gIndexPage + 1;
            int line = RowToLine(pRow);
            // Any mark other than E is stored as Japanese.
            DbAc.ExecuteNonQuery(ComFnc.GetDtGdVwVal(dtGdVw, 1, pRow) == GlbVal._EJ.E
                ? ComSql.UpdateDocEng(book, page, line, pValue)
                : ComSql.UpdateDocJap(book, page, line, pValue));
        }

        #endregion

        #region "移動"

        ///=========================================
        ///-- 行の選択
        ///=========================================
        private void SelectRow(int pRow)
        {
            // Setting CurrentCell moves CurrentRow; pRow must be within the list.
            dtGdVw.CurrentCell = dtGdVw[0, pRow];
            dtGdVw.Rows[pRow].Selected = true;
        }

        private void MoveRow(int pCount)
        {
            // Clamped to the list: with 3 rows, F7 on row 1 goes to row 2.
            SelectRow(Math.Max(0, Math.Min(dtGdVw.Rows.Count - 1, dtGdVw.CurrentRow.Index + pCount)));
        }

        private void SelectEmptyRow()
        {
            for (int row = 0; row < dtGdVw.Rows.Count; row++)
            {
                // Whitespace counts as empty. With no empty row the selection stays.
                if (ComFnc.GetDtGdVwVal(dtGdVw, 2, row).Trim() == string.Empty)
                {
                    SelectRow(row);
                    break;
                }
            }
        }

        private void ShowJump()
        {
            WsJump wsJump = new WsJump();
            // WsJump works in lines, not list rows.
            wsJump.Line = RowToLine(dtGdVw.CurrentRow.Index);
            if (wsJump.ShowDialog(this) == DialogResult.OK)
            {
                SelectRow(LineToRow(wsJump.Line));
            }
        }

        ///=========================================
        ///-- 行番号とリストの行（英日、日英表示では１行が２行）
        ///=========================================
        private bool IsPairContents()
        {
            return GlbVal.gStatusContents == GlbVal.StatusContents.EJ || GlbVal.gStatusContents == GlbVal.StatusContents.JE;
        }

        private int RowToLine(int pRow)
        {
            return (IsPairContents() ? pRow / 2 : pRow) + 1;
        }

        private int LineToRow(int pLine)
        {
            return IsPairContents() ? (pLine - 1) * 2 : pLine - 1;
        }

        #endregion

        #region "再生"

        ///=========================================
        ///-- 選択行を１回再生
        ///=========================================
        private void PlaySelRow()
        {
            int row = dtGdVw.CurrentRow.Index;
            // The language follows the row's E or J mark.
            mPlayer.PlaySingle(ComFnc.GetDtGdVwVal(dtGdVw, 1, row) == GlbVal._EJ.E ? GlbVal.PlayLang.ENGLISH : GlbVal.PlayLang.JAPAN,
                               ComFnc.GetDtGdVwVal(dtGdVw, 2, row));
        }

        ///=========================================
        ///-- 音量（0～10）、速度（-5～5）
        ///=========================================
        private void ChangeVolSpd(int pVolume, int pSpeed)
        {
            // Out-of-range values are ignored whole; nothing changes.
            if (pVolume < 0 || pVolume > 10 || pSpeed < -5 || pSpeed > 5)
            {
                return;
            }
            InitVal.PlayVolume = pVolume;
            InitVal.PlaySpeed = pSpeed;
            mPlayer.SetVolume();
            mPlayer.SetSpeed();
            // Saved at once, not on close.
            TblInit tblInit = new TblInit();
            tblInit.SetItem(TblInit.WsSet.PlayVolume, pVolume.ToString());
            tblInit.SetItem(TblInit.WsSet.PlaySpeed, pSpeed.ToString());
            SetStsVolSpd();
        }

        private void SetStsVolSpd()
        {
            StsLabVolSpd.Text = string.Format(ComMsg.VolSpd, InitVal.PlayVolume, InitVal.PlaySpeed);
        }

        private void ShowSetting()
        {
            if (new WsSet().ShowDialog(this) == DialogResult.OK)
            {
                // The player and the label are refreshed only after OK.
                mPlayer.PreSet();
                SetStsVolSpd();
            }
        }

        #endregion

        #region "サブ画面"

        ///=========================================
        ///-- 選択行の英文、日本文
        ///=========================================
        private DataRow GetSelDocConts()
        {
            // Takes the first row the query returns for the selected line.
            return ComSql.GetDocConts(GlbVal.gIndexBook + 1, GlbVal.gIndexPage + 1, RowToLine(dtGdVw.CurrentRow.Index)).Rows[0];
        }

        private void ShowQuestion()
        {
            DataRow conts = GetSelDocConts();
            string eng = conts[GlbVal._SQLDoc.C04_English].ToString();
            if (!HasEnglish(eng))
            {
                return;
            }
            WsCombinate wsCombinate = new WsCombinate();
            wsCombinate.TxtEng = eng;
            wsCombinate.TxtJap = conts[GlbVal._SQLDoc.C05_Japanese].ToString();
            // Lines of more than 28 words, as counted by WsCombinate, get a notice instead of the
            // dialog.
            if (wsCombinate.GetCountWords(eng) > 28)
            {
                CenterMsgBox.Show(this, ComMsg.OverMaxWords, ComMsg.Notify, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            wsCombinate.ShowDialog(this);
        }

        private void ShowAnswer()
        {
            DataRow conts = GetSelDocConts();
            WsAnswer wsAnswer = new WsAnswer();
            wsAnswer.WordsEng = conts[GlbVal._SQLDoc.C04_English].ToString();
            wsAnswer.WordsJap = conts[GlbVal._SQLDoc.C05_Japanese].ToString();
            wsAnswer.ShowDialog(this);
        }

        private void ShowAlyWord()
        {
            string eng = GetSelDocConts()[GlbVal._SQLDoc.C04_English].ToString();
            if (!HasEnglish(eng))
            {
                return;
            }
            WsAlyWord wsAlyWord = new WsAlyWord();
            wsAlyWord.WordsEng = eng;
            wsAlyWord.ShowDialog(this);
        }

        ///=========================================
        ///-- 英文のない行は通知して画面を開かない
        ///=========================================
        private bool HasEnglish(string pEng)
        {
            // Whitespace only counts as no English.
            if (pEng.Trim() != string.Empty)
            {
                return true;
            }
            CenterMsgBox.Show(this, string.Format(ComMsg.NoLangData, "英"), ComMsg.Notify, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        private void ShowSearch()
        {
            // Only one search window at a time; mIsWsSearch is public so the search window can
            // reset it.
            if (mIsWsSearch)
            {
                return;
            }
            btnImgSearch.SetWorking(true);
            // Shown modeless, so the main window stays usable.
            new WsSearch(this).Show(this);
        }

        private void ShowHelpSCut()
        {
            string[] screens = { "MainBook", "MainPage", "MainDoc" };
            // Indexed by gStatusList, so the array must follow the order of StatusList.
            new WsHelpSCut(screens[(int)GlbVal.gStatusList]).ShowDialog(this);
        }

        private bool AskYesNo(string pMessage)
        {
            return CenterMsgBox.Show(this, pMessage, ComMsg.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        #endregion

        #region "取込、出力"

        ///=========================================
        ///-- 取込（選択行から）
        ///=========================================
        private void ImportText(WsImPort.TypeIn pTypeIn, string pTxtPath)
        {
            WsImPort wsImPort = new WsImPort();
            wsImPort.InputType = pTypeIn;
            wsImPort.TxtPath = pTxtPath;
            wsImPort.SelLine = RowToLine(dtGdVw.CurrentRow.Index);
            // Made before the dialog; the list is reloaded whatever the dialog returns.
            CtrlDtGdVw ctrlDtGdVw = new CtrlDtGdVw(dtGdVw);
            wsImPort.ShowDialog(this);
            ReloadList(ctrlDtGdVw);
        }

        private void ImportTextFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = GetInitDirectory(InitVal.TxtImPortPath);
            openFileDialog.Filter = "テキストファイル(*.txt)|*.txt";
            openFileDialog.Title = "取り込むファイルを選択してください";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The folder is remembered only after OK and saved on close.
                InitVal.TxtImPortPath = Path.GetDirectoryName(openFileDialog.FileName);
                ImportText(WsImPort.TypeIn.TEXT, openFileDialog.FileName);
            }
        }

        ///=========================================
        ///-- 出力（Shift_JISのテキスト、表示中の言語で１行ずつ）
        ///=========================================
        private void ExportText()
        {
            WsExport wsExport = new WsExport();
            if (wsExport.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            int book = GlbVal.gIndexBook + 1;
            StringBuilder text = new StringBuilder();
            if (GlbVal.gStatusList == GlbVal.StatusList.PAGE)
            {
                // In the page list the range is in page numbers, each page led by its title line;
                // otherwise it is a range of lines on the current page.
                for (int page = wsExport.StartLine; page <= wsExport.EndLine; page++)
                {
                    text.Append(ComCst.PageTitle + ComSql.GetPageTitle(book, page) + "\r\n");
                    AppendDocText(text, ComSql.GetDoc(book, page));
                }
            }
            else
            {
                AppendDocText(text, ComSql.GetMultiLine(book, GlbVal.gIndexPage + 1, wsExport.StartLine, wsExport.EndLine));
            }

            string fileName = string.Format("ws_{0}", DateTime.Now.ToString("yyyy_MMdd_HHmm_ss"));
            string orgPath = string.Format(ComCst.Path.TxtExport, fileName);
            // Written first to a file named by the time to the second, then copied to the chosen
            // place.
            File.WriteAllText(orgPath, text.ToString(), Encoding.GetEncoding("shift_jis"));

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = string.Format("{0}.txt", fileName);
            saveFileDialog.InitialDirectory = GetInitDirectory(InitVal.TxtExPortPath);
            saveFileDialog.Filter = "テキストファイル(*.txt)|*.txt";
            saveFileDialog.Title = "保存先のファイルを選択してください";
            saveFileDialog.OverwritePrompt = true;
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                File.Copy(orgPath, saveFileDialog.FileName, true);
                InitVal.TxtExPortPath = Path.GetDirectoryName(saveFileDialog.FileName);
            }
            // Removed whether or not the save dialog was confirmed.
            File.Delete(orgPath);
        }

        private void AppendDocText(StringBuilder pText, DataTable pDoc)
        {
            foreach (DataRow row in pDoc.Rows)
            {
                string eng = row[GlbVal._SQLDoc.C04_English] + "\r\n";
                string jap = row[GlbVal._SQLDoc.C05_Japanese] + "\r\n";
                // Indexed by gStatusContents, in the order English, Japanese, EJ, JE; paired
                // display writes two lines per row.
                string[] contents = { eng, jap, eng + jap, jap + eng };
                pText.Append(contents[(int)GlbVal.gStatusContents]);
            }
        }

        ///=========================================
        ///-- ダイアログの初期フォルダ（未設定、無ければドキュメント）
        ///=========================================
        private string GetInitDirectory(string pPath)
        {
            // An empty path or a missing folder falls back to My Documents.
            return pPath == string.Empty || !Directory.Exists(pPath)
                ? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
                : pPath;
        }

        #endregion
    }
}
