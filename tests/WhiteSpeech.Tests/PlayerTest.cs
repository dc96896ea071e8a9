using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhiteSpeech.Comm;
using Xunit;

namespace WhiteSpeech.Tests
{
    /// <summary>Play and record, one line, volume, speed and settings.</summary>
    public class PlayerTest
    {
        /// <summary>
        /// PATH as the process started, read once so that RealSpeech can undo FakeSpeech.
        /// </summary>
        private static readonly string sPath = Environment.GetEnvironmentVariable("PATH");

        /// <summary>
        /// Puts an espeak-ng first in PATH that logs its arguments and text, one line a call, and
        /// takes pSeconds to speak; returns the log's path.
        /// </summary>
        private static string FakeSpeech(TestApp pApp, string pSeconds)
        {
            string bin = Path.Combine(pApp.Dir, "bin");
            string log = Path.Combine(pApp.Dir, "speech.log");
            Directory.CreateDirectory(bin);
            // The text arrives on standard input, so each log line is the arguments followed by
            // the text.
            File.WriteAllText(Path.Combine(bin, "espeak-ng"),
                "#!/bin/sh\necho \"$* $(cat)\" >> '" + log + "'\nsleep " + pSeconds + "\n");
            // Without the execute bit, the PATH lookup skips the script.
            Process.Start("chmod", "+x " + Path.Combine(bin, "espeak-ng")).WaitForExit();
            // The bin folder is prepended so this script wins over an installed espeak-ng; the
            // change is process-wide until RealSpeech.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + sPath);
            // The log starts empty so that line counts start at zero.
            File.WriteAllText(log, string.Empty);
            return log;
        }

        private static void RealSpeech()
        {
            Environment.SetEnvironmentVariable("PATH", sPath);
        }

        private static void OpenFirstPage(TestApp pApp, params string[] pEnglish)
        {
            for (int i = 0; i < pEnglish.Length; i++)
            {
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEngJap(1, 1, i + 1, pEnglish[i], "日本語" + (i + 1)));
            }
            pApp.Press(Keys.Enter);
            pApp.Press(Keys.Enter);
        }

        [Fact]
        public void PlayReadsFromTheSelectedLineInTheShownOrder()
        {
            using (TestApp app = new TestApp("JE"))
            {
                string log = FakeSpeech(app, "0.05");
                OpenFirstPage(app, "One.", "Two.", "Three.");
                app.Select(2);
                app.Click(app.Main.btnImgPlay);
                // Rec is disabled while play runs, so its return marks the end of play.
                Assert.False(app.Main.btnImgRec.Enabled);
                app.WaitFor(() => app.Main.btnImgRec.Enabled);
                string[] said = File.ReadAllLines(log);
                Assert.Equal(4, said.Length);
                Assert.EndsWith("日本語2", said[0]);
                Assert.Contains("-v ja", said[0]);
                Assert.EndsWith("Two.", said[1]);
                Assert.Contains("-v en", said[1]);
                Assert.EndsWith("Three.", said[3]);
            }
        }

        [Fact]
        public void StopEndsPlayOfThePageListEarly()
        {
            using (TestApp app = new TestApp())
            {
                string log = FakeSpeech(app, "0.5");
                OpenFirstPage(app, "One.", "Two.", "Three.", "Four.", "Five.");
                // From the page list, play reads whole pages.
                app.Press(Keys.Back);
                app.Menu("Menu_Player_Play");
                app.WaitFor(() => File.ReadAllText(log).Length > 0);
                app.Click(app.Main.btnImgStop);
                app.WaitFor(() => app.Main.btnImgPlay.Enabled && !app.Main.btnImgStop.Enabled);
                // At 0.5 s a call, stop lands during the first or the second line.
                Assert.InRange(File.ReadAllLines(log).Length, 1, 2);
            }
        }

        [Fact]
        public void PauseHoldsPlayAndThePauseButtonResumesIt()
        {
            using (TestApp app = new TestApp())
            {
                string log = FakeSpeech(app, "0.4");
                OpenFirstPage(app, "One.", "Two.", "Three.", "Four.");
                app.Click(app.Main.btnImgPlay);
                app.WaitFor(() => File.ReadAllText(log).Length > 0);
                app.Click(app.Main.btnImgPause);
                // Pausing disables stop; play stays disabled while pause stays enabled to resume.
                app.WaitFor(() => !app.Main.btnImgStop.Enabled);
                int said = File.ReadAllLines(log).Length;
                Assert.False(app.Main.btnImgPlay.Enabled);
                Assert.True(app.Main.btnImgPause.Enabled);
                app.Pump(1000);
                // A second with no new log line shows that play is held, not ended.
                Assert.Equal(said, File.ReadAllLines(log).Length);

                app.Menu("Menu_Player_Pause");
                app.WaitFor(() => app.Main.btnImgPlay.Enabled && !app.Main.btnImgPause.Enabled);
                // Resuming carries on to the last line.
                Assert.EndsWith("Four.", File.ReadAllLines(log).Last());
            }
        }

