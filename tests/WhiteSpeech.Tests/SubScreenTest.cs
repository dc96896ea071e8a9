using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using WhiteSpeech.Comm;
using Xunit;

namespace WhiteSpeech.Tests
{
    /// <summary>Question, answer, words, search, import, export.</summary>
    public class SubScreenTest
    {
        /// <summary>
        /// Book and page are 1-based; the list rows are 0-based.
        /// </summary>
        private static void OpenPage(TestApp pApp, int pBook, int pPage)
        {
            pApp.Select(pBook - 1);
            pApp.Press(Keys.Enter);
            pApp.Select(pPage - 1);
            pApp.Press(Keys.Enter);
        }

        /// <summary>The dialogs shown while pAction ran: each one's type and caption, closed at once.</summary>
        private static List<string> Seen(TestApp pApp, Action<Func<Form, bool>> pAction)
        {
            List<string> seen = new List<string>();
            pAction(form =>
            {
                seen.Add(form.GetType().Name + ":" + form.Text);
                form.Close();
                return true;
            });
            // Lets dialogs that open after pAction returns be caught before the list is read.
            pApp.Pump(300);
            return seen;
        }

        [Fact]
        public void QuestionChecksTheAnswerTypedIn()
        {
            using (TestApp app = new TestApp())
            {
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEngJap(1, 1, 1, "I have a pen.", "私はペンを持っています。"));
                OpenPage(app, 1, 1);
                string result = null;
                string jap = null;
                app.Click(app.Main.btnImgQue, form =>
                {
                    WsCombinate que = (WsCombinate)form;
                    // Read inside the callback, while the question form is still open.
                    jap = que.labJap.Text;
                    que.txtEng.Text = "I have a pen.";
                    // Set before Check, since the result notice opens modally inside that click.
                    TestApp.OnDialog(notify =>
                    {
                        result = ((WsResultNotify)notify).DispWords;
                        return TestApp.Answer("O K")(notify);
                    });
                    que.btnCheck.PerformClick();
                    que.Close();
                    return true;
                });
                Assert.Equal("私はペンを持っています。", jap);
                Assert.Equal(ComMsg.CheckGood, result);
            }
        }

