/*
 * Reads lines of the current book aloud through SAPI, either to the speakers or into a wav file,
 * and keeps the form's player buttons and grid selection in step. Play and Record set the mode and
 * call PlayStart, which switches the buttons and starts a background thread chosen by the list
 * (pages or lines) and the language view. Those threads fetch each page's lines with PlayDoc and
 * speak them through SayContents and PlaySingle. They check the shared mStop and mPause flags
 * between lines and repeats, and at the end hand button resets and, after a recording, the save
 * step back through CrossThread.
 */
using System;
using System.Data;
using System.IO;
using System.Security;
using System.Threading;
using System.Windows.Forms;

namespace WhiteSpeech
{
    public class Player
    {
        private enum PlayKind { PLAY, RECORD, NONE };

        private WhiteSpeechMain            mView         = null;   // フォーム
        private SpeechLib.SpVoice          mSpVoice      = null;   // 音声合成
        /// <summary>
        /// Receives the voice output during a recording; Record sets it, and the end-of-run code
        /// closes and clears it.
        /// </summary>
        private SpeechLib.SpFileStream     mObjFstrm     = null;
        /// <summary>
        /// Set by Pause and read by the worker threads between lines and repeats; the same flag
        /// decides whether the next Pause call resumes.
        /// </summary>
        private bool                       mPause        = false;  // ポーズ状態
        /// <summary>
        /// Set by Stop and cleared by the end-of-run code, so it ends only the run already under
        /// way.
        /// </summary>
        private bool                       mStop         = false;  // 停止状態
        /// <summary>
        /// Line index on a page where a paused page run stopped; the resumed page run starts its
        /// first page at this line.
        /// </summary>
        private int                        mPauseIndex   = 0;      // ポーズ位置
        /// <summary>
        /// Base name of the recording, used both for the work file path and for the suggested save
        /// name.
        /// </summary>
        private string                     mAudioFileName = string.Empty;
        private PlayKind                   mPlay         = PlayKind.NONE; // 再生状態

        public Player(WhiteSpeechMain pView)
        {
            mView = pView;
            mSpVoice = new SpeechLib.SpVoice();
        }

        public Player()
        {
            mSpVoice = new SpeechLib.SpVoice();
        }

        public void  PreSet()
        {
            // The rate is passed unchanged, and SAPI voice rates run from -10 to 10.
            mSpVoice.Rate = Comm.InitVal.PlaySpeed;
            // The setting is multiplied by ten, so a setting of 5 gives 50 on SAPI's 0 to 100
            // volume scale.
            mSpVoice.Volume = Comm.InitVal.PlayVolume * 10;
        }

        public void  SetVolume()
        {
            mSpVoice.Volume = Comm.InitVal.PlayVolume * 10;
        }

        public void SetSpeed()
        {
            mSpVoice.Rate = Comm.InitVal.PlaySpeed;
        }

        /// <summary>
        /// Each of these helpers switches a toolbar button and its matching menu item together so
        /// the two stay in agreement.
        /// </summary>
        private void BtnRecEnabled(bool pEnabled)
        {
            mView.btnImgRec.Enabled = pEnabled;
            mView.Menu_Player_Record.Enabled = pEnabled;
        }

        private void BtnPlayEnabled(bool pEnabled)
        {
            mView.btnImgPlay.Enabled = pEnabled;
            mView.Menu_Player_Play.Enabled = pEnabled;
        }

        private void BtnPauseEnabled(bool pEnabled)
        {
            mView.btnImgPause.Enabled = pEnabled;
            mView.Menu_Player_Pause.Enabled = pEnabled;
        }

        private void BtnStopEnabled(bool pEnabled)
        {
            mView.btnImgStop.Enabled = pEnabled;
            mView.Menu_Player_Stop.Enabled = pEnabled;
        }

        /// <summary>
        /// While recording, only record and stop remain usable, so a recording can be stopped but
        /// not paused from the controls.
        /// </summary>
        private void BtnRecStart()
        {
            mPlay = PlayKind.RECORD;
            BtnRecEnabled(true);
            mView.btnImgRec.SetWorking(true);
            BtnPlayEnabled(false);
            BtnPauseEnabled(false);
            BtnStopEnabled(true);
        }