        [Fact]
        public void PlayWithNoRowSelectedStartsAtTheFirstLine()
        {
            using (TestApp app = new TestApp())
            {
                string log = FakeSpeech(app, "0");
                OpenFirstPage(app, "One.", "Two.");
                app.Select(1);
                TestApp.Ui(app.Main.dtGdVw.ClearSelection);
                app.Click(app.Main.btnImgPlay);
                app.WaitFor(() => app.Main.btnImgRec.Enabled);
                Assert.Equal(2, File.ReadAllLines(log).Length);
                Assert.EndsWith("One.", File.ReadAllLines(log)[0]);
            }
        }

        [Fact]
        public void AfterPauseResumeAndStopThePageListPlaysTheNextPageFromLineOne()
        {
            using (TestApp app = new TestApp())
            {
                string log = FakeSpeech(app, "0.3");
                DbAc.ExecuteNonQuery(ComSql.UpdateDocEng(1, 2, 1, "Page two."));
                OpenFirstPage(app, "One.", "Two.", "Three.", "Four.");
                app.Press(Keys.Back);
                app.Click(app.Main.btnImgPlay);
                app.WaitFor(() => File.ReadAllLines(log).Length >= 2);
                app.Click(app.Main.btnImgPause);
                app.WaitFor(() => !app.Main.btnImgPause.IsWorking());
                app.Pump(300);   // the paused play keeps its place after it sets the buttons
                int said = File.ReadAllLines(log).Length;
                app.Click(app.Main.btnImgPause);
                app.WaitFor(() => File.ReadAllLines(log).Length > said);
                app.Click(app.Main.btnImgStop);
                app.WaitFor(() => app.Main.btnImgPlay.Enabled && !app.Main.btnImgStop.Enabled);

                // Cleared so that First is the new play's first line.
                File.WriteAllText(log, string.Empty);
                app.Select(1);
                app.Click(app.Main.btnImgPlay);
                app.WaitFor(() => app.Main.btnImgRec.Enabled);
                Assert.EndsWith("Page two.", File.ReadAllLines(log).First());
            }
        }