        [Fact]
        public void QuestionAndWordListAreRefusedWithoutEnglishAndQuestionOver28Words()
        {
            using (TestApp app = new TestApp())
            {
                DbAc.ExecuteNonQuery(ComSql.UpdateDocJap(1, 1, 1, "英語がない行"));
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEng(1, 1, 2, string.Join(" ", Enumerable.Repeat("word", 28)) + "."));
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEng(1, 1, 3, string.Join(" ", Enumerable.Repeat("word", 27)) + "."));
                OpenPage(app, 1, 1);
                Assert.Equal(new[] { "MessageBoxForm:" + ComMsg.Notify }, Seen(app, d => app.Press(Keys.Control | Keys.Q, d)));
                Assert.Equal(new[] { "MessageBoxForm:" + ComMsg.Notify }, Seen(app, d => app.Menu("Menu_View_AlyWord", d)));
                app.Select(1);
                // 28 words are refused and 27 are allowed.
                Assert.Equal(new[] { "MessageBoxForm:" + ComMsg.Notify }, Seen(app, d => app.Press(Keys.Control | Keys.Q, d)));
                app.Select(2);
                Assert.Equal(new[] { "WsCombinate:" }, Seen(app, d => app.Press(Keys.Control | Keys.Q, d)));
            }
        }

        [Fact]
        public void AnswerAndWordsShowTheSelectedLine()
        {
            using (TestApp app = new TestApp("JE"))
            {
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEngJap(1, 1, 2, "Hi, you.", "やあ。"));
                OpenPage(app, 1, 1);
                app.Select(3);
                string[] answer = null;
                app.Press(Keys.Control | Keys.A, form =>
                {
                    answer = new[] { TestApp.Find<Label>(form, "labWordEng").Text, TestApp.Find<Label>(form, "labWordJap").Text };
                    form.Close();
                    return true;
                });
                Assert.Equal(new[] { "Hi, you.", "やあ。" }, answer);

                string[] words = null;
                string copied = null;
                app.Menu("Menu_View_AlyWord", form =>
                {
                    DataGridView grid = ((WsAlyWord)form).dtGdVwAlyWord;
                    // The word list splits off punctuation, so "Hi, you." gives four rows.
                    words = grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[1].Value.ToString()).ToArray();
                    grid.CurrentCell = grid[1, 2];
                    // Either caption matches, whichever language the button shows.
                    TestApp.Answer("Copy", "コピー")(form);
                    copied = Clipboard.GetText();
                    form.Close();
                    return true;
                });
                Assert.Equal(new[] { "Hi", ",", "you", "." }, words);
                Assert.Equal("you", copied);
            }
        }

        /// <summary>Searches pText in WsSearch opened from the list shown; returns the found rows (book, page, line).</summary>
        private static List<string> Search(TestApp pApp, string pText, List<string> pMessages)
        {
            pApp.Click(pApp.Main.btnImgSearch);
            WsSearch search = TestApp.Ui(() => Application.OpenForms.OfType<WsSearch>().Single());
            Assert.True(pApp.Main.mIsWsSearch);
            Assert.True(pApp.Main.btnImgSearch.IsWorking());
            TestApp.Ui(() =>
            {
                TextBox box = TestApp.Find<TextBox>(search, "txtBoxSearch");
                box.Text = pText;
                // Setting Text raises no key event, so OnKeyUp is raised by hand as it would be
                // after typing.
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.A) });
            });
            pApp.Modal(TestApp.Find<Button>(search, "btnSearch").PerformClick, form =>
            {
                // Only message boxes are handled; any other form is left open.
                if (form.GetType().Name != "MessageBoxForm") return false;
                pMessages.Add(form.GetType().Name);
                form.Close();
                return true;
            });
            // Done when the button is enabled again and either a message or some rows have
            // arrived.
            pApp.WaitFor(() => TestApp.Find<Button>(search, "btnSearch").Enabled && (pMessages.Count > 0 || search.dtGdVwSearch.Rows.Count > 0));
            pApp.Pump(300);
            // Each row comes back as book/page/line, as the grid shows them.
            return TestApp.Ui(() => search.dtGdVwSearch.Rows.Cast<DataGridViewRow>()
                .Select(x => x.Cells["Book"].Value + "/" + x.Cells["Page"].Value + "/" + x.Cells["Line"].Value).ToList());
        }

        [Fact]
        public void SearchScopeFollowsTheListAndGoToShowsTheLine()
        {
            using (TestApp app = new TestApp("EJ"))
            {
                DbAc.ExecuteNonQuery(ComSql.UpdateDocJap(1, 1, 1, "りんごです"));
                DbAc.ExecuteNonQuery(ComSql.UpdateDocJap(1, 2, 30, "青いりんご"));
                DbAc.ExecuteNonQuery(ComSql.UpdateDocJap(2, 1, 1, "りんご"));
                List<string> messages = new List<string>();
                // From the book list, the search covers every book.
                Assert.Equal(new[] { "001/001/001", "001/002/030", "002/001/001" }, Search(app, "りんご", messages));
                TestApp.Ui(() => Application.OpenForms.OfType<WsSearch>().Single().Close());
                Assert.False(app.Main.mIsWsSearch);
                Assert.False(app.Main.btnImgSearch.IsWorking());

                app.Press(Keys.Enter);
                // From book 1's page list, only that book's lines are searched.
                Assert.Equal(new[] { "001/001/001", "001/002/030" }, Search(app, "りんご", messages));
                WsSearch search = TestApp.Ui(() => Application.OpenForms.OfType<WsSearch>().Single());
                TestApp.Ui(() => search.dtGdVwSearch.CurrentCell = search.dtGdVwSearch[0, 1]);
                app.Click(TestApp.Find<Button>(search, "btnGoTo"));
                Assert.Equal("[ Book : 01 ][ Page : 002 ] ", app.Main.StsLabTitle.Text);
                Assert.Equal(59, app.SelRow);
                Assert.Equal("青いりんご", app.Cell(2, 59));
                TestApp.Ui(search.Close);

                Assert.Equal(new[] { "001/002/030" }, Search(app, "りんご", messages));   // this page only
                TestApp.Ui(() => Application.OpenForms.OfType<WsSearch>().Single().Close());
                // No hit gives one message and an empty grid. messages gathers over all the
                // searches, so the only message is this one.
                Assert.Empty(Search(app, "みかん", messages));
                Assert.Equal(new[] { "MessageBoxForm" }, messages);
            }
        }

        [Fact]
        public void SearchRefusesFiveHundredHitsOrMore()
        {
            using (TestApp app = new TestApp())
            {
                // 5 pages of 100 lines in book 1 make exactly 500 hits.
                DbAc.ExecuteNonQuery("update Doc01 set English = 'apple pie' where Page <= 5");
                app.Press(Keys.Enter);
                List<string> messages = new List<string>();
                Assert.Empty(Search(app, "apple", messages));
                Assert.Equal(new[] { "MessageBoxForm" }, messages);
            }
        }

        [Fact]
        public void GoToOnALineOneHitShowsThatLine()
        {
            using (TestApp app = new TestApp())
            {
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEng(1, 1, 1, "Red apples."));
                app.Press(Keys.Enter);
                Assert.Equal(new[] { "001/001/001" }, Search(app, "apples", new List<string>()));
                WsSearch search = TestApp.Ui(() => Application.OpenForms.OfType<WsSearch>().Single());
                TestApp.Ui(() => search.dtGdVwSearch.CurrentCell = search.dtGdVwSearch[0, 0]);
                app.Click(TestApp.Find<Button>(search, "btnGoTo"));
                Assert.Equal("[ Book : 01 ][ Page : 001 ] ", app.Main.StsLabTitle.Text);
                Assert.Equal(0, app.SelRow);
            }
        }

        /// <summary>Opens the import from the clipboard holding pText, picks pMode and runs it.</summary>
        private static void ImportClip(TestApp pApp, string pText, string pDivType)
        {
            TestApp.Ui(() => Clipboard.SetText(pText));
            pApp.Menu("Menu_File_ImportClip", form =>
            {
                // null keeps the dialog's default divide type.
                if (pDivType != null) TestApp.Find<ComboBox>(form, "cmbBoxDivType").SelectedItem = pDivType;
                return TestApp.Answer("実 行")(form);
            });
        }

        [Fact]
        public void ClipboardImportWritesFromTheSelectedLineAndFollowsChanges()
        {
            using (TestApp app = new TestApp())
            {
                OpenPage(app, 1, 1);
                app.Select(4);
                TestApp.Ui(() => Clipboard.SetText("old"));
                app.Menu("Menu_File_ImportClip", form =>
                {
                    Clipboard.SetText("Hi. Go? Yes.");
                    // The dialog must show the clipboard that was set after it opened; false
                    // leaves it unanswered while it still shows the old text.
                    if (TestApp.Find<TextBox>(form, "txtBoxDisp").Text != "Hi. Go? Yes.") return false;
                    TestApp.Find<ComboBox>(form, "cmbBoxDivType").SelectedItem = "Period";
                    return TestApp.Answer("実 行")(form);
                });
                Assert.Equal(new[] { "Hi.", "Go?", "Yes.", "" },
                             new[] { ComSql.GetDocEng(1, 1, 5), ComSql.GetDocEng(1, 1, 6), ComSql.GetDocEng(1, 1, 7), ComSql.GetDocEng(1, 1, 8) });
                Assert.Equal("Go?", app.Cell(2, 5));
                // The selection stays on the row the import started from.
                Assert.Equal(4, app.SelRow);
            }
        }

        [Fact]
        public void ImportPairsLinesInThePairedModes()
        {
            using (TestApp app = new TestApp("JE"))
            {
                OpenPage(app, 1, 1);
                ImportClip(app, "一\r\nOne.\r\n\r\nTwo.\r\n三\r\n", null);
                // In JE, text lines pair up Japanese then English, and a blank line stands for an
                // empty half: 一/One., blank/Two., 三/blank.
                Assert.Equal(new[] { "One./一", "Two./", "/三" },
                             new[] { 1, 2, 3 }.Select(x => ComSql.GetDocEng(1, 1, x) + "/" + ComSql.GetDocJap(1, 1, x)).ToArray());
            }
        }

        [Fact]
        public void JapanesePeriodImportOfTextEndingInALineBreakWritesNoExtraLine()
        {
            using (TestApp app = new TestApp("JAP"))
            {
                OpenPage(app, 1, 1);
                ImportClip(app, "あ。い。\r\n", "Period");
                Assert.Equal(new[] { "あ。", "い。", "" }, new[] { 1, 2, 3 }.Select(x => ComSql.GetDocJap(1, 1, x)).ToArray());
            }
        }

        [Fact]
        public void ExportOfPagesIsShiftJisTextThatImportReadsBack()
        {
            using (TestApp app = new TestApp("EJ"))
            {
                DbAc.ExecuteNonQuery(ComSql.UpdatePageTitle(1, 2, "二ページ"));
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEngJap(1, 2, 1, "It's one.", "一つ。"));
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEngJap(1, 2, 2, "Two.", "二つ。"));
                app.Press(Keys.Enter);
                string saved = Path.Combine(app.Dir, "export.txt");
                File.WriteAllText(saved, "old");
                app.Menu("Menu_File_Export", form =>
                {
                    // Exports page 2 alone, over the existing file.
                    TestApp.Find<NumericUpDown>(form, "numUpDwStart").Value = 2;
                    TestApp.Find<NumericUpDown>(form, "numUpDwEnd").Value = 2;
                    TestApp.OnDialog(TestApp.SaveOverAnswer(saved));
                    return TestApp.Answer("O K")(form);
                });
                app.WaitFor(() => File.ReadAllText(saved) != "old");
                string[] lines = File.ReadAllLines(saved, Encoding.GetEncoding("shift_jis"));
                // One title line plus 100 lines in two languages each: 1 + 100 × 2 = 201.
                Assert.Equal(201, lines.Length);
                Assert.Equal(new[] { ComCst.PageTitle + "二ページ", "It's one.", "一つ。", "Two.", "二つ。", "" }, lines.Take(6));
                // Export keeps the folder it saved to.
                Assert.Equal(app.Dir, InitVal.TxtExPortPath);
                Assert.Empty(Directory.GetFiles(Path.Combine(app.Dir, "work")));

                // The title line is dropped so that the import reads only line pairs.
                File.WriteAllLines(saved, lines.Skip(1), Encoding.GetEncoding("shift_jis"));
                // Row 9 is page 10.
                app.Select(9);
                app.Press(Keys.Enter);
                app.Select(4);   // line 3
                app.Menu("Menu_File_ImportText", form =>
                {
                    // Set before the file is chosen, since the import dialog opens after the file
                    // dialog.
                    TestApp.OnDialog(TestApp.Answer("実 行"));
                    return TestApp.FileAnswer(saved)(form);
                });
                Assert.Equal(new[] { "It's one./一つ。", "Two./二つ。", "/" },
                             new[] { 3, 4, 5 }.Select(x => ComSql.GetDocEng(1, 10, x) + "/" + ComSql.GetDocJap(1, 10, x)).ToArray());
                Assert.Equal("Two.", app.Cell(2, 6));
                Assert.Equal(app.Dir, InitVal.TxtImPortPath);
            }
        }
    }
}
