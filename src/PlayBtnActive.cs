/*
 * Swaps the play button back to the hint button once the length of the English text differs from
 * the length WorkEnter recorded.
 */
using System.Windows.Forms;
using WhiteSpeech;
using WhiteSpeech.Comm;

namespace WhiteSpeech
{
    public class PlayBtnActive
    {
        /// <summary>
        /// Baseline set by WorkEnter; it is 0 until WorkEnter runs, and WorkKeyUp never updates it.
        /// </summary>
        private int mEngTxtLen;
        private WsCombinate mWsCombinate;
        public PlayBtnActive(WsCombinate pWsCombinate)
        {
            mWsCombinate = pWsCombinate;
        }

        public void WorkEnter()
        {
            mEngTxtLen = mWsCombinate.txtEng.Text.Length;
        }

        public void WorkKeyUp()
        {
            // Only the length is compared, so an edit that keeps the same length leaves btnPlay
            // showing.
            if (mWsCombinate.btnPlay.Visible 
              && mEngTxtLen != mWsCombinate.txtEng.Text.Length)
            {
                mWsCombinate.btnPlay.Visible = false;
                mWsCombinate.btnHint.Visible = true;
            }
        }
    }
}