        private void BtnRecEnd()
        {
            mPlay = PlayKind.NONE;

            BtnRecEnabled(true);
            mView.btnImgRec.SetWorking(false);
            BtnPlayEnabled(true);
            BtnPauseEnabled(false);
            BtnStopEnabled(false);
            mView.dtGdVw.Select();
            mView.dtGdVw.Focus();
        }

        private void BtnPlayStart()
        {
            mPlay = PlayKind.PLAY;
            BtnPlayEnabled(true);
            mView.btnImgPlay.SetWorking(true);
            BtnRecEnabled(false);
            BtnPauseEnabled(true);
            BtnStopEnabled(true);
        }

        private void BtnPlayEnd()
        {
            mPlay = PlayKind.NONE;

            BtnPlayEnabled(true);
            mView.btnImgPlay.SetWorking(false);
            BtnRecEnabled(true);
            BtnPauseEnabled(false);
            BtnStopEnabled(false);
            mView.dtGdVw.Select();
            mView.dtGdVw.Focus();
        }

        /// <summary>
        /// Stop disables every other control until the worker thread finishes and BtnStopEnd
        /// re-enables record and play.
        /// </summary>
        private void BtnStopStart()
        {
            BtnStopEnabled(true);
            mView.btnImgStop.SetWorking(true);
            BtnRecEnabled(false);
            BtnPlayEnabled(false);
            BtnPauseEnabled(false);
        }

        private void BtnStopEnd()
        {
            mPlay = PlayKind.NONE;

            BtnStopEnabled(false);
            mView.btnImgStop.SetWorking(false);
            BtnRecEnabled(true);
            BtnPlayEnabled(true);
            BtnPauseEnabled(false);
        }

        private void BtnPauseStart()
        {
            BtnPauseEnabled(true);
            mView.btnImgPause.SetWorking(true);
            BtnRecEnabled(false);
            mView.btnImgPlay.SetWorking(false);
            BtnPlayEnabled(false);
            BtnStopEnabled(false);
        }

        /// <summary>
        /// Runs once the worker has halted on a pause; it clears the running state but leaves
        /// everything except pause disabled, so resuming goes through Pause.
        /// </summary>
        private void BtnPauseEnd()
        {
            mPlay = PlayKind.NONE;

            BtnPauseEnabled(true);
            mView.btnImgPause.SetWorking(false);
            BtnRecEnabled(false);
            BtnPlayEnabled(false);
            BtnStopEnabled(false);
        }

        private int GetSelRowIndex()
        {
            // With no row selected, play starts at the first row.
            int selIndex = 0;

            if (mView.dtGdVw.SelectedRows.Count != 0)
            {
                selIndex = mView.dtGdVw.SelectedRows[0].Index;
            }

            return selIndex;
        }

        public void Record()
        {
            mPlay = PlayKind.RECORD;
            mObjFstrm = new SpeechLib.SpFileStream();
            // The name carries the time to the second, so two recordings started in the same
            // second get the same name.
            mAudioFileName = DateTime.Now.ToString("yyyy_MMdd_HHmm_ss");
            mAudioFileName = string.Format("ws_{0}", mAudioFileName);
            // The voice output is sent to this work file before speaking starts, so nothing is
            // heard through the speakers while recording.
            mObjFstrm.Open(string.Format(Comm.ComCst.Path.Audio, mAudioFileName), SpeechLib.SpeechStreamFileMode.SSFMCreateForWrite, false);
            mSpVoice.AudioOutputStream = mObjFstrm;
            PlayStart();
        }

        public void Play()
        {
            mPlay = PlayKind.PLAY;
            PlayStart();
        }

