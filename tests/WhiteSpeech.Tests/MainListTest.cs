using System.Linq;
using System.Windows.Forms;
using WhiteSpeech.Comm;
using Xunit;

namespace WhiteSpeech.Tests
{
    /// <summary>Start and exit, lists, display mode, edit in the list, help.</summary>
    public class MainListTest
    {
        /// <summary>
        /// Close writes the settings back to the init table, so init is read only after the form
        /// has closed.
        /// </summary>
        [Fact]
        public void StartReadsInitAndExitStoresIt()
        {
            TblInit init = new TblInit();
            using (TestApp app = new TestApp("EJ"))
            {
                // The program starts on the book list, 20 rows here.
                Assert.Equal(20, app.RowCount);
                Assert.Equal(GlbVal.StatusList.BOOK, GlbVal.gStatusList);
                Assert.Equal(GlbVal.StatusContents.EJ, GlbVal.gStatusContents);
                Assert.Equal(5, InitVal.PlayVolume);
                Assert.False(app.Main.Menu_Editing_Paste.Enabled);
                Assert.False(app.Main.Menu_Editing_MultiPaste.Enabled);
                Assert.False(app.Main.btnImgPause.Enabled);
                Assert.False(app.Main.btnImgStop.Enabled);
                Assert.False(app.Main.btnImgPlay.Enabled);

                InitVal.AudioPath = "/tmp/audio";
                // Ctrl+Shift+J switches the display to JE, the document kind that Close should
                // store.
                app.Press(Keys.Control | Keys.Shift | Keys.J);
                // Width is set before Close because Close writes the form's size to the init
                // table.
                TestApp.Ui(() => { app.Main.Width = 700; app.Main.Close(); });
                Assert.Equal("JE", init.GetItemStr(TblInit.WsMain.DocKind));
                Assert.Equal(700, init.GetItemInt(TblInit.WsMain.FrmWidth));
                Assert.Equal("/tmp/audio", init.GetItemStr(TblInit.WsSet.AudioPath));
            }
        }

        [Fact]
        public void EnterAndBackSpaceWalkTheListsAndPutBackTheRow()
        {
            using (TestApp app = new TestApp())
            {
                DbAc.ExecuteNonQuery(ComSql.UpdateBookTitle(2, "Second"));
                DbAc.ExecuteNonQuery(ComSql.UpdatePageTitle(2, 3, "Third"));
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEng(2, 3, 1, "Hello."));
                // Rows are zero-based: row 1 is book 02, and gIndexBook keeps the row index.
                app.Select(1);
                app.Press(Keys.Enter);
                Assert.Equal(200, app.RowCount);
                Assert.Equal("[ Book : 02 ] Second", app.Main.StsLabTitle.Text);
                Assert.Equal(1, GlbVal.gIndexBook);

                app.Select(2);
                app.Press(Keys.Enter);
                Assert.Equal(100, app.RowCount);
                Assert.Equal("[ Book : 02 ][ Page : 003 ] Third", app.Main.StsLabTitle.Text);
                Assert.Equal(2, GlbVal.gIndexPage);
                // Cell takes the column first, then the row; column 2 holds the line's text.
                Assert.Equal("Hello.", app.Cell(2, 0));

                // Going back up reselects the row that was opened.
                app.Press(Keys.Back);
                Assert.Equal(GlbVal.StatusList.PAGE, GlbVal.gStatusList);
                Assert.Equal(2, app.SelRow);
                app.Click(app.Main.btnImgBook);
                Assert.Equal(GlbVal.StatusList.BOOK, GlbVal.gStatusList);
                Assert.Equal(1, app.SelRow);

                // The Doc button goes from a book straight to its first page's lines.
                app.Click(app.Main.btnImgDoc);
                // Page 1 has no title, so the label ends at the space after its number.
                Assert.Equal("[ Book : 02 ][ Page : 001 ] ", app.Main.StsLabTitle.Text);

                TestApp.Ui(() => app.Main.Height += 100);
                // The grid follows the form's height and stays 133 pixels shorter than it.
                Assert.Equal(app.Main.Height - 133, app.Main.dtGdVw.Height);
            }
        }

