using System;
using System.Reflection;
using System.Windows.Forms;
using WhiteSpeech.Comm;
using Xunit;

namespace WhiteSpeech.Tests
{
    /// <summary>Input screen, delete, insert, copy and paste, several lines, moving.</summary>
    public class EditingTest
    {
        /// <summary>
        /// Accepts the confirmation button in either English or Japanese.
        /// </summary>
        private static readonly System.Func<Form, bool> Yes = TestApp.Answer("Yes", "はい");

        /// <summary>Opens page pPage of book 1 (pages and lines count from 1).</summary>
        private static void OpenPage(TestApp pApp, int pPage)
        {
            // Enter on the book list opens the selected book, which is book 1. Rows count from 0,
            // so page n is row n - 1.
            pApp.Press(Keys.Enter);
            pApp.Select(pPage - 1);
            pApp.Press(Keys.Enter);
        }

        private static void PutLines(int pPage, params int[] pLines)
        {
            foreach (int line in pLines)
            {
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEngJap(1, pPage, line, "E" + line, "J" + line));
            }
        }

        private static string Line(int pPage, int pLine)
        {
            // Gives "E3/J3" for a full line and "/" for an empty one.
            return ComSql.GetDocEng(1, pPage, pLine) + "/" + ComSql.GetDocJap(1, pPage, pLine);
        }

        private static void KeyOn(Form pForm, Keys pKeys)
        {
            // OnKeyDown is protected, so it is called through reflection. This raises the form's
            // KeyDown as a key press would.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pForm, new object[] { new KeyEventArgs(pKeys) });
        }

        [Fact]
        public void InputScreenStoresTheRowsLanguageAndReopensWhereItWas()
        {
            using (TestApp app = new TestApp("EJ"))
            {
                OpenPage(app, 1);
                // In "EJ" mode each line has two rows, English then Japanese. Line n's Japanese is
                // row (n - 1) * 2 + 1, here 3.
                app.Select(3);   // line 2's Japanese
                int top = 0;
                app.Press(Keys.Control | Keys.I, form =>
                {
                    // Ctrl+Down below moves the screen 10 px down.
                    top = form.Top + 10;
                    KeyOn(form, Keys.Control | Keys.Down);
                    TestApp.Find<TextBox>(form, "txtBoxInput").Text = "こんにちは";
                    return TestApp.Answer("O K")(form);
                });
                Assert.Equal("/こんにちは", Line(1, 2));
                Assert.Equal("こんにちは", app.Cell(2, 3));
                // Closing with OK stored the moved position.
                Assert.Equal(top, GlbVal.gInputTop);

                int reopened = -1;
                // This close is not through OK, yet the screen must reopen at the stored position.
                app.Press(Keys.Control | Keys.I, form => { reopened = form.Top; form.Close(); return true; });
                Assert.Equal(top, reopened);
            }
        }