        [Fact]
        public void RecordWritesTheSpokenLinesToAWavFileThenAsksWhereToSaveIt()
        {
            using (TestApp app = new TestApp())
            {
                // The real espeak-ng is needed here, because the header and the samples come from
                // its output.
                RealSpeech();
                OpenFirstPage(app, "Hello world.", "", "This is a recording.");
                string wav = null;
                byte[] data = null;
                app.Click(app.Main.btnImgRec, form =>
                {
                    // The dialog opens while the work file still exists; Single asserts there is
                    // exactly one.
                    wav = Directory.GetFiles(Path.Combine(app.Dir, "work"), "ws_*.wav").Single();
                    data = File.ReadAllBytes(wav);
                    form.Close();
                    return true;
                });
                app.WaitFor(() => data != null && app.Main.btnImgPlay.Enabled);
                Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(data, 0, 4));
                // In a 44-byte WAV header the data size is the Int32 at offset 40, and the data
                // fills the rest of the file.
                int dataSize = BitConverter.ToInt32(data, 40);
                Assert.Equal(data.Length - 44, dataSize);
                // 22050 bytes are 11025 16-bit samples.
                Assert.True(dataSize > 22050, "about a second of sound or more");
                // At least one sample is nonzero, so the file is not silence.
                Assert.Contains(Enumerable.Range(0, dataSize / 2), i => BitConverter.ToInt16(data, 44 + i * 2) != 0);
                Assert.False(File.Exists(wav));   // not saved: the work file is removed
            }
        }

        [Fact]
        public void OnlyASavedRecordingChangesTheFolderKeptForTheNext()
        {
            using (TestApp app = new TestApp())
            {
                FakeSpeech(app, "0");
                OpenFirstPage(app, "One.");
                InitVal.AudioPath = app.Dir;   // from an earlier save; else Mono's dialog starts in a missing folder and refuses to save
                string music = Directory.CreateDirectory(Path.Combine(app.Dir, "music")).FullName;
                File.WriteAllText(Path.Combine(music, "one.wav"), "old");
                // Answers the save dialog with the existing file and confirms overwriting it.
                app.Click(app.Main.btnImgRec, TestApp.SaveOverAnswer(Path.Combine(music, "one.wav")));
                app.WaitFor(() => File.ReadAllText(Path.Combine(music, "one.wav")).StartsWith("RIFF"));
                // A save moves the kept folder to the one the file went to.
                Assert.Equal(music, InitVal.AudioPath);
                Assert.Empty(Directory.GetFiles(Path.Combine(app.Dir, "work")));

                bool asked = false;
                // Closing the dialog without saving must leave the folder as it was.
                app.Click(app.Main.btnImgRec, form => { asked = true; form.Close(); return true; });
                app.WaitFor(() => asked && app.Main.btnImgPlay.Enabled);
                Assert.Equal(music, InitVal.AudioPath);
            }
        }

        [Fact]
        public void AfterARecordingPlaySpeaksAloudAgain()
        {
            using (TestApp app = new TestApp())
            {
                string log = FakeSpeech(app, "0");
                OpenFirstPage(app, "One.");
                bool asked = false;
                app.Click(app.Main.btnImgRec, form => { asked = true; form.Close(); return true; });
                app.WaitFor(() => asked && app.Main.btnImgPlay.Enabled);
                // Recording ran with --stdout; the next play must drop it.
                Assert.Contains("--stdout", File.ReadAllText(log));

                File.WriteAllText(log, string.Empty);
                app.Click(app.Main.btnImgPlay);
                app.WaitFor(() => app.Main.btnImgRec.Enabled);
                // -a 50 and -s 175 come from the starting volume 5 and speed 0.
                Assert.Equal(new[] { "--stdin -v en -s 175 -a 50 One." }, File.ReadAllLines(log));
            }
        }

        [Fact]
        public void CtrlPSpeaksTheSelectedRowInItsLanguage()
        {
            using (TestApp app = new TestApp("EJ"))
            {
                string log = FakeSpeech(app, "0");
                OpenFirstPage(app, "One.", "Two.");
                app.Select(3);
                app.Press(Keys.Control | Keys.P);
                Assert.Equal(new[] { "--stdin -v ja -s 175 -a 50 日本語2" }, File.ReadAllLines(log));
            }
        }

        [Fact]
        public void VolumeAndSpeedKeysStayInRangeAndReachThePlayer()
        {
            using (TestApp app = new TestApp())
            {
                string log = FakeSpeech(app, "0");
                OpenFirstPage(app, "One.");
                app.Press(Keys.F10);
                app.Press(Keys.F12);
                for (int i = 0; i < 6; i++) app.Press(Keys.F11);
                // From volume 5 and speed 0 the keys end at 6 and -5. The status shows volume in
                // three digits and speed signed in two.
                Assert.Equal("[ Volume : 006 ][ Speed : -05 ]", StsVolSpd(app));
                // A fresh TblInit sees the values, so the keys store them at once, not only on
                // close.
                Assert.Equal(new[] { 6, -5 }, new[] { new TblInit().GetItemInt(TblInit.WsSet.PlayVolume), new TblInit().GetItemInt(TblInit.WsSet.PlaySpeed) });
                app.Press(Keys.Control | Keys.P);
                // -a is volume times 10 and -s is 175 plus speed times 10: volume 6 gives 60, and
                // speed -5 gives 125.
                Assert.Contains("-s 125 -a 60 One.", File.ReadAllText(log));

                app.Menu("Menu_Player_Setting", form =>
                {
                    TestApp.Find<TrackBar>(form, "trkBarVolume").Value = 10;
                    TestApp.Find<TrackBar>(form, "trkBarSpeed").Value = 2;
                    return TestApp.Answer("O K")(form);
                });
                Assert.Equal("[ Volume : 010 ][ Speed : 02 ]", StsVolSpd(app));
                app.Press(Keys.F10);
                app.Press(Keys.Control | Keys.P);
                // At volume 10 and speed 2, F10 leaves -a at 100 and -s at 195.
                Assert.Contains("-s 195 -a 100 One.", File.ReadAllLines(log).Last());
            }
        }

        private static string StsVolSpd(TestApp pApp)
        {
            return TestApp.Ui(() => ((StatusStrip)pApp.Main.Controls["statusStrip"]).Items["StsLabVolSpd"].Text);
        }
    }
}
