using System.Windows.Forms;

namespace WhiteSpeech.Comm
{
    /// <summary>
    /// オーナー画面の上に表示するメッセージボックス
    /// </summary>
    public class CenterMsgBox
    {
        ///=========================================
        ///-- メッセージ表示
        ///=========================================
        public static DialogResult Show(IWin32Window pOwner, string pText, string pCaption,
                                        MessageBoxButtons pButtons, MessageBoxIcon pIcon)
        {
            // The owner is passed through so the box is modal to that window; no position is set
            // here.
            return MessageBox.Show(pOwner, pText, pCaption, pButtons, pIcon);
        }
    }
}