        private void PlayStart()
        {
            // The mode decides which button shows as working; any other mode changes no buttons
            // here.
            switch (mPlay)
            {
                case PlayKind.PLAY:
                    BtnPlayStart();
                    break;
                case PlayKind.RECORD:
                    BtnRecStart();
                    break;
            }

            // The page list speaks whole pages from the selected page onward, and the document
            // list speaks lines from the selected line of the current page; other list states
            // start no thread.
            switch (Comm.GlbVal.gStatusList)
            {
                case Comm.GlbVal.StatusList.PAGE:
                    switch (Comm.GlbVal.gStatusContents)
                    {
                        case Comm.GlbVal.StatusContents.ENGLISH:
                            // Each run gets its own thread because Speak without the async flag
                            // blocks until speaking ends.
                            new Thread(PageEng).Start();
                            break;
                        case Comm.GlbVal.StatusContents.JAPAN:
                            new Thread(PageJap).Start();
                            break;
                        case Comm.GlbVal.StatusContents.EJ:
                            new Thread(PageEJ).Start();
                            break;
                        case Comm.GlbVal.StatusContents.JE:
                            new Thread(PageJE).Start();
                            break;
                    }
                    break;
                case Comm.GlbVal.StatusList.DOC:
                    switch (Comm.GlbVal.gStatusContents)
                    {
                        case Comm.GlbVal.StatusContents.ENGLISH:
                            new Thread(PlayEng).Start();
                            break;
                        case Comm.GlbVal.StatusContents.JAPAN:
                            new Thread(PlayJap).Start();
                            break;
                        case Comm.GlbVal.StatusContents.EJ:
                            new Thread(PlayEJ).Start();
                            break;
                        case Comm.GlbVal.StatusContents.JE:
                            new Thread(PlayJE).Start();
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// The first call raises the flag the worker checks and shows the paused buttons. The next
        /// call clears it and starts a fresh run through Play, which begins again from the selected
        /// row and, for pages, from the stored line.
        /// </summary>
        public void Pause()
        {
            if (mPause)
            {
                mPause = false;
                Play();
            }
            else
            {
                mPause = true;
                BtnPauseStart();
            }
        }

        /// <summary>
        /// Only the flag is raised: the running thread sees it at its next check, so the utterance
        /// in progress finishes first.
        /// </summary>
        public void Stop()
        {
            mStop = true;
            BtnStopStart();
        }

        private void PlayEng()
        {
            Playing(Comm.GlbVal.StatusContents.ENGLISH);
        }

        private void PlayJap()
        {
            Playing(Comm.GlbVal.StatusContents.JAPAN);
        }

        private void PlayEJ()
        {
            Playing(Comm.GlbVal.StatusContents.EJ);
        }

        private void PlayJE()
        {
            Playing(Comm.GlbVal.StatusContents.JE);
        }

        private void Playing(Comm.GlbVal.StatusContents  pDocKind)
        {
            // In the EJ and JE views each line fills two grid rows, so with integer division
            // selected row 5 becomes line index 2.
            int   startIndex = GetSelRowIndex();

            if (pDocKind == Comm.GlbVal.StatusContents.EJ || pDocKind == Comm.GlbVal.StatusContents.JE)
            {
                startIndex /= 2;
            }

            PlayDoc(pDocKind, (Comm.GlbVal.gIndexPage + 1), startIndex, true);
            if (mPause)
            {
                // The button and grid updates go through CrossThread with the form, because this
                // method runs on the worker thread.
                Comm.ComFnc.CrossThread(mView, () => { BtnPauseEnd(); });
            }
            else
            {
                Comm.ComFnc.CrossThread(mView, ()=>
                {
                    switch (mPlay)
                    {
                        case PlayKind.PLAY:
                            BtnPlayEnd();
                            break;
                        case PlayKind.RECORD:
                            BtnRecEnd();
                            // The stream is closed and detached from the voice before the save
                            // dialog, so the work file is complete when it is copied.
                            mObjFstrm.Close();
                            mObjFstrm = null;
                            mSpVoice.AudioOutputStream = null;
                            StoreWavFile(mAudioFileName);
                            break;
                    }
                    // Checked after the mode buttons, so the enabled states set by BtnStopEnd are
                    // the ones that remain.
                    if (mStop)
                    {
                        mStop = false;
                        BtnStopEnd();
                    }
                    // After a finished or stopped run, the grid selects its first row and scrolls
                    // back to the top.
                    startIndex = 0;
                    mView.dtGdVw.Rows[startIndex].Selected = true;
                    mView.dtGdVw.FirstDisplayedScrollingRowIndex = startIndex;
               });
            }
        }

        private void PageEng()
        {
            Paging(Comm.GlbVal.StatusContents.ENGLISH);
        }

        private void PageJap()
        {
            Paging(Comm.GlbVal.StatusContents.JAPAN);
        }

        private void PageEJ()
        {
            Paging(Comm.GlbVal.StatusContents.EJ);
        }

        private void PageJE()
        {
            Paging(Comm.GlbVal.StatusContents.JE);
        }

        private void Paging(Comm.GlbVal.StatusContents  pDocKind)
        {
            // In the page list, the selected row is the starting page.
            int startIndex = GetSelRowIndex();

            int lastIndex = 0;

            // Pages run up to the last page of a book, and row iNo is read as page iNo+1.
            for (int iNo = startIndex; iNo < Comm.ComCst.CountMaxPage; iNo++)
            {
                // Each page row is selected before it is spoken, and the list scrolls one row when
                // the next page is off screen.
                Comm.ComFnc.CrossThread(mView.dtGdVw, () =>
                {
                    mView.dtGdVw.Rows[iNo].Selected = true;
                    if ((iNo + 1 < mView.dtGdVw.Rows.Count) && (false == mView.dtGdVw.Rows[iNo + 1].Displayed))
                    {
                        mView.dtGdVw.FirstDisplayedScrollingRowIndex++;
                    }
                });
                // PlayDoc returns the line index it reached, which becomes the resume point if
                // this page was paused.
                lastIndex = PlayDoc(pDocKind, iNo + 1, mPauseIndex, false);
                // Only the first page resumes mid-way; later pages, and the next play after a
                // stop, start at line 0.
                mPauseIndex = 0;
                // Checked after each page, so a stop or pause also ends the page loop and not just
                // the line loop.
                if(mStop || mPause)
                {
                    break;
                }
            }
            if (mPause)
            {
                Comm.ComFnc.CrossThread(mView, ()=>{ BtnPauseEnd(); });
                // The selection is left on the paused page, so a resume picks that page from the
                // grid and starts at the stored line.
                mPauseIndex = lastIndex;
            }
            else
            {
                Comm.ComFnc.CrossThread(mView, () =>
                {
                    switch (mPlay)
                    {
                        case PlayKind.PLAY:
                            BtnPlayEnd();
                            break;
                        case PlayKind.RECORD:
                            BtnRecEnd();
                            mObjFstrm.Close();
                            mObjFstrm = null;
                            mSpVoice.AudioOutputStream = null;
                            StoreWavFile(mAudioFileName);
                            break;
                    }
                    if (mStop)
                    {
                        mStop = false;
                        BtnStopEnd();
                    }
                    startIndex = 0;
                    mView.dtGdVw.Rows[startIndex].Selected = true;
                    mView.dtGdVw.FirstDisplayedScrollingRowIndex = startIndex;
                });
            }
        }

        /// <summary>
        /// Speaks the lines of one page of the current book from pStartIndex, skipping blank text.
        /// It returns where it stopped: the row count after the last line, or the next index when a
        /// stop or pause was seen. When pSelLine is set, the grid selection follows each spoken
        /// line; the page run passes false because its grid lists pages.
        /// </summary>
        private int PlayDoc(Comm.GlbVal.StatusContents pDocKind, int pPageNo, int pStartIndex, bool pSelLine)
        {
            DataTable dataTable = Comm.ComSql.GetDoc((Comm.GlbVal.gIndexBook + 1), pPageNo);

            int startIndex = 0;
            Action<int> lineView = (int pIndex) =>
            {
                if (pSelLine)
                {
                    Comm.ComFnc.CrossThread(mView.dtGdVw, () =>
                    {
                        mView.dtGdVw.Rows[pIndex].Selected = true;
                        if ((pIndex + 1 < mView.dtGdVw.Rows.Count) && (false == mView.dtGdVw.Rows[pIndex + 1].Displayed))
                        {
                            mView.dtGdVw.FirstDisplayedScrollingRowIndex++;
                        }
                    });
                }
            };

            for (startIndex = pStartIndex; startIndex < dataTable.Rows.Count; startIndex++)
            {
                if (mStop || mPause)
                {
                    break;
                }
                string  wEng = dataTable.Rows[startIndex]["English"].ToString();
                string  wJap = dataTable.Rows[startIndex]["Japanese"].ToString();
                switch (pDocKind)
                {
                    case Comm.GlbVal.StatusContents.ENGLISH:
                        if (wEng.Trim() == String.Empty)
                        {
                            continue;
                        }
                        lineView(startIndex);
                        SayContents(wEng, Comm.InitVal.RepeatEng, Comm.GlbVal.PlayLang.ENGLISH);
                        break;
                    case Comm.GlbVal.StatusContents.JAPAN:
                        if (wJap.Trim() == String.Empty)
                        {
                            continue;
                        }
                        lineView(startIndex);
                        SayContents(wJap, Comm.InitVal.RepeatJap, Comm.GlbVal.PlayLang.JAPAN);
                        break;
                    case Comm.GlbVal.StatusContents.EJ:
                        int engidx = startIndex * 2;
                        if (wEng.Trim() != String.Empty)
                        {
                            lineView(engidx);
                            SayContents(wEng, Comm.InitVal.RepeatEng, Comm.GlbVal.PlayLang.ENGLISH);
                        }
                        int japidx = startIndex * 2 + 1;
                        // A blank Japanese half skips only its own selection and speech; the
                        // English half has already been handled.
                        if (wJap.Trim() == String.Empty)
                        {
                            continue;
                        }
                        lineView(japidx);
                        SayContents(wJap, Comm.InitVal.RepeatJap, Comm.GlbVal.PlayLang.JAPAN);
                        break;
                    case Comm.GlbVal.StatusContents.JE:
                        // JE swaps the halves, with Japanese on row 2i and English on row 2i+1.
                        int japidx2 = startIndex * 2;
                        if (wJap.Trim() != String.Empty)
                        {
                            lineView(japidx2);
                            SayContents(wJap, Comm.InitVal.RepeatJap, Comm.GlbVal.PlayLang.JAPAN);
                        }
                        int engidx2 = startIndex * 2 + 1;
                        if (wEng.Trim() != String.Empty)
                        {
                            lineView(engidx2);
                            SayContents(wEng, Comm.InitVal.RepeatEng, Comm.GlbVal.PlayLang.ENGLISH);
                        }
                        break;
                }
            }

            return startIndex;
        }

        private void SayContents(string pContents, int pRepeat, Comm.GlbVal.PlayLang pLang)
        {
            // The loop runs pRepeat + 1 times, so a repeat setting of 0 speaks once and 2 speaks
            // three times.
            for (int iRepeat = 0; iRepeat <= pRepeat; iRepeat++)
            {
                if (mStop || mPause)
                {
                    break;
                }
                PlaySingle(pLang, pContents);
            }
        }

        public bool IsPlaying()
        {
            return (mPlay != PlayKind.NONE);
        }

        public void PlaySingle(Comm.GlbVal.PlayLang pLang, string pContents)
        {
            // SVSFPurgeBeforeSpeak drops any queued speech, and with no async flag each call
            // returns only when speaking ends.
            switch (pLang)
            {
                case Comm.GlbVal.PlayLang.ENGLISH:
                    // The text is escaped and wrapped in SAPI XML with the English language id.
                    mSpVoice.Speak(String.Format(Comm.SApiXml.LangEng, SecurityElement.Escape(pContents)), SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak | SpeechLib.SpeechVoiceSpeakFlags.SVSFIsXML);
                    break;
                case Comm.GlbVal.PlayLang.JAPAN:
                    mSpVoice.Speak(String.Format(Comm.SApiXml.LangJap, SecurityElement.Escape(pContents)), SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak | SpeechLib.SpeechVoiceSpeakFlags.SVSFIsXML);
                    break;
            }
        }

        /// <summary>
        /// After a recording, asks where to keep the wav file, starting in the last used audio
        /// folder or else the user's Music folder.
        /// </summary>
        private  void  StoreWavFile(string pFileName)
        {
            string initDirectory = Comm.InitVal.AudioPath;
            if (Comm.InitVal.AudioPath.Equals(string.Empty) || (false == Directory.Exists(Comm.InitVal.AudioPath)))
            {
                initDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = String.Format("{0}.wav", pFileName);
            saveFileDialog.InitialDirectory = initDirectory;
            saveFileDialog.Filter = "音声ファイル(*.wav)|*.wav";
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.Title = "保存先のファイルを選択してください";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.CheckPathExists = true;

            string  orgPath = String.Format(Comm.ComCst.Path.Audio, pFileName);
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                // On OK the work file is copied over the chosen path, which the dialog may have
                // asked to overwrite; the delete that follows removes the work file.
                File.Copy(orgPath, saveFileDialog.FileName, true);
                // The chosen folder is remembered as the next dialog's starting folder.
                Comm.InitVal.AudioPath = Path.GetDirectoryName(saveFileDialog.FileName);
            }
            // The work file is deleted whether the dialog was confirmed or cancelled, so
            // cancelling discards the recording.
            File.Delete(orgPath);
        }
    }
}
