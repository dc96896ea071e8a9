/*
 * Holds program-wide state in static fields: the current StatusList, StatusContents and
 * StatusPlayer values, the selected book and page indices and the input screen position, plus
 * shared name constants and enums. All code reading or writing these fields sees the same single
 * copy.
 */
namespace WhiteSpeech.Comm
{
    public class GlbVal
    {
        public GlbVal()
        { }
        /// 現状のリスト
        public static StatusList gStatusList = StatusList.NONE;
        /// 現状の表示状態
        public static StatusContents gStatusContents = StatusContents.ENGLISH;
        /// 現状のプレイヤー状態
        public static StatusPlayer gStatusPlayer = StatusPlayer.STOP;
        /// 親へのIndex
        public static int gIndexBook = 0;
        /// <summary>
        /// gIndexBook above is zero-based: DtGdVwPage adds 1 to turn it into the stored book
        /// number.
        /// </summary>
        public static int gIndexPage = 0;
        /// 入力画面位置
        public static int gInputTop = 0;
        public static int gInputLeft = 0;
        ///====================================
        ///-- 選択行Index定義
        ///====================================
        public struct _SetIndex
        {
            /// <summary>
            /// -1 lies below every valid grid row index, which starts at 0.
            /// </summary>
            public const int ClearIndex = -1;
        }
        ///====================================
        ///-- ドキュメントテーブルカラム名定義
        ///====================================
        public struct _SQLDoc
        {
            public const string C03_Line = "Line";
            public const string C04_English = "English";
            public const string C05_Japanese = "Japanese";
        }
        ///====================================
        ///-- 英日区分定義
        ///====================================
        public struct _EJ
        {
            public const string E = "E";
            public const string J = "J";
            public const string English = "English";
            public const string Japanese = "Japanese";
        }
        ///====================================
        ///-- データグリッド名定義
        ///====================================
        public struct _DGData
        {
            public const string AlyWord = "AlyWord";
        }
        /// 再生言語
        public enum PlayLang
        {
            ENGLISH,
            JAPAN
        }
        /// リスト画面状態
        public enum StatusList
        {
            BOOK,
            PAGE,
            DOC,
            /// <summary>
            /// NONE is the starting value of gStatusList.
            /// </summary>
            NONE
        }
        ///  コンテンツ状態
        public enum StatusContents
        {
            ENGLISH,
            JAPAN,
            EJ,
            JE
        }
        /// プレイヤー状態
        public enum StatusPlayer
        {
            PLAY,
            PAUSE,
            /// <summary>
            /// STOP is the starting value of gStatusPlayer.
            /// </summary>
            STOP
        }
    }
}
