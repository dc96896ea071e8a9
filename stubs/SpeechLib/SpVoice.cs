// Stand-in for the SAPI COM library SpeechLib (SpVoice), which this machine cannot have: it speaks
// through Debian's espeak-ng. Only what WhiteSpeech's Player calls is here.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFPurgeBeforeSpeak = 2,
        SVSFIsXML = 8
    }

    ///=========================================
    ///-- 音声合成（espeak-ngで発話）
    ///=========================================
    public class SpVoice
    {
        /// <summary>SAPIの速度 -10..10</summary>
        public int Rate { get; set; }
        /// <summary>SAPIの音量 0..100</summary>
        public int Volume { get; set; } = 100;
        /// <summary>SpFileStreamなら、発話はそのWAVファイルに追記される（閉じていれば出ない）</summary>
        public SpFileStream AudioOutputStream { get; set; }

        public int Speak(string pText, SpeechVoiceSpeakFlags pFlags)
        {
            string voice = "en";
            string text = pText ?? string.Empty;
            if ((pFlags & SpeechVoiceSpeakFlags.SVSFIsXML) != 0)
            {
                Match lang = Regex.Match(text, "<lang\\s+langid=\"([0-9A-Fa-f]+)\"\\s*>", RegexOptions.IgnoreCase);
                if (lang.Success && lang.Groups[1].Value == "411")
                {
                    voice = "ja";
                }
                text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", " ")).Trim();
            }

            if (AudioOutputStream != null && !AudioOutputStream.IsOpen)
            {
                // 閉じたストリームへの発話はどこにも出ない
                return 0;
            }
            bool toFile = AudioOutputStream != null;
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng",
                string.Format("--stdin -v {0} -s {1} -a {2}{3}", voice, 175 + Rate * 10, Volume, toFile ? " --stdout" : string.Empty));
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;

            using (Process proc = Process.Start(info))
            {
                byte[] input = Encoding.UTF8.GetBytes(text);
                proc.StandardInput.BaseStream.Write(input, 0, input.Length);
                proc.StandardInput.Close();
                proc.StandardError.ReadToEndAsync();
                MemoryStream wav = new MemoryStream();
                proc.StandardOutput.BaseStream.CopyTo(wav);
                proc.WaitForExit();
                if (toFile)
                {
                    AudioOutputStream.AppendWav(wav.ToArray());
                }
            }
            // Always returns 0, whereas SAPI's Speak returns a stream number. SVSFPurgeBeforeSpeak
            // is ignored, and of the XML only a lang tag with langid 411 has any effect.
            return 0;
        }
    }
}
