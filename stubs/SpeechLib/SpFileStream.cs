// Stand-in for the SAPI COM library SpeechLib (SpFileStream): a WAV file that SpVoice appends
// espeak-ng's samples to. Close writes the header, so the file is a valid WAV file.
using System;
using System.IO;
using System.Text;

namespace SpeechLib
{
    public enum SpeechStreamFileMode
    {
        SSFMOpenForRead = 0,
        SSFMCreateForWrite = 3
    }

    ///=========================================
    ///-- WAVファイルストリーム
    ///=========================================
    public class SpFileStream
    {
        private const int mHeaderSize = 44;
        private FileStream mFile;
        private byte[] mFormat;

        public bool IsOpen
        {
            get { return mFile != null; }
        }

        public void Open(string pFileName, SpeechStreamFileMode pMode, bool pDoEvents)
        {
            mFile = new FileStream(pFileName, FileMode.Create, FileAccess.Write);
            mFile.Write(new byte[mHeaderSize], 0, mHeaderSize);
        }

        /// <summary>
        /// espeak-ngのWAV出力から、fmtとdataの中身を取り出して追記する
        /// </summary>
        internal void AppendWav(byte[] pWav)
        {
            int pos = 12;
            while (pos + 8 <= pWav.Length)
            {
                string id = Encoding.ASCII.GetString(pWav, pos, 4);
                int size = BitConverter.ToInt32(pWav, pos + 4);
                pos += 8;
                if (id == "fmt ")
                {
                    mFormat = new byte[16];
                    Array.Copy(pWav, pos, mFormat, 0, 16);
                }
                else if (id == "data")
                {
                    // espeak-ng streams, so its data size is not the real one: the rest is data.
                    mFile.Write(pWav, pos, pWav.Length - pos);
                    return;
                }
                pos += size;
            }
        }

        public void Close()
        {
            if (mFile == null)
            {
                return;
            }
            int dataSize = (int)mFile.Length - mHeaderSize;
            // espeak-ngの既定: 22050Hz, 16bit, mono
            byte[] format = mFormat ?? new byte[] { 1, 0, 1, 0, 0x22, 0x56, 0, 0, 0x44, 0xAC, 0, 0, 2, 0, 16, 0 };
            mFile.Seek(0, SeekOrigin.Begin);
            using (BinaryWriter writer = new BinaryWriter(mFile, Encoding.ASCII, true))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(dataSize + mHeaderSize - 8);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write(format);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(dataSize);
            }
            mFile.Close();
            mFile = null;
        }
    }
}