        [Fact]
        public void WithNoRowSelectedTheListsGoDownAndBackToTheFirstRow()
        {
            using (TestApp app = new TestApp())
            {
                app.Select(2);
                // With the selection cleared, Enter still opens the row the current cell is on.
                TestApp.Ui(app.Main.dtGdVw.ClearSelection);
                app.Press(Keys.Enter);
                Assert.Equal(2, GlbVal.gIndexBook);
                app.Select(4);
                TestApp.Ui(app.Main.dtGdVw.ClearSelection);
                app.Press(Keys.Enter);
                Assert.Equal(4, GlbVal.gIndexPage);

                // Back with no row selected lands on the first row, not on the one opened.
                app.Press(Keys.Back);
                Assert.Equal(GlbVal.StatusList.PAGE, GlbVal.gStatusList);
                Assert.Equal(0, app.SelRow);
                app.Press(Keys.Back);
                Assert.Equal(GlbVal.StatusList.BOOK, GlbVal.gStatusList);
                Assert.Equal(0, app.SelRow);
            }
        }

        [Fact]
        public void DisplayModesShowLinesInTheirLanguageAndOrder()
        {
            using (TestApp app = new TestApp())
            {
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEngJap(1, 1, 2, "Good morning.", "おはよう。"));
                app.Press(Keys.Enter);
                app.Press(Keys.Enter);
                app.Select(1);
                Assert.Equal("Good morning.", app.Cell(2, 1));

                app.Press(Keys.Control | Keys.J);
                Assert.Equal(new[] { "02", "J", "おはよう。" }, new[] { app.Cell(0, 1), app.Cell(1, 1), app.Cell(2, 1) });
                Assert.Equal(1, app.SelRow);

                app.Press(Keys.Control | Keys.Shift | Keys.E);
                Assert.Equal(200, app.RowCount);
                Assert.Equal(new[] { "E", "Good morning.", "J", "おはよう。", "" },
                             new[] { app.Cell(1, 2), app.Cell(2, 2), app.Cell(1, 3), app.Cell(2, 3), app.Cell(0, 3) });
                Assert.Equal(2, app.SelRow);

                app.Press(Keys.Control | Keys.Shift | Keys.J);
                Assert.Equal(new[] { "J", "E", "Good morning." }, new[] { app.Cell(1, 2), app.Cell(1, 3), app.Cell(2, 3) });

                // Back to one row a line, the selection maps row 2 or 3 back to row 1.
                app.Press(Keys.Control | Keys.E);
                Assert.Equal(100, app.RowCount);
                Assert.Equal(1, app.SelRow);
            }
        }

        [Fact]
        public void EditingACellStoresTitleOrTextByTheRowsLanguage()
        {
            using (TestApp app = new TestApp("JE"))
            {
                // In the book list, column 1 is the title.
                Edit(app, 1, 0, "My book");
                Assert.Equal("My book", ComSql.GetBookTitle(1));

                app.Press(Keys.Enter);
                Edit(app, 1, 4, "Fifth");
                Assert.Equal("Fifth", ComSql.GetPageTitle(1, 5));

                app.Select(4);
                app.Press(Keys.Enter);
                Edit(app, 2, 2, "二行目");   // JE: row 2 is line 2's Japanese
                // and row 3 is its English.
                Edit(app, 2, 3, "It's line two.");
                Assert.Equal("二行目", ComSql.GetDocJap(1, 5, 2));
                Assert.Equal("It's line two.", ComSql.GetDocEng(1, 5, 2));
            }
        }

        /// <summary>
        /// Runs a full begin and end edit on the UI thread, so the grid ends the edit as it would
        /// after typing.
        /// </summary>
        private static void Edit(TestApp pApp, int pCol, int pRow, string pText)
        {
            TestApp.Ui(() =>
            {
                DataGridView grid = pApp.Main.dtGdVw;
                grid.CurrentCell = grid[pCol, pRow];
                grid.BeginEdit(true);
                grid.EditingControl.Text = pText;
                grid.EndEdit();
            });
        }

        /// <summary>
        /// 0, 1 and 2 Enters show the book list, the page list and the line list.
        /// </summary>
        [Theory]
        [InlineData(0, 4)]
        [InlineData(1, 7)]
        [InlineData(2, 31)]
        public void HelpListsTheKeysOfTheListShown(int pEnters, int pKeys)
        {
            using (TestApp app = new TestApp())
            {
                for (int i = 0; i < pEnters; i++) app.Press(Keys.Enter);
                int rows = -1;
                // rows stays -1 if help never opens, so the assert cannot pass on an empty grid.
                app.Press(Keys.Control | Keys.H, form =>
                {
                    rows = ((WsHelpSCut)form).dtGdVwHelpSCut.Rows.Count;
                    form.Close();
                    return true;
                });
                Assert.Equal(pKeys, rows);
            }
        }
    }
}
