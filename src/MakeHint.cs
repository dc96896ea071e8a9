/*
 * Builds masked copies of an English sentence as graded hints, and keeps a hint level counter for
 * the form it was given. Each GetHint method splits the text into words with
 * ComFnc.AnalyzeSentence. It then passes each character through ChangeCharToX unless that level's
 * rule reveals it, and puts a space after every word, so a non-empty result ends in a space. Each
 * GetHint call writes its own numbered caption onto the form's hint button, but only HintLevelUp
 * and HintLevelClear change the counter, and HintLevelClear also restores the unnumbered caption.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WhiteSpeech;
using WhiteSpeech.Comm;

namespace WhiteSpeech
{
    public class MakeHint
    {
        /// <summary>
        /// Form whose btnHint caption is rewritten by every GetHint method and by HintLevelClear.
        /// </summary>
        private WsCombinate mView;
        /// <summary>
        /// Starts at 0 and is raised by HintLevelUp with no upper bound; no GetHint method reads
        /// it.
        /// </summary>
        private int mHintLevel;

        public MakeHint(WsCombinate pView)
        {
            mView = pView;
            mHintLevel = 0;
        }

        public void HintLevelUp()
        {
            mHintLevel++;
        }
        /// <summary>
        /// Resets the counter and the caption together, which undoes the caption left by whichever
        /// GetHint method ran last.
        /// </summary>
        public void HintLevelClear()
        {
            mView.btnHint.Text = "ヒント";
            mHintLevel = 0;
        }
        public int GetHintLevel()
        {
            return mHintLevel;
        }


        /// <summary>
        /// Masks every letter of every word whatever its length, so only non-letters and spacing
        /// survive; for the words Thank and you the result is "Xxxxx xxx ".
        /// </summary>
        public string GetHint1(string pEngText)
        {
            mView.btnHint.Text = "ヒント1";
            string wAns = string.Empty;
            List<string> wWordList = new List<string>();
            ComFnc.AnalyzeSentence(pEngText,wWordList);
            for (int i = 0; i < wWordList.Count; i++)
            {
                for (int j = 0; j < wWordList[i].Length; j++)
                {
                    wAns += ChangeCharToX(wWordList[i][j]).ToString();
                }
                // The separator goes after every word, including the last, which leaves a trailing
                // space; with no words the result stays empty.
                wAns += " ";
            }
            return wAns;
        }

        public string GetHint2(string pEngText)
        {
            mView.btnHint.Text = "ヒント2";
            string wAns = string.Empty;
            List<string> wWordList = new List<string>();
            ComFnc.AnalyzeSentence(pEngText, wWordList);
            for (int i = 0; i < wWordList.Count; i++)
            {
                // Words of one or two characters fall to the else branch and are masked entirely;
                // the same threshold is used at every level from 2 to 6.
                if (wWordList[i].Length >= 3)
                {
                    for (int j = 0; j < wWordList[i].Length; j++)
                    {
                        // Length counts every character AnalyzeSentence left in the word, so when
                        // a word ends in a non-letter, this branch reveals nothing beyond what
                        // ChangeCharToX would keep anyway.
                        if (j == wWordList[i].Length - 1)
                        {
                            wAns += wWordList[i][j].ToString();
                        }
                        else
                        {
                            wAns += ChangeCharToX(wWordList[i][j]).ToString();
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < wWordList[i].Length; j++)
                    {
                        wAns += ChangeCharToX(wWordList[i][j]).ToString();
                    }
                }
                wAns += " ";
            }
            return wAns;
        }

        public string GetHint3(string pEngText)
        {
            mView.btnHint.Text = "ヒント3";
            string wAns = string.Empty;
            List<string> wWordList = new List<string>();
            ComFnc.AnalyzeSentence(pEngText, wWordList);
            for (int i = 0; i < wWordList.Count; i++)
            {
                if (wWordList[i].Length >= 3)
                {
                    for (int j = 0; j < wWordList[i].Length; j++)
                    {
                        if (j == 0)
                        {
                            wAns += wWordList[i][j].ToString();
                        }
                        else
                        {
                            wAns += ChangeCharToX(wWordList[i][j]).ToString();
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < wWordList[i].Length; j++)
                    {
                        wAns += ChangeCharToX(wWordList[i][j]).ToString();
                    }
                }
                wAns += " ";
            }
            return wAns;
        }

        public string GetHint4(string pEngText)
        {
            mView.btnHint.Text = "ヒント4";
            string wAns = string.Empty;
            List<string> wWordList = new List<string>();
            ComFnc.AnalyzeSentence(pEngText, wWordList);
            for (int i = 0; i < wWordList.Count; i++)
            {
                if (wWordList[i].Length >= 3)
                {
                    for (int j = 0; j < wWordList[i].Length; j++)
                    {
                        if (j == 0)
                        {
                            wAns += wWordList[i][j].ToString();
                        }
                        else if (j == wWordList[i].Length - 1)
                        {
                            wAns += wWordList[i][j].ToString();
                        }
                        else
                        {
                            wAns += ChangeCharToX(wWordList[i][j]).ToString();
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < wWordList[i].Length; j++)
                    {
                        wAns += ChangeCharToX(wWordList[i][j]).ToString();
                    }
                }
                wAns += " ";
            }
            return wAns;
        }

        /// <summary>
        /// Level 5: odd indexes show, i.e. the 2nd, 4th and so on. Example: "Thank" gives "Xhxnx ".
        /// </summary>
        public string GetHint5(string pEngText)
        {
            mView.btnHint.Text = "ヒント5";
            string wAns = string.Empty;
            List<string> wWordList = new List<string>();
            ComFnc.AnalyzeSentence(pEngText, wWordList);
            for (int i = 0; i < wWordList.Count; i++)
            {
                if (wWordList[i].Length >= 3)
                {
                    for (int j = 0; j < wWordList[i].Length; j++)
                    {
                        // Parity is counted within each word and restarts at 0 for the next one; a
                        // three-character word such as you gives "xox".
                        if (j % 2 == 1)
                        {
                            wAns += wWordList[i][j].ToString();
                        }
                        else
                        {
                            wAns += ChangeCharToX(wWordList[i][j]).ToString();
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < wWordList[i].Length; j++)
                    {
                        wAns += ChangeCharToX(wWordList[i][j]).ToString();
                    }
                }
                wAns += " ";
            }
            return wAns;
        }

        /// <summary>
        /// Level 6: even indexes show, starting with the first, so this is the complement of level
        /// 5. Example: "Thank" gives "Txaxk ".
        /// </summary>
        public string GetHint6(string pEngText)
        {
            mView.btnHint.Text = "ヒント6";
            string wAns = string.Empty;
            List<string> wWordList = new List<string>();
            ComFnc.AnalyzeSentence(pEngText, wWordList);
            for (int i = 0; i < wWordList.Count; i++)
            {
                if (wWordList[i].Length >= 3)
                {
                    for (int j = 0; j < wWordList[i].Length; j++)
                    {
                        // For a three-character word this shows the same characters as level 4,
                        // since indexes 0 and 2 are the first and last; you gives "yxu" at both
                        // levels.
                        if (j % 2 == 0)
                        {
                            wAns += wWordList[i][j].ToString();
                        }
                        else
                        {
                            wAns += ChangeCharToX(wWordList[i][j]).ToString();
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < wWordList[i].Length; j++)
                    {
                        wAns += ChangeCharToX(wWordList[i][j]).ToString();
                    }
                }
                wAns += " ";
            }
            return wAns;
        }
        /// <summary>
        /// Hides a letter but keeps its case: Char.IsLetter and Char.IsUpper choose between X and x
        /// for any Unicode letter, not only A to Z, while digits, punctuation and other non-letters
        /// pass through unchanged into every hint.
        /// </summary>
        private char ChangeCharToX(char pWordChar)
        {
            char wAns;
            if (Char.IsLetter(pWordChar))
            {
                if (Char.IsUpper(pWordChar))
                {
                    wAns = 'X';
                }
                else
                {
                    wAns = 'x';
                }
            }
            else
            {
                wAns = pWordChar;
            }

            return wAns;
        }
    }
}
