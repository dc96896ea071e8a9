/*
 * A search dialog over the main window: it counts matches for the typed text, loads them into its
 * own grid through ComFnc.ThreadStart when the count is between one and ComCst.SearchMax, and then
 * moves the main window's text grid to the chosen result. It sets the main window's mIsWsSearch
 * flag on load and clears it, with the search button's working state, on closing. Double-click,
 * Enter in the grid and the display button all go through GoToSelTxt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WhiteSpeech.Comm;

namespace WhiteSpeech {
  public partial class WsSearch :Form {

    /// <summary>
    /// The main window given to the constructor; every handler reads it, so it must not be null.
    /// </summary>
    private WhiteSpeechMain mView = null;

    public WsSearch(WhiteSpeechMain pView) {
      InitializeComponent();
      this.mView = pView;
    }

    #region "イベント処理"

    //
    // 画面Load時
    //
    private void WsSearch_Load(object sender, EventArgs e) {

      // 自分自身の座標位置を設定する
      this.mView.mIsWsSearch = true;
      // Centres the dialog on the main window, e.g. main X=100 and width 800 with a dialog 540
      // wide gives X = 100 + 130 = 230.
      this.Location = new Point(
        this.mView.Location.X + (this.mView.Width - this.Width) / 2,
        this.mView.Location.Y + (this.mView.Height - this.Height) / 2
      );

      // 初期表示
      btnSearch.Enabled = false;
      // Both buttons start disabled; KeyUp enables search, and a search that loads rows enables
      // display.
      this.btnGoTo.Enabled = false;
    }

    //
    // 検索処理
    //
    private void btnSearch_Click(object sender, EventArgs e) {

      // Disabled during the search; btnSearch comes back at the end of this handler whichever
      // branch runs, btnGoTo only through tEnd.
      this.btnSearch.Enabled = false;
      this.btnGoTo.Enabled = false;

      // ２スレッドでの遅延の対応
      DtGdVwSearch tSearch = new DtGdVwSearch(this);
      tSearch.ResetData();
      // The language passed to the count is E when ComFnc.IsEnglish accepts the text, otherwise J.
      string tTargetChars = txtBoxSearch.Text;

      // 砂時計カーソル
      Cursor.Current = Cursors.WaitCursor;
      // 検索件数カウント
      int tCnt = tSearch.WorkSearchCount(tTargetChars, ComFnc.IsEnglish(tTargetChars) ? GlbVal._EJ.E : GlbVal._EJ.J);
      // 通常カーソル
      Cursor.Current = Cursors.Default;

      // 回答は０件
      if (tCnt <= 0) {
        CenterMsgBox.Show(this, ComMsg.SearchNone, ComMsg.Notify, MessageBoxButtons.OK, MessageBoxIcon.Information);

      // 回答は500件未満
      } else if (tCnt < ComCst.SearchMax) {
        // 進捗状況バー
        WsProgBar tProgBar = null;
        // The progress bar exists only in PAGE status; otherwise DataLoad gets null and tEnd skips
        // closing it.
        if (GlbVal.gStatusList == GlbVal.StatusList.PAGE) {
          tProgBar = new WsProgBar(this);
          tProgBar.RunMessage = "Now Searching!";
          tProgBar.Show();
        }

        // プログレスバーは逐次更新
        Action tAct = () => {
          // 砂時計カーソル
          Cursor.Current = Cursors.WaitCursor;
          tSearch.DataLoad(txtBoxSearch.Text, tProgBar);
        };
        // Runs after tAct through ComFnc.ThreadStart; display is enabled and the grid focused only
        // if rows were loaded.
        Action tEnd = () => {
          // 通常カーソル
          Cursor.Current = Cursors.Default;
          // 入力ボタンの締め処理
          if (this.dtGdVwSearch.Rows.Count > 0) {
            this.btnGoTo.Enabled = true;
            this.dtGdVwSearch.Select();
          }
          // プログレスバーの終了処理
          if (tProgBar != null) {
            tProgBar.Close();
          }
        };

        // 非同期処理
        ComFnc.ThreadStart(this, tAct, tEnd);

      // 回答は500件以上
      } else {
        // At or above the limit nothing is loaded; the message shows the limit value.
        CenterMsgBox.Show(this, string.Format(ComMsg.OverSearch, ComCst.SearchMax), ComMsg.Notify, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }

      this.btnSearch.Enabled = true;

    }

    //
    // 元境本文に移動
    //
    private void btnGoTo_Click(object sender, EventArgs e) {
      GoToSelTxt(ComFnc.IsEnglish(txtBoxSearch.Text));
    }

    //
    // クローザ
    //
    private void btnClose_Click(object sender, EventArgs e) {
      Close();
    }

    //
    // 検索ボタンのアクティブ設定
    //
    private void txtBoxSearch_KeyUp(object sender, KeyEventArgs e) {

      // Search needs at least 2 by this byte count, e.g. "a" keeps it disabled and "ab" enables
      // it.
      if (ComFnc.GetStrBytesShiftJis(txtBoxSearch.Text) >= 2) {
        // 2文字以上の入力時
        btnSearch.Enabled = true;
      } else {
        // 1文字以下の入力時
        btnSearch.Enabled = false;
      }
    }
    
    //
    // Enter検索
    //
    private void txtBoxSearch_KeyDown(object sender, KeyEventArgs e) {
      // Enter only moves focus to the search button; it does not click it.
      if (e.KeyData == Keys.Enter) {
        btnSearch.Select();
      }
    }
    
    //
    // 検索リストから移動
    //
    private void dtGdVwSearch_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyData == Keys.Enter) {
        GoToSelTxt(ComFnc.IsEnglish(txtBoxSearch.Text));
      }
    }
    
    //
    // 検索リストから移動
    //
    private void dtGdVwSearch_DoubleClick(object sender, EventArgs e) {
      GoToSelTxt(ComFnc.IsEnglish(txtBoxSearch.Text));
    }

    //
    // クローザ
    //
    private void WsSearch_FormClosing(object sender, FormClosingEventArgs e) {
      // Undoes the state set on the main window at load.
      this.mView.btnImgSearch.SetWorking(false);
      this.mView.mIsWsSearch = false;
    }

    // テキストBox内のキーダウンイベント制御
    private void txtBoxSearch_KeyPress(object sender, KeyPressEventArgs e) {
      // Marks Enter and Escape handled so the text box does not process them.
      if (e.KeyChar == '\r' || e.KeyChar == (char)Keys.Escape) {
        e.Handled = true;
      }
    }

    #endregion

    #region "汎用関数"

    //
    // 選択対象に移動
    //
    private void GoToSelTxt(bool pIsEnglish) {

      // 選択された行から情報取得
      DataGridViewRow tRow = ComFnc.GetSelectedRow( this.dtGdVwSearch);
      // Book, Page, Line and Kind come from the selected row's cells; int.Parse throws if a cell
      // is not numeric.
      int tBook = int.Parse(tRow.Cells["Book"].Value.ToString());
      int tPage = int.Parse(tRow.Cells["Page"].Value.ToString());
      int tLine = int.Parse(tRow.Cells["Line"].Value.ToString());
      string tKind = tRow.Cells["Kind"].Value.ToString(); 

      // 元境本文のページに移動
      this.mView.GoToDocSel(tBook, tPage);
      int tStDisp = this.mView.dtGdVw.Rows.GetFirstRow(DataGridViewElementStates.Displayed);
      int tEdDisp = this.mView.dtGdVw.Rows.GetLastRow(DataGridViewElementStates.Displayed);
      // Midpoint index of the visible rows, e.g. rows 10 to 30 give 20; it is used below as a
      // scroll offset.
      int tHfDisp = (tStDisp + tEdDisp) / 2; // 現在表示行数の中央

      // パラグラフモードの制御
      int tSelIndex = 0;
      if (GlbVal.gStatusContents == GlbVal.StatusContents.ENGLISH) {
        tSelIndex = tLine - 1;
      } else if (GlbVal.gStatusContents == GlbVal.StatusContents.JAPAN) {
        tSelIndex = tLine - 1;
      } else if (GlbVal.gStatusContents == GlbVal.StatusContents.EJ) {
        if (tKind == GlbVal._EJ.E && !pIsEnglish) { // 対訳対応
          tSelIndex = (2 * tLine) - 1;
        } else if (tKind == GlbVal._EJ.J && pIsEnglish) { // 対訳対応
          tSelIndex = 2 * tLine;
        } else if (tKind == GlbVal._EJ.E) {
          tSelIndex = (2 * tLine) - 2;
        } else if (tKind == GlbVal._EJ.J) {
          tSelIndex = (2 * tLine) - 1;
        } 
      } else if (GlbVal.gStatusContents == GlbVal.StatusContents.JE) {
        if (tKind == GlbVal._EJ.J && pIsEnglish) { // 対訳対応
          tSelIndex = 2 * tLine;
        } else if (tKind == GlbVal._EJ.E && !pIsEnglish) { // 対訳対応
          tSelIndex = 2 * tLine;
        } else if (tKind == GlbVal._EJ.E) {
          tSelIndex = (2 * tLine) - 1;
        } else if (tKind == GlbVal._EJ.J) {
          tSelIndex = (2 * tLine) - 2;
        } 
      }

      // 行間対応（上と下）
      if (tSelIndex-tHfDisp >= 0) {
        this.mView.dtGdVw.CurrentCell = this.mView.dtGdVw[1, tSelIndex - tHfDisp];
      }
      if (tSelIndex+tHfDisp < this.mView.dtGdVw.Rows.Count) {
        this.mView.dtGdVw.CurrentCell = this.mView.dtGdVw[1, tSelIndex + tHfDisp];
      }
      // 対象の行がビューの上に表示
      this.mView.dtGdVw.CurrentCell = this.mView.dtGdVw[1, tSelIndex];

    }

    #endregion
  }
}
