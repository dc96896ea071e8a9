/*
 * Starts the application with visual styles and runs the main form, unless another copy is already
 * running.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace WhiteSpeech
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The count includes this process, so a result above one means another copy is open.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                MessageBox.Show("２重起動は出来ません!", Comm.ComMsg.Notify, MessageBoxButtons.OK);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new WhiteSpeechMain());
        }
    }
}
