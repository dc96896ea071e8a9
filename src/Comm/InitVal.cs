/*
 * Holds startup settings in static fields with their default values: main window position and
 * size, document display kind, repeat counts, volume, speed and file paths.
 */
namespace WhiteSpeech.Comm
{
    public class InitVal
    {
        ////
        public InitVal()
        {
        }
        ///=========================================
        ///-- Init値
        ///=========================================
        //// メイン画面位置
        public static int MainFrmPosX = 0;
        public static int MainFrmPosY = 0;
        //// メイン画面サイズ
        public static int MainFrmHeight = 0;
        public static int MainFrmWidth = 0;
        //// 日英日英区分
        public static string MainDocKind = "ENGLISH";
        //// 設定値
        public static int RepeatEng = 0;
        public static int RepeatJap = 0;
        /// <summary>
        /// RepeatWord defaults to 1, while the other repeat counts default to 0.
        /// </summary>
        public static int RepeatWord = 1;
        public static int PlayVolume = 50;
        public static int PlaySpeed = 0;
        public static string AudioPath = string.Empty;
        public static string TxtImPortPath = string.Empty;
        public static string TxtExPortPath = string.Empty;
    }
}
