/*
 * Captures the grid's visible range and selected row so they can be restored after the grid
 * changes. Prepare records the first and last displayed rows and the selection, and the
 * constructor runs it at once. doWork then makes each stored row current in turn.
 */
using System;
using System.Windows.Forms;

namespace WhiteSpeech
{
    public class CtrlDtGdVw
    {
        private DataGridView  mDtGdVw     = null;
        private int mDispLastIndex                      = -1;
        private int mDispFirstIndex                     = -1;
        private int mSelRowIndex                        = -1;

        public  CtrlDtGdVw(DataGridView pDtGdVw)
        {
            mDtGdVw = pDtGdVw;
            Prepare();
        }

        public  void Prepare()
        {
            mDispLastIndex   = mDtGdVw.Rows.GetLastRow(DataGridViewElementStates.Displayed);
            mDispFirstIndex  = mDtGdVw.Rows.GetFirstRow(DataGridViewElementStates.Displayed);
            mSelRowIndex     = GetSelectedIndex();
        }

        public  void doWork()
        {
            // Making the last visible row current and then the first brings the old range back
            // into view before the selection is set.
            mDtGdVw.CurrentCell = mDtGdVw[0, mDispLastIndex];
            mDtGdVw.CurrentCell = mDtGdVw[0, mDispFirstIndex];
            mDtGdVw.CurrentCell = mDtGdVw[0, mSelRowIndex];
        }

        private int  GetSelectedIndex()
        {
            // With no row selected, the first row is put back.
            int selIndex = 0;

            if (mDtGdVw.SelectedRows.Count != 0)
            {
                selIndex = mDtGdVw.SelectedRows[0].Index;
            }

            return selIndex;
        }

        public int  GetSelIndex()
        {
            return mSelRowIndex;
        }
    }
}
