/*
 * Remembers which row of the book list was selected so the grid can return to it later. GoToDoc
 * and GoToPage store the selected index only while the list shows books, and GoToBook makes that
 * stored row current again.
 */
using System;
using System.Windows.Forms;

namespace WhiteSpeech
{
    public class BookSelRow
    {
        private DataGridView  mDtGdVw     = null;
        /// <summary>
        /// Zero until a row is stored, so calling GoToBook before any store lands on the first row.
        /// </summary>
        private int mSelRowIndex                        = 0;

        public  BookSelRow(DataGridView pDtGdVw)
        {
            mDtGdVw = pDtGdVw;
        }

        public  void GoToDoc()
        {
            if (Comm.GlbVal.gStatusList == Comm.GlbVal.StatusList.BOOK)
            {
                mSelRowIndex = GetSelectedIndex();
            }
        }

        public  void GoToPage()
        {
           if (Comm.GlbVal.gStatusList == Comm.GlbVal.StatusList.BOOK)
            {
                mSelRowIndex = GetSelectedIndex();
            }
        }

        public  void GoToBook()
        {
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
    }
}
