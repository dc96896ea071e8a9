/*
 * A settings dialog for play volume, speed and three repeat counts. On load it reads the five
 * values from TblInit into InitVal and then into the controls; OK copies the controls back into
 * InitVal and writes each one to TblInit as a string. Cancel closes without writing.
 */
using System;
using System.Windows.Forms;
using WhiteSpeech.Comm;

namespace WhiteSpeech {
  public partial class WsSet : FormChild {
    public WsSet() {
      InitializeComponent();

    }

    /// <summary>
    /// Stored values must fit the controls: speed -5 to 5, volume the TrackBar default 0 to 10, and
    /// combo indexes 0 to 5; a value outside these makes the Value or SelectedIndex setter throw.
    /// </summary>
    private void WsSet_Load(object sender, EventArgs e) {
      TblInit _TblInit = new TblInit();
      InitVal.PlayVolume = _TblInit.GetItemInt(TblInit.WsSet.PlayVolume);
      InitVal.PlaySpeed = _TblInit.GetItemInt(TblInit.WsSet.PlaySpeed);
      InitVal.RepeatEng = _TblInit.GetItemInt(TblInit.WsSet.RepeatEng);
      InitVal.RepeatJap = _TblInit.GetItemInt(TblInit.WsSet.RepeatJap);
      InitVal.RepeatWord = _TblInit.GetItemInt(TblInit.WsSet.RepeatWord);
      trkBarVolume.Value = InitVal.PlayVolume;
      trkBarSpeed.Value = InitVal.PlaySpeed;
      cmbBoxRepeatEng.SelectedIndex = InitVal.RepeatEng;
      cmbBoxRepeatJap.SelectedIndex = InitVal.RepeatJap;
      cmbBoxRepeatWord.SelectedIndex = InitVal.RepeatWord;
    }

    private void WsSet_FormClosing(object sender, FormClosingEventArgs e) {
    }

    #region "イベント処理"

    // OKボタン
    private void btnOK_Click(object sender, EventArgs e) {
      InitVal.PlayVolume = trkBarVolume.Value;
      InitVal.PlaySpeed = trkBarSpeed.Value;
      // Combo indexes are saved as they are: 0 is the " 無し" entry and 1 to 5 are the counts.
      InitVal.RepeatEng = cmbBoxRepeatEng.SelectedIndex;
      InitVal.RepeatJap = cmbBoxRepeatJap.SelectedIndex;
      InitVal.RepeatWord = cmbBoxRepeatWord.SelectedIndex;

      // Strings written here are read back with GetItemInt on the next load.
      TblInit _TblInit = new TblInit();
      _TblInit.SetItem(TblInit.WsSet.PlayVolume, InitVal.PlayVolume.ToString ());
      _TblInit.SetItem(TblInit.WsSet.PlaySpeed, InitVal.PlaySpeed.ToString());
      _TblInit.SetItem(TblInit.WsSet.RepeatEng, InitVal.RepeatEng.ToString());
      _TblInit.SetItem(TblInit.WsSet.RepeatJap, InitVal.RepeatJap.ToString());
      _TblInit.SetItem(TblInit.WsSet.RepeatWord, InitVal.RepeatWord.ToString());

      Close();
    }

    // Cancelボタン
    private void btnCancel_Click(object sender, EventArgs e) {
      // InitVal keeps the values loaded from TblInit, since only OK copies the controls into it.
      Close();
    }

    #endregion

    // キイー入力イベント内容
    private void WsSet_KeyDown(object sender, KeyEventArgs e) {

    }

  }
}
