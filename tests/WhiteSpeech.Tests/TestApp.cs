using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WhiteSpeech;
using WhiteSpeech.Comm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WhiteSpeech.Tests
{
    /// <summary>
    /// Runs the program's main window for a test: a fresh copy of the built database in a folder of
    /// the test's own (the current folder, as the program expects), and every call on one UI thread.
    /// </summary>
    public sealed class TestApp : IDisposable
    {
        private static readonly BlockingCollection<Action> sQueue = new BlockingCollection<Action>();
        private static readonly string sBinDir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly Thread sUiThread;
        private static readonly System.Collections.Generic.List<System.Windows.Forms.Timer> sTimers = new System.Collections.Generic.List<System.Windows.Forms.Timer>();

        static TestApp()
        {
            Thread thread = sUiThread = new Thread(() => { foreach (Action action in sQueue.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public string Dir { get; }
        public WhiteSpeechMain Main { get; private set; }

        public TestApp(string pDocKind = "ENG")
        {
            Dir = Path.Combine(Path.GetTempPath(), "ws_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Dir, "mdb"));
            Directory.CreateDirectory(Path.Combine(Dir, "work"));
            File.Copy(Path.Combine(sBinDir, "mdb", "wsdb.db"), Path.Combine(Dir, "mdb", "wsdb.db"));
            Environment.CurrentDirectory = Dir;
            new TblInit().SetItem(TblInit.WsMain.DocKind, pDocKind);
            // A new process starts with these at their defaults.
            GlbVal.gIndexBook = 0;
            GlbVal.gIndexPage = 0;
            GlbVal.gInputTop = 0;
            GlbVal.gInputLeft = 0;
            Ui(() => { Main = new WhiteSpeechMain(); Main.Show(); });
            Pump();
        }

        /// <summary>Runs pAction on the UI thread and waits for it.</summary>
        public static void Ui(Action pAction)
        {
            if (Thread.CurrentThread == sUiThread)
            {
                pAction();
                return;
            }
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                sQueue.Add(() => { try { pAction(); } catch (Exception ex) { error = ex; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) throw new TargetInvocationException(error);
        }

        public static T Ui<T>(Func<T> pFunc)
        {
            T ret = default(T);
            Ui(() => { ret = pFunc(); });
            return ret;
        }

        /// <summary>Lets the window handle what is waiting (paints, invokes from other threads).</summary>
        public void Pump(int pMilliseconds = 50)
        {
            DateTime end = DateTime.Now.AddMilliseconds(pMilliseconds);
            do { Ui(Application.DoEvents); Thread.Sleep(5); } while (DateTime.Now < end);
        }

        /// <summary>Pumps until pDone holds, or fails after pSeconds.</summary>
        public void WaitFor(Func<bool> pDone, int pSeconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(pSeconds);
            while (!Ui(pDone))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Pump(20);
            }
        }

        /// <summary>A key pressed on the main window, as its KeyDown sees it.</summary>
        public void Press(Keys pKeys, Func<Form, bool> pDialog = null)
        {
            Modal(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                                     .Invoke(Main, new object[] { new KeyEventArgs(pKeys) }), pDialog);
        }

        /// <summary>A menu item of the main window, by its name.</summary>
        public void Menu(string pName, Func<Form, bool> pDialog = null)
        {
            ToolStripMenuItem item = Main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(x => x.DropDownItems.OfType<ToolStripMenuItem>()).First(x => x.Name == pName);
            Modal(item.PerformClick, pDialog);
        }

        public void Click(Button pButton, Func<Form, bool> pDialog = null)
        {
            Modal(pButton.PerformClick, pDialog);
        }

        /// <summary>
        /// Runs pAction on the UI thread; pDialog is handed each new open form until it returns true
        /// (it answers the dialog by closing it), also when the dialog opens later, while pumping.
        /// </summary>
        public void Modal(Action pAction, Func<Form, bool> pDialog)
        {
            Ui(() =>
            {
                if (pDialog != null) OnDialog(pDialog);
                pAction();
            });
            Pump();
        }

        /// <summary>From now on, pDialog is handed each new open form until it returns true.</summary>
        public static void OnDialog(Func<Form, bool> pDialog)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            sTimers.Add(timer);
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).ToArray())
                {
                    if (form.Visible && pDialog(form))
                    {
                        timer.Dispose();
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>A dialog answer: the first button whose text is one of pTexts is clicked.</summary>
        public static Func<Form, bool> Answer(params string[] pTexts)
        {
            return form =>
            {
                Button button = AllControls(form).OfType<Button>().FirstOrDefault(x => pTexts.Contains(x.Text.Replace("&", "")));
                if (button == null) return false;
                button.PerformClick();
                return true;
            };
        }

        /// <summary>A file dialog's answer: pPath typed as the file name, then Open or Save.</summary>
        public static Func<Form, bool> FileAnswer(string pPath)
        {
            return form =>
            {
                ComboBox name = AllControls(form).OfType<ComboBox>().FirstOrDefault(x => x.GetType() == typeof(ComboBox) && !x.Text.Contains("*"));
                if (name == null) return false;
                name.Text = pPath;
                return Answer("Open", "Save")(form);
            };
        }

        /// <summary>A save dialog's answer over an existing file: pPath saved, and OK to overwrite it.</summary>
        public static Func<Form, bool> SaveOverAnswer(string pPath)
        {
            return form =>
            {
                if (!AllControls(form).OfType<ComboBox>().Any()) return false;
                OnDialog(Answer("OK"));
                return FileAnswer(pPath)(form);
            };
        }

        public static T Find<T>(Form pForm, string pName) where T : Control
        {
            return AllControls(pForm).OfType<T>().First(x => x.Name == pName);
        }

        public static System.Collections.Generic.IEnumerable<Control> AllControls(Control pParent)
        {
            foreach (Control child in pParent.Controls)
            {
                yield return child;
                foreach (Control grand in AllControls(child)) yield return grand;
            }
        }

        /// <summary>The main list's cell text.</summary>
        public string Cell(int pCol, int pRow) => Ui(() => ComFnc.GetDtGdVwVal(Main.dtGdVw, pCol, pRow));
        public int SelRow => Ui(() => ComFnc.GetSelectedIndex(Main.dtGdVw));
        public int RowCount => Ui(() => Main.dtGdVw.Rows.Count);
        public void Select(int pRow) => Ui(() => { Main.dtGdVw.CurrentCell = Main.dtGdVw[0, pRow]; });

        public void Dispose()
        {
            Ui(() =>
            {
                sTimers.ForEach(x => x.Dispose());
                sTimers.Clear();
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Close();
                Main.Dispose();
            });
            Pump();
            Directory.Delete(Dir, true);
        }
    }
}