        [Fact]
        public void CtrlHInTheInputScreenShowsTheHelpAndLeavesTheText()
        {
            using (TestApp app = new TestApp())
            {
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEng(1, 1, 1, "Four dogs."));
                OpenPage(app, 1);
                Form help = null;
                app.Press(Keys.Control | Keys.I, form =>
                {
                    form.BeginInvoke(new Action(() =>
                    {
                        TextBox box = TestApp.Find<TextBox>(form, "txtBoxInput");
                        box.Select(box.TextLength, 0);
                        // Catches the help window, closes it, then presses OK on the input screen.
                        TestApp.OnDialog(x => { help = x; x.Close(); return TestApp.Answer("O K")(form); });
                        // Ctrl+H as the text box gets it: its character, a backspace, is queued before the key is handled.
                        MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                        // 0x102 is WM_CHAR with backspace (8). It is queued so that it arrives
                        // after the WM_KEYDOWN (0x100) below, in the same order as real typing.
                        box.BeginInvoke(new Action(() => wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x102, (IntPtr)8, IntPtr.Zero) })));
                        wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x100, (IntPtr)(int)(Keys.Control | Keys.H), IntPtr.Zero) });
                    }));
                    return true;
                });
                Assert.IsType<WsHelpSCut>(help);
                // The text is unchanged, so the backspace character never reached the box.
                Assert.Equal("Four dogs.", ComSql.GetDocEng(1, 1, 1));
            }
        }

        [Fact]
        public void DeleteOnTheLineListClearsOneLanguageBothOrClosesUp()
        {
            using (TestApp app = new TestApp())
            {
                PutLines(1, 1, 2, 3, 100);
                OpenPage(app, 1);
                // In the default mode there is one row per line. Delete clears only the English,
                // Shift+Delete clears both languages, and Ctrl+Shift+Delete removes the line.
                app.Press(Keys.Delete);
                Assert.Equal("/J1", Line(1, 1));
                app.Select(1);
                app.Press(Keys.Shift | Keys.Delete);
                Assert.Equal("/", Line(1, 2));
                app.Select(0);
                app.Press(Keys.Control | Keys.Shift | Keys.Delete);
                Assert.Equal(new[] { "/", "E3/J3", "E100/J100", "/" },
                             new[] { Line(1, 1), Line(1, 2), Line(1, 99), Line(1, 100) });
                Assert.Equal("E3", app.Cell(2, 1));
                Assert.Equal("100", app.Cell(0, 99));
                Assert.Equal(0, app.SelRow);
            }
        }

        [Fact]
        public void DeleteOnThePageListAsksThenClosesUpThePages()
        {
            using (TestApp app = new TestApp())
            {
                PutLines(2, 5);
                PutLines(200, 1);
                DbAc.ExecuteNonQuery(ComSql.UpdatePageTitle(1, 2, "Two"));
                DbAc.ExecuteNonQuery(ComSql.UpdatePageTitle(1, 200, "Last"));
                app.Press(Keys.Enter);

                app.Press(Keys.Delete, TestApp.Answer("No", "いいえ"));
                Assert.Equal("E5/J5", Line(2, 5));

                app.Select(0);
                // Pages move up one place: page 2 becomes page 1 and page 200 (lines and title)
                // moves to 199. Page 200 is left empty.
                app.Press(Keys.Shift | Keys.Delete, Yes);
                app.WaitFor(() => app.Cell(1, 0) == "Two");
                Assert.Equal(new[] { "E5/J5", "E1/J1", "/" }, new[] { Line(1, 5), Line(199, 1), Line(200, 1) });
                Assert.Equal(new[] { "Last", "" }, new[] { ComSql.GetPageTitle(1, 199), ComSql.GetPageTitle(1, 200) });
                // The page number may be zero-padded.
                Assert.Equal("200", app.Cell(0, 199).TrimStart('0'));
            }
        }

        [Fact]
        public void DeleteOnTheBookListClearsLinesAndPageTitles()
        {
            using (TestApp app = new TestApp())
            {
                PutLines(7, 7);
                DbAc.ExecuteNonQuery(ComSql.UpdatePageTitle(1, 7, "Seven"));
                DbAc.ExecuteNonQuery(ComSql.UpdateBookTitle(1, "Book"));
                app.Click(app.Main.btnImgDel, Yes);
                // The lines and page titles are cleared, but the book title stays.
                Assert.Equal(new[] { "/", "", "Book" }, new[] { Line(7, 7), ComSql.GetPageTitle(1, 7), ComSql.GetBookTitle(1) });
            }
        }

        [Fact]
        public void InsertMakesAnEmptyLineOrPageAndDropsTheLast()
        {
            using (TestApp app = new TestApp("JE"))
            {
                PutLines(1, 1, 2, 99, 100);
                OpenPage(app, 1);
                app.Select(3);   // line 2
                app.Click(app.Main.btnImgAdd);
                Assert.Equal(new[] { "E1/J1", "/", "E2/J2", "E99/J99" },
                             new[] { Line(1, 1), Line(1, 2), Line(1, 3), Line(1, 100) });
                Assert.Equal(new[] { "01", "02", "03" }, new[] { app.Cell(0, 0), app.Cell(0, 2), app.Cell(0, 4) });
                Assert.Equal("J2", app.Cell(2, 4));

                TestApp.Ui(app.Main.dtGdVw.ClearSelection);   // line 2 stays the current row
                app.Press(Keys.Insert);
                Assert.Equal(new[] { "/", "E2/J2" }, new[] { Line(1, 3), Line(1, 4) });
                Assert.Equal(0, app.SelRow);

                app.Press(Keys.Back);
                DbAc.ExecuteNonQuery(ComSql.UpdatePageTitle(1, 1, "One"));
                DbAc.ExecuteNonQuery(ComSql.UpdatePageTitle(1, 200, "Last"));
                app.Select(0);
                app.Press(Keys.Insert);
                app.WaitFor(() => app.Cell(1, 1) == "One");
                // Page insert moves page 1 to page 2 and leaves page 1 empty without a title; page
                // 200's title is dropped.
                Assert.Equal(new[] { "/", "E1/J1", "" }, new[] { Line(1, 1), Line(2, 1), ComSql.GetPageTitle(1, 1) });
                Assert.Equal("", ComSql.GetPageTitle(1, 200));
            }
        }

        [Fact]
        public void CopyAndPasteSelectThePastedRowInEveryList()
        {
            using (TestApp app = new TestApp("EJ"))
            {
                PutLines(1, 3);
                DbAc.ExecuteNonQuery(ComSql.UpdatePageTitle(1, 1, "Page one"));
                OpenPage(app, 1);
                app.Select(4);   // line 3
                app.Press(Keys.Control | Keys.C);
                Assert.True(app.Main.Menu_Editing_Paste.Enabled);
                app.Select(11);  // line 6's Japanese
                app.Press(Keys.Control | Keys.V, Yes);
                Assert.Equal("E3/J3", Line(1, 6));
                // After a paste, the first row of the target line is selected: (6 - 1) * 2 = 10.
                // The paste fills the whole line even though the Japanese row was chosen.
                Assert.Equal(10, app.SelRow);

                app.Press(Keys.Back);
                app.Select(0);
                app.Menu("Menu_Editing_Copy");
                app.Select(4);
                app.Menu("Menu_Editing_Paste", Yes);
                // A page paste brings the page title along with the lines.
                Assert.Equal(new[] { "E3/J3", "Page one" }, new[] { Line(5, 3), ComSql.GetPageTitle(1, 5) });
                Assert.Equal(4, app.SelRow);

                app.Press(Keys.Back);
                DbAc.ExecuteNonQuery(ComSql.UpdateBookTitle(1, "First"));
                app.Press(Keys.Control | Keys.C);
                app.Select(2);
                app.Press(Keys.Control | Keys.V, Yes);
                Assert.Equal(new[] { "E3", "Page one", "First" },
                             new[] { ComSql.GetDocEng(3, 1, 3), ComSql.GetPageTitle(3, 1), ComSql.GetBookTitle(3) });
                Assert.Equal(2, app.SelRow);

                app.Press(Keys.Control | Keys.C);
                app.Press(Keys.Control | Keys.V, Yes);   // the same book
                // Pasting a book onto itself leaves its content as it was.
                Assert.Equal(new[] { "E3", "Page one" }, new[] { ComSql.GetDocEng(3, 1, 3), ComSql.GetPageTitle(3, 1) });
            }
        }

        [Fact]
        public void PasteIsOfferedOnlyInTheKindOfListWhereTheCopyWasMade()
        {
            using (TestApp app = new TestApp())
            {
                PutLines(1, 2);
                DbAc.ExecuteNonQuery(ComSql.UpdatePageTitle(1, 2, "Two"));
                app.Press(Keys.Enter);
                app.Press(Keys.Control | Keys.C);   // page 1
                app.Press(Keys.Enter);
                Assert.False(app.Main.Menu_Editing_Paste.Enabled);
                app.Select(1);
                app.Press(Keys.Control | Keys.V, Yes);
                Assert.Equal("E2/J2", Line(1, 2));

                app.Press(Keys.Control | Keys.C);   // line 2
                app.Press(Keys.Back);
                app.Select(1);
                app.Press(Keys.Control | Keys.V, Yes);
                Assert.Equal("Two", ComSql.GetPageTitle(1, 2));
                app.Press(Keys.Back);
                Assert.False(app.Main.Menu_Editing_Paste.Enabled);

                app.Press(Keys.Enter);
                app.Press(Keys.Control | Keys.C);   // page 1, pasted into book 2
                app.Press(Keys.Back);
                app.Select(1);
                app.Press(Keys.Enter);
                app.Press(Keys.Control | Keys.V, Yes);
                // A page copied from book 1 is pasted into page 1 of book 2.
                Assert.Equal("E2", ComSql.GetDocEng(2, 1, 2));
            }
        }

        private static System.Func<Form, bool> Range(int pStart, int pEnd)
        {
            return form =>
            {
                // Fills the start and end line numbers of a range dialog and presses OK.
                TestApp.Find<NumericUpDown>(form, "numUpDwStart").Value = pStart;
                TestApp.Find<NumericUpDown>(form, "numUpDwEnd").Value = pEnd;
                return TestApp.Answer("O K")(form);
            };
        }

        [Fact]
        public void SeveralLinesAreCopiedPastedAndCleared()
        {
            using (TestApp app = new TestApp("EJ"))
            {
                PutLines(1, 2, 3, 4);
                OpenPage(app, 1);
                app.Press(Keys.F3, Range(2, 3));
                app.Press(Keys.Back);   // the page list offers neither
                ToolStripItem multiCopy = app.Main.Menu_Editing_MultiPaste.GetCurrentParent().Items["Menu_Editing_MultiCopy"];
                Assert.False(multiCopy.Enabled || app.Main.Menu_Editing_MultiPaste.Enabled);
                app.Press(Keys.Enter);
                Assert.True(app.Main.Menu_Editing_MultiPaste.Enabled);
                app.Select(18);   // line 10
                app.Press(Keys.F4, Yes);
                Assert.Equal(new[] { "E2/J2", "E3/J3", "/" }, new[] { Line(1, 10), Line(1, 11), Line(1, 12) });
                Assert.Equal(18, app.SelRow);

                app.Press(Keys.F1, Range(3, 10));
                Assert.Equal(new[] { "E2/J2", "/", "/", "/", "E3/J3" },
                             new[] { Line(1, 2), Line(1, 3), Line(1, 4), Line(1, 10), Line(1, 11) });
            }
        }

        [Fact]
        public void JumpScrollAndEmptyLineMoveTheSelection()
        {
            using (TestApp app = new TestApp("JE"))
            {
                PutLines(1, 1, 2, 3);
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEng(1, 1, 4, "E4"));
                OpenPage(app, 1);
                app.Press(Keys.F5, form =>
                {
                    TestApp.Find<NumericUpDown>(form, "numUpDwLine").Value = 40;
                    return TestApp.Answer("O K")(form);
                });
                Assert.Equal(78, app.SelRow);
                app.Press(Keys.F6);
                // F6 moves the selection up 10 rows, here from 78 to 68.
                Assert.Equal(68, app.SelRow);
                app.Press(Keys.F7);
                app.Press(Keys.Shift | Keys.Down);
                Assert.Equal(79, app.SelRow);
                app.Press(Keys.Control | Keys.Shift | Keys.Up);
                Assert.Equal(74, app.SelRow);
                app.Press(Keys.Control | Keys.G, form =>
                {
                    TestApp.Find<NumericUpDown>(form, "numUpDwLine").Value = 100;
                    return TestApp.Answer("O K")(form);
                });
                app.Press(Keys.F7);
                Assert.Equal(199, app.SelRow);
                app.Press(Keys.F8);
                Assert.Equal(6, app.SelRow);   // line 4's Japanese
            }
        }
    }
}
