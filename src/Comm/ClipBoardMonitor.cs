using System.Windows.Forms;

namespace WhiteSpeech.Comm
{
    /// <summary>
    /// クリップボード変更イベント
    /// </summary>
    public delegate void cbEventHandler(object sender, ClipboardEventArgs args);

    /// <summary>
    /// Watches the clipboard's text while its form is open, by polling it with a timer, and raises
    /// ClipboardHandler when the text changes.
    /// </summary>
    public class ClipBoardMonitor
    {
        public event cbEventHandler ClipboardHandler;

        private Timer mTimer = new Timer();
        private string mText;

        ///=========================================
        ///-- 監視開始（フォームが閉じるまで）
        ///=========================================
        public ClipBoardMonitor(Form pForm)
        {
            mText = Clipboard.GetText();
            mTimer.Interval = 500;
            mTimer.Tick += (sender, e) => CheckClipboard();
            pForm.FormClosed += (sender, e) => mTimer.Dispose();
            mTimer.Start();
        }

        ///=========================================
        ///-- クリップボード確認
        ///=========================================
        private void CheckClipboard()
        {
            string text = Clipboard.GetText();
            if (text != mText)
            {
                mText = text;
                ClipboardHandler?.Invoke(this, new ClipboardEventArgs(text));
            }
        }
    }
}
