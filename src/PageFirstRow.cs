/*
 * Saves the page list's visible range and selection when leaving for a document and restores them
 * on return. GoToDoc records the first and last displayed rows and the selected row. GoToPage
 * makes them current in that order, scrolling the old range back before setting the selection.
 * GoToBook resets all three to row 0.
 */
using System;
using System.Windows.Forms;

namespace WhiteSpeech
{
    public class PageFirstRow
    {
        private DataGridView  mDtGdVw     = null;
        private int mFirstIndex                             = 0;
        private int mLastIndex                              = 0;
        private int mSelRowIndex                            = 0;

        public  PageFirstRow(DataGridView pDtGdVw)
        {
            mDtGdVw = pDtGdVw;
        }

        public  void GoToDoc()
        {
            mFirstIndex = mDtGdVw.Rows.GetFirstRow(DataGridViewElementStates.Displayed);
            mLastIndex = mDtGdVw.Rows.GetLastRow(DataGridViewElementStates.Displayed);
            mSelRowIndex = GetSelectedIndex();
        }

        public  void GoToPage()
        {
            mDtGdVw.CurrentCell = mDtGdVw[0, mLastIndex];
            mDtGdVw.CurrentCell = mDtGdVw[0, mFirstIndex];
            mDtGdVw.CurrentCell = mDtGdVw[0, mSelRowIndex];
        }

        public  void GoToBook()
        {
            // After a book switch, the next GoToPage lands on the first row instead of a position
            // from the previous book.
            mFirstIndex = 0;
            mLastIndex = 0;
            mSelRowIndex = 0;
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
    }
}
